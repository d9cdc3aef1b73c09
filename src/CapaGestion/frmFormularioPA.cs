/*
 * Prints data of one asunto onto a pre-printed paper form. Load fills the caption, then the
 * property's matricula, partido with code and cadastral designation from INMPBA, and one line per
 * chosen party with name, DNI and CUIT/CUIL. It also lists the installed printers in a menu that
 * opens margin settings. Impresión_Click reads the chosen printer's offsets from
 * FORMULARIO_IMPRESORA and prints, and each text is drawn at the millimetre position stored in
 * T_FORMULARIOS_PRINT for field numbers 1 to 4.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Impresión de los formularios preimpresos 42 y 43 (partes elegidas del asunto y un inmueble),
    // en las posiciones de T_FORMULARIOS_PRINT, como frmFormularioPB imprime el 55.
    public partial class frmFormularioPA : Form
    {
        private int WC_formulario = 0;
        private int WC_Asunto = 0;
        private int WC_Inmueble = 0;
        /// <summary>
        /// Space-separated ID_PARTE values, such as "12 15"; extra spaces are ignored.
        /// </summary>
        private string WPartes = "";
        private int WXM = 0; // Desfase en la impresion milimetros en x
        private int WYM = 0; // Desfase en la impresion milimetros en y

        public frmFormularioPA(int C_FORMULARIO, int C_Asunto, string partes, int C_Inmueble)
        {
            InitializeComponent();
            WC_formulario = C_FORMULARIO;
            WC_Asunto = C_Asunto;
            WPartes = partes;
            WC_Inmueble = C_Inmueble;
        }

        private void frmFormularioPA_Load(object sender, EventArgs e)
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("SELECT * FROM T_FORMULARIOS WHERE C_FORMULARIO = " + WC_formulario, Conexion);
            Conexion.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read()) this.Text = dr["DESCRIPCION"].ToString().Trim();
            dr.Close();

            cmd = new SqlCommand("SELECT * FROM INMPBA WHERE C_INMUEBLE = " + WC_Inmueble, Conexion);
            dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                MATRICULA.Text = dr["MATRICULA"].ToString().Trim();
                PARTIDO_Y_CODIGO.Text = dr["PARTIDO"].ToString().Trim() + " (" + dr["CODIGO"].ToString().Trim() + ")";
                // Example: CCIRC "I", CSECC "A", CMANZ "12" and CPARC "3" give "Circ.I; Sec.A;
                // Manz.12; Parc.3".
                NOMENCLATURA_CATASTRAL.Text = "Circ." + dr["CCIRC"].ToString().Trim() + "; Sec." + dr["CSECC"].ToString().Trim() + "; Manz." + dr["CMANZ"].ToString().Trim() + "; Parc." + dr["CPARC"].ToString().Trim();
            }
            dr.Close();
            Conexion.Close();

            PARTES.Text = "";
            // Each ID runs its own query. An ID not found for this asunto is skipped, and a
            // non-numeric one makes Convert.ToInt32 throw.
            foreach (string WId in WPartes.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The LEFT JOIN yields one row per document of the party's client, or a single row
                // with null document columns when there are none. The name is therefore taken from
                // the first row, and the documents are scanned across all rows.
                SqlDataAdapter da = new SqlDataAdapter("SELECT PARTES.APELLIDO, PARTES.NOMBRES, CLIENTES_DOCUMENTOS.C_DOCUMENTO, CLIENTES_DOCUMENTOS.DESCRIPCION " +
                                                       "FROM PARTES LEFT JOIN CLIENTES_DOCUMENTOS ON CLIENTES_DOCUMENTOS.C_CLIENTE = PARTES.C_CLIENTE " +
                                                       "WHERE PARTES.ID_PARTE = @ID_PARTE AND C_ASUNTO = @C_ASUNTO", Conexion);
                da.SelectCommand.Parameters.AddWithValue("@ID_PARTE", Convert.ToInt32(WId));
                da.SelectCommand.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                DataTable tabla = new DataTable();
                da.Fill(tabla);
                if (tabla.Rows.Count == 0) continue;
                string WNombre = tabla.Rows[0]["APELLIDO"].ToString().Trim() + " " + tabla.Rows[0]["NOMBRES"].ToString().Trim();
                // When WHabilitaGestion is false, a fixed text replaces the real name, while the
                // documents are still added.
                if (!Program.Variables.WHabilitaGestion) WNombre = "ESTO ES PRUEBA";
                string WDni = "";
                string WCuit = "";
                foreach (DataRow drD in tabla.Rows)
                {
                    // Code 96 fills the DNI text and codes 80 or 86 fill the CUIT/CUIL text. If
                    // several rows have the same kind, the last one wins.
                    if (drD["C_DOCUMENTO"].ToString() == "96") WDni = drD["DESCRIPCION"].ToString().Trim();
                    if (drD["C_DOCUMENTO"].ToString() == "80" || drD["C_DOCUMENTO"].ToString() == "86") WCuit = drD["DESCRIPCION"].ToString().Trim();
                }
                string WLinea = WNombre;
                if (WDni != "") WLinea = WLinea + " - DNI " + WDni;
                if (WCuit != "") WLinea = WLinea + " - CUIT/CUIL " + WCuit;
                // Parties are joined with CRLF, which Imprimir splits back into separate printed
                // lines.
                if (PARTES.Text != "") PARTES.Text = PARTES.Text + "\r\n";
                PARTES.Text = PARTES.Text + WLinea;
            }

            int i = 0;
            // This first pass only counts the printers so the array can be sized.
            foreach (String strPrinter in PrinterSettings.InstalledPrinters) i++;
            ToolStripMenuItem[] menuItem = new ToolStripMenuItem[i];
            i = 0;
            foreach (String strPrinter in PrinterSettings.InstalledPrinters)
            {
                menuItem[i] = new ToolStripMenuItem();
                menuItem[i].Name = strPrinter;
                menuItem[i].Tag = strPrinter;
                menuItem[i].Text = strPrinter;
                menuItem[i].Click += new System.EventHandler(this.MenuItemClickHandler);
                i++;
            }
            Impresoras.DropDownItems.AddRange(menuItem);
        }

        private void MenuItemClickHandler(object sender, EventArgs e)
        {
            // A ToolStripMenuItem's ToString returns its Text, which here is the printer name.
            frmMargenes f = new frmMargenes(WC_formulario, sender.ToString());
            f.ShowDialog();
        }

        private void Impresión_Click(object sender, EventArgs e)
        {
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // Offsets are reset on each print so a printer with no stored row prints unshifted
                // instead of reusing the previous printer's offsets.
                WXM = 0;
                WYM = 0;
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand cmd = new SqlCommand("SELECT * FROM FORMULARIO_IMPRESORA WHERE C_FORMULARIO = " + WC_formulario + " AND IMPRESORA = @IMPRESORA", Conexion);
                cmd.Parameters.AddWithValue("@IMPRESORA", printDialog1.PrinterSettings.PrinterName);
                Conexion.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    WXM = Convert.ToInt32(dr["X"].ToString());
                    WYM = Convert.ToInt32(dr["Y"].ToString());
                }
                Conexion.Close();
                MessageBox.Show("Coloque el formulario seleccionado en la impresora", "Impresión de formulario");
                printDocument1.Print();
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Imprimir(MATRICULA.Text, 1, e);
            Imprimir(PARTES.Text, 2, e);
            Imprimir(PARTIDO_Y_CODIGO.Text, 3, e);
            Imprimir(NOMENCLATURA_CATASTRAL.Text, 4, e);
            // All four fields go on a single page.
            e.HasMorePages = false;
        }

        private void Imprimir(string Campo, int Numero, PrintPageEventArgs e)
        {
            // Units are millimetres, so X, Y, the offsets and the 4-unit line step are all in mm.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // Each field opens its own connection and looks up its position by form and field
            // number. If no row exists, that field is not printed.
            SqlCommand cmd = new SqlCommand("SELECT * FROM T_FORMULARIOS_PRINT WHERE C_FORMULARIO = " + WC_formulario + " AND C_CAMPO = '" + Numero + "'", Conexion);
            Conexion.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                int WX = Convert.ToInt32(dr["X"].ToString()) + WXM;
                int WY = Convert.ToInt32(dr["Y"].ToString()) + WYM;
                int Ancho = Convert.ToInt32(dr["ANCHO1"].ToString());
                bool EsMemo = Convert.ToBoolean(dr["MEMO"].ToString());
                foreach (string WLinea in Campo.Split(new string[] { "\r\n" }, StringSplitOptions.None))
                {
                    string sLinea = WLinea;
                    // Memo fields with a positive ANCHO1 are cut every Ancho characters, each
                    // chunk 4 mm lower. Example: with Ancho 10, a 25-character line prints 10, 10
                    // and 5 characters at WY, WY+4 and WY+8, and the next line starts at WY+12.
                    while (EsMemo && Ancho > 0 && sLinea.Length > Ancho)
                    {
                        // Every field is drawn in MATRICULA's font.
                        e.Graphics.DrawString(sLinea.Substring(0, Ancho), MATRICULA.Font, Brushes.Black, new Point(WX, WY));
                        sLinea = sLinea.Substring(Ancho);
                        WY = WY + 4;
                    }
                    e.Graphics.DrawString(sLinea, MATRICULA.Font, Brushes.Black, new Point(WX, WY));
                    WY = WY + 4;
                }
            }
            Conexion.Close();
        }

        private void Ubicación_Click(object sender, EventArgs e)
        {
            frmFormXY f = new frmFormXY(WC_formulario);
            f.ShowDialog();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
