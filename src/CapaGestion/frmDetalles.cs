/*
 * Shows the detail rows of one matter (asunto), identified by the code passed to the constructor,
 * in the grid `dAsunto`, which `Varias.GrillaAsunto` fills. When the form loads, `Cargar_Asunto`
 * reads the matter's jurisdiction, number and date into fields. A click on a row branches on the
 * hidden TIPO column. It can open a Word or PDF file, find or generate an invoice PDF, or show a
 * modal child form for parties, properties or amounts. Each child form's `FormClosed` event
 * rebuilds the grid, so edits made there appear right away. Word files are looked up in
 * `DocAsuntos` and invoice PDFs in `Facturas`, both in the executable's folder.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using VelsaRa.Clases;
using VelsaRa.CapaFacturación;

namespace VelsaRa.CapaGestion
{
    public partial class frmDetalles : Form
    {
        /// <summary>
        /// The grid is filled from the parameter before `WC_Asunto` is stored. `frmDetalles_Load`
        /// and the click handlers read `WC_Asunto`, so it must be set before the form is shown.
        /// </summary>
        public frmDetalles(int C_Asunto)
        {
            InitializeComponent();
            Clases.Varias.GrillaAsunto(dAsunto, Convert.ToInt32(C_Asunto));

            WC_Asunto = C_Asunto;
        }

          private void frmDetalles_Load(object sender, EventArgs e)
        {
   
          // A code of 0 skips the query and leaves `WNumero` as "", `WC_Jurisdiccion` as 0 and
          // `WFECHA` at its default value.
          if (WC_Asunto != 0)
          {
              Cargar_Asunto();
          }

}

          /// <summary>
          /// Asks for a Word file in `DocAsuntos` and a description, then inserts a DOCUMENTOS row
          /// that links the file name to the current matter. An empty description, which is also
          /// what `InputBox` returns on Cancel, stops before any database work.
          /// </summary>
          private void Buscar_Click(object sender, EventArgs e)
          {
              openFileDialog1.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath)+@"\DocAsuntos\";
              openFileDialog1.Filter="Documentos Word|*.Doc*";
              openFileDialog1.Title = "Selcción de documentos Word";
              openFileDialog1.FileName = ""; 
              if (openFileDialog1.ShowDialog() == DialogResult.OK)
              {
                  string Descripcion;
                  Descripcion = Microsoft.VisualBasic.Interaction.InputBox("Ingreso descripción del texto seleccionado", "Descripción", "",-1,-1);
                  if (Descripcion == "")
                  {
                      MessageBox.Show("Debe escribir una descripción", "Mensaje de error");
                      return;
                  }
                  string Archivo= openFileDialog1.ToString();
                  SqlConnection conexión = new SqlConnection(Program.Variables.WBaseMG);
                  string Sql = "INSERT INTO DOCUMENTOS (DESCRIPCION, C_ASUNTO, NOMBRE) VALUES (@DESCRIPCION, @C_ASUNTO, @NOMBRE)";
                  SqlCommand Comando = new SqlCommand(Sql, conexión);
                  Comando.Parameters.AddWithValue("@DESCRIPCION", Descripcion);
                  Comando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto.ToString());
                  // Only the text after the last backslash is stored as NOMBRE. If there is no
                  // backslash, `LastIndexOf` returns -1, so the whole string is kept.
                  Comando.Parameters.AddWithValue("@NOMBRE", Archivo.Substring(Archivo.LastIndexOf(@"\") + 1));
                  conexión.Open();

                  Comando.ExecuteNonQuery();
                  conexión.Close();
              }
          }

          /// <summary>
          /// Does nothing unless `WId_documento` holds a non-empty name.
          /// </summary>
          private void MAbrir_Click(object sender, EventArgs e)
          {
              if (WId_documento != "")
              {
                  Abrir_Documento(WId_documento);
              }
          }

         /// <summary>
         /// Runs the stored procedure `TraerAsuntos` for `WC_Asunto`. Each row returned overwrites
         /// the three fields, so if there are several rows the last one wins. Any exception,
         /// including a failed connection, is shown as a message box with its full text.
         /// </summary>
         private void Cargar_Asunto()
          {
              try 
              {
                  SqlConnection conexión = new SqlConnection(Program.Variables.WBaseMG);

                  SqlCommand Comando = new SqlCommand("TraerAsuntos", conexión);
                  SqlDataReader Tabla = null;

                  Comando.CommandType = CommandType.StoredProcedure;
                  Comando.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = WC_Asunto;


                  conexión.Open();

                  Tabla = Comando.ExecuteReader();

                  if (Tabla.HasRows)
                  {
                       while (Tabla.Read())
                      {
                          WC_Jurisdiccion = Convert.ToInt32(Tabla["C_Jurisdiccion"].ToString());
                          // The number is zero-padded to at least four digits: NUMERO 42 gives
                          // "Esc0042", while 12345 gives "Esc12345".
                          WNumero = "Esc" + Convert.ToInt32(Tabla["NUMERO"]).ToString("0000");
                          // FECHA is read as a `DateTime`, formatted as dd/MM/yyyy and checked
                          // with `Varias.EsFecha`; `WFECHA` is set only when the check passes. A
                          // NULL FECHA makes `GetDateTime` throw, which the catch below reports.
                          if (Varias.EsFecha(Tabla.GetDateTime(Tabla.GetOrdinal("FECHA")).ToString("dd/MM/yyyy")))
                          {
                              WFECHA = Convert.ToDateTime(Tabla["FECHA"]);
                          }

                      }
                      conexión.Close();
                  }
              }
              catch (Exception ex)
              {
                  MessageBox.Show(ex.ToString());
              }
          }

          private void Salir_Click(object sender, EventArgs e)
          {
              this.Close();
          }

          /// <summary>
          /// Opens a Word file from `DocAsuntos`. If the exact name is missing, the other Word
          /// extension is tried. For example, a missing "acta.docx" becomes "acta.doc", and a
          /// missing "acta.doc" becomes "acta.docx". If neither exists, a warning is shown and
          /// nothing opens.
          /// </summary>
          private void Abrir_Documento(string Id_documento)
          {

              string Archivo= Id_documento ;
              if (!File.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\DocAsuntos\" + Archivo ))
              {
                  if (Archivo.IndexOf(".docx") > 0)
                  {
                      Archivo = Archivo.Replace(".docx", ".doc");
                  }
                  else
                  {
                      Archivo = Archivo.Replace(".doc", ".docx");
                  }
                      if (!File.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\DocAsuntos\" + Archivo))
                      {
                          MessageBox.Show("Archivo " + System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\DocAsuntos\" + Archivo +", no existe en la carpeta DocAsuntos", "Mensaje de advertencia");
                          return;
                      }
              }

              Cursor.Current = Cursors.WaitCursor;
              // The file is opened and closed at once only to test whether it can be opened. Any
              // failure, such as another program holding a lock, restores the cursor, reports the
              // file as in use and returns before Word is started.
              try
              {
                  using (Stream elArchivo = new FileStream(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\DocAsuntos\" + Archivo, FileMode.Open))
                  {
                  }  
              }
              catch
              {
                  Cursor.Current = Cursors.Default;
                  MessageBox.Show("Documento se encuentra en uso");
                  return;
              }

              // The glossary is opened before the Word document is launched.
              ControlGlosario.Apertura_Glosario();

              Clases.Documentos.Abrir_Word(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\DocAsuntos\" + Archivo);

              Cursor.Current = Cursors.Default;
          }

          private void dAsunto_CellClick(object sender, DataGridViewCellEventArgs e)
          {

              // Clicks on the column header row (index -1) are ignored.
              if (e.RowIndex < 0)  return;     

              DataGridViewCell cell = dAsunto.Rows[e.RowIndex].Cells[e.ColumnIndex];

              // The hidden TIPO column selects the action, and the hidden DOCUMENTO column holds
              // the file name or invoice key. A TIPO value that matches no case does nothing.
              switch (dAsunto.Rows[e.RowIndex].Cells["TIPO"].Value.ToString())
              {
                  case "PDF":
                      System.Diagnostics.Process Aper = new System.Diagnostics.Process();
                      Aper.StartInfo.FileName = dAsunto.CurrentRow.Cells["DOCUMENTO"].Value.ToString();
                      // On Unix the process started is bash, given xdg-open and the quoted path as
                      // arguments. On other platforms the file itself is started.
                      if (Environment.OSVersion.Platform == PlatformID.Unix) { Aper.StartInfo.Arguments = "/usr/bin/xdg-open \"" + Aper.StartInfo.FileName + "\""; Aper.StartInfo.FileName = "bash"; }
                      Aper.Start();
                      Aper.Close();
                      break;
                  case "D":
                      Abrir_Documento(dAsunto.CurrentRow.Cells["DOCUMENTO"].Value.ToString());
                      break;
                  case "F":
                      // Invoices can only be looked up or generated when the `Facturas` folder
                      // exists; otherwise the user is warned and the click ends.
                      if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "Facturas")) 
                      { 
                          MessageBox.Show("No existe el directorio'" + Environment.NewLine + System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "Facturas'"
                                          + Environment.NewLine + "NO SE PODRÁ GENERAR NI IMPRIMIR EL COMPROBANTE", "Directorio inexistente");
                          return;
                      }
                      else
                      {
                          // DOCUMENTO is one letter followed by the invoice id. For example,
                          // "C153" gives letter "C", ID 153 and table FACTURAS_C, while "A27"
                          // gives "A", ID 27 and table FACTURAS.
                          string Letra = dAsunto.CurrentRow.Cells["DOCUMENTO"].Value.ToString().Substring(0, 1); 
                          int ID = Convert.ToInt32 (dAsunto.CurrentRow.Cells["DOCUMENTO"].Value.ToString().Substring(1, dAsunto.CurrentRow.Cells["DOCUMENTO"].Value.ToString().Length - 1));
                          string Tabla = "";

                          if (Letra == "C")
                              Tabla = "FACTURAS_C";
                          else
                              Tabla = "FACTURAS";

                          SqlConnection conexión = new SqlConnection(Program.Variables.WBaseMG);
                          string Sql = "SELECT " + Tabla + ".*, DATOS_FACTURACION.CUIT AS CUITDF FROM " + Tabla + ", DATOS_FACTURACION  WHERE " +
                              "DATOS_FACTURACION.C_DATOS_FACTURACION = " + Tabla+".C_DATOS_FACTURACION AND ID_FACTURA = " + ID;
                          SqlCommand Comando = new SqlCommand(Sql, conexión);
                          conexión.Open();
                          SqlDataReader Tab = Comando.ExecuteReader();
                          // Only the first row of the joined invoice and billing data is read.
                          Tab.Read();

                          int Num_PV = Convert.ToInt32(Tab["PUNTO_VENTA"].ToString());
                          int Num_Comp = Convert.ToInt32(Tab["NRO_COMPROBANTE"].ToString());
                          // The PDF name is built from the billing CUIT, the AFIP type code, the
                          // point of sale and the voucher number. For example, type 6, point of
                          // sale 3 and number 145 give "CUIT 006 0003  00000145.PDF", with two
                          // spaces before the number.
                          string Comp = Num_PV.ToString("D4") + "  " + Num_Comp.ToString("D8");
                          string CUIT = Tab["CUITDF"].ToString();
                          string Archivo = CUIT + " " + Convert.ToInt16(Tab["C_TIPO_AFIP"].ToString()).ToString("D3") + " " + Comp;
                          int C_Datos=Convert.ToInt32(Tab["C_DATOS_FACTURACION"].ToString());

                          conexión.Close();

                          string RutaOrigen = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "Facturas\\" + Archivo + ".PDF";

                          // If the PDF is missing, `frmImpresionF` is given the letter, the
                          // billing data code and the id to produce it. If the PDF exists, it is
                          // opened directly.
                          if (!System.IO.File.Exists(RutaOrigen))
                          {
                              frmImpresionF FrmImpresionF = new frmImpresionF(Letra, C_Datos, ID);
                              FrmImpresionF.ShowDialog();
                          }
                          else
                          {
                              int Intento = 0;

                              while (!System.IO.File.Exists(RutaOrigen))
                              {
                                  Intento++;
                              }

                              System.Diagnostics.Process ApertWord = new System.Diagnostics.Process();
                              ApertWord.StartInfo.FileName = RutaOrigen;
                              if (Environment.OSVersion.Platform == PlatformID.Unix) { ApertWord.StartInfo.Arguments = "/usr/bin/xdg-open \"" + ApertWord.StartInfo.FileName + "\""; ApertWord.StartInfo.FileName = "bash"; }
                              ApertWord.Start();
                              ApertWord.Close();
                          }
                      }
                      break;
                  case "P":
                      // The P, I, M and COTI cases each show a modal form for the same matter.
                      // Each one hooks `Detalle_FormClosed`, so the grid is rebuilt after the form
                      // closes.
                      frmPartes FrmPartes = new frmPartes(WC_Asunto);
                      FrmPartes.FormClosed += new FormClosedEventHandler(Detalle_FormClosed);
                      FrmPartes.ShowDialog();
                      break;
                  case "I":
                      // The properties form also receives the jurisdiction that `Cargar_Asunto`
                      // loaded; this is 0 if nothing was loaded.
                      frmInmuebles FrmInmuebles = new frmInmuebles(WC_Asunto, WC_Jurisdiccion);
                      FrmInmuebles.FormClosed += new FormClosedEventHandler(Detalle_FormClosed);
                      FrmInmuebles.ShowDialog();
                      break;
                  case "M":
                      frmMontoEscritura FrmMont = new frmMontoEscritura(WC_Asunto);
                      FrmMont.FormClosed += new FormClosedEventHandler(Detalle_FormClosed);
                      FrmMont.ShowDialog();
                      break;
                  case "COTI":
                      frmMontoEscritura FrmMont2 = new frmMontoEscritura(WC_Asunto);
                      FrmMont2.FormClosed += new FormClosedEventHandler(Detalle_FormClosed);
                      FrmMont2.ShowDialog();
                      break;
              }
          }

          /// <summary>
          /// Rebuilds the grid from `WC_Asunto`, so rows added or changed in a child form appear.
          /// </summary>
          private void Detalle_FormClosed(object sender, FormClosedEventArgs e)
          {
              Clases.Varias.GrillaAsunto(dAsunto, Convert.ToInt32(WC_Asunto));
          }

          /// <summary>
          /// Sets each cell's tooltip from its row's TIPO value whenever the cell is formatted.
          /// Types with no case here keep their current tooltip.
          /// </summary>
          private void dAsunto_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
          {
              DataGridViewCell cell = dAsunto.Rows[e.RowIndex].Cells[e.ColumnIndex];

              if (dAsunto.Rows[e.RowIndex].Cells["TIPO"].Value.ToString() == null) return;

              String Tipo = dAsunto.Rows[e.RowIndex].Cells["TIPO"].Value.ToString();

              switch (Tipo)
              {
                  case "D":
                      cell.ToolTipText = "Hacer Click para consultar Documento";
                      break;
                  case "F":
                      cell.ToolTipText = "Hacer Click para consultar Factura";
                      break;
                  case "P":
                      cell.ToolTipText = "Hacer Click para Ingresar a Partes";
                      break;
                  case "I":
                      cell.ToolTipText = "Hacer Click para Ingresar a Inmuebles";
                      break;
                  case "M":
                      cell.ToolTipText = "Hacer Click para modificar Monto de la Operación";
                      break;
                  case "TIPO":
                      cell.ToolTipText = "Hacer Click para modificar N° COTI";
                      break;
              }
          }

          private void dAsunto_CellContentClick(object sender, DataGridViewCellEventArgs e)
          {

          }
    }
}
