/*
 * Loads the address data of one property from INMPBA into the header boxes, lets the user type
 * into twelve free-text boxes, and prints all fifteen fields onto a preprinted A3 form. Each
 * field's position comes from T_FORMULARIOS_PRINT, shifted by per-printer offsets from
 * FORMULARIO_IMPRESORA. Printing runs over two pages: Impresión_Click resets EsPrimero, and
 * printDocument1_PrintPage reads and flips it to choose the A boxes for the first page and the R
 * boxes for the second. Guardar writes the fields as one "||"-separated line of text and Buscar
 * reads such a file back in the same order, so the two must change together.
 */
using VelsaRa.CapaDatos;
using VelsaRa.CapaGestion.Entidades;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    public partial class frmFormularioPB : Form
    {

        private SplitContainer splitContainer1;
        private ToolStrip toolStrip1;
        private ToolStripButton Impresión;
        private ToolStripButton Salir;
        private ToolStripDropDownButton Herramientas;
        private ToolStripMenuItem Ubicación;
        private ToolStripMenuItem Impresoras;
        private ToolStripMenuItem VerMayuscula;
        private FolderBrowserDialog dlCarpeta = new FolderBrowserDialog();
        private SplitContainer Grillas;
        private ContextMenuStrip Menu;
        private ToolStripMenuItem Agregar;
        private ToolStripMenuItem Eliminar;
        private TextBox textBoxR23;
        private TextBox textBoxR22;
        private TextBox textBoxR21;
        private TextBox textBoxR13;
        private TextBox textBoxR12;
        private TextBox textBoxR11;
        private TextBox textBoxA23;
        private TextBox textBoxA22;
        private TextBox textBoxA21;
        private TextBox textBoxA13;
        private TextBox textBoxA12;
        private TextBox textBoxA11;
        private PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private Label label9;
        private Label label8;
        private TextBox NOMENCLATURA_CATASTRAL;
        private Label label6;
        private TextBox MATRICULA;
        private TextBox PARTIDO_Y_CODIGO;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Guardar;
        private ToolStripButton Buscar;
        private ToolStripSeparator toolStripSeparator2;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Form, property and matter ids passed to the constructor and concatenated into the SQL
        /// queries and the export file name.
        /// </summary>
        private int WC_formulario = 0;
        private int WC_Inmueble = 0;
        private int WC_Asunto = 0;
        private int WRow = 0;
        private string WDeDonde = "";
        private double WPixel = 3.779528;         // Pixeles por milímetro
        private string WImpresora = "";
        /// <summary>
        /// Filled by Impresión_Click from the row for the chosen printer and added to every field's
        /// X in Imprimir; if the printer has no row, it keeps its previous value (0 at first).
        /// </summary>
        private int WXM = 0; // Desfase en la impresion milimetros en x
        private int WYM = 0; // Desfase en la impresion milimetros en y
        /// <summary>
        /// Page toggle for printDocument1_PrintPage; true means the next page printed is the first
        /// one, with the A boxes.
        /// </summary>
        private bool EsPrimero = true;
        public frmFormularioPB(int C_FORMULARIO, int C_Asunto, int C_Inmueble)
        {
            InitializeComponent();

            WC_formulario = C_FORMULARIO;
            WC_Inmueble = C_Inmueble;
            WC_Asunto = C_Asunto;

            // Lays the twelve boxes out as a grid of three columns, taking the lefts from A11, A12
            // and A13 and placing each row 5 px below the one above. With the designer's A11 top
            // of 4 and height of 223, the row tops become 232 for A21, 460 for R11 and 688 for
            // R21. Panel2 has AutoScroll, so the lower rows are reached by scrolling.
            textBoxA21.Top = textBoxA11.Top + textBoxA11.Height + 5;
            textBoxA22.Top = textBoxA21.Top;
            textBoxA23.Top = textBoxA21.Top;

            textBoxA21.Left = textBoxA11.Left;
            textBoxA22.Left = textBoxA12.Left;
            textBoxA23.Left = textBoxA13.Left;

            textBoxR11.Top = textBoxA21.Top + textBoxA21.Height + 5;
            textBoxR12.Top = textBoxR11.Top;
            textBoxR13.Top = textBoxR11.Top;

            textBoxR11.Left = textBoxA11.Left;
            textBoxR12.Left = textBoxA12.Left;
            textBoxR13.Left = textBoxA13.Left;

            textBoxR21.Top = textBoxR11.Top + textBoxR11.Height + 5;
            textBoxR22.Top = textBoxR21.Top;
            textBoxR23.Top = textBoxR21.Top;

            textBoxR21.Left = textBoxA11.Left;
            textBoxR22.Left = textBoxA12.Left;
            textBoxR23.Left = textBoxA13.Left;
        }
        private void frmFormularioPB_Load(object sender, EventArgs e)
        {
            string sSQL = "";
            // Cargo_Grilla does not read this query text; it builds its own query on INMPBA.
            sSQL = "SELECT * FROM T_FORMULARIOS_PRINT WHERE C_FORMULARIO = " + WC_formulario + " ORDER BY Y, X";
            Cargo_Grilla(sSQL);
            try
            {
                int i = 0;
                string strDefaultPrinter;
                // This first pass only counts the installed printers so the menu array can be
                // sized; the value assigned to strDefaultPrinter here is overwritten later.
                foreach (String strPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters) { strDefaultPrinter = strPrinter; i++; }
                ToolStripMenuItem[] menuItem = new ToolStripMenuItem[i];
                i = 0;
                foreach (String strPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    strDefaultPrinter = strPrinter;
                    menuItem[i] = new ToolStripMenuItem();
                    menuItem[i].Name = strDefaultPrinter;
                    menuItem[i].Tag = strDefaultPrinter;
                    menuItem[i].Text = strDefaultPrinter;
                    // Every printer item shares one handler, and its Name, Tag and Text all hold
                    // the printer name.
                    menuItem[i].Click += new System.EventHandler(this.MenuItemClickHandler);
                    i++;
                }
                Impresoras.DropDownItems.AddRange(menuItem);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        private void MenuItemClickHandler(object sender, EventArgs e)
        {
            // For a ToolStripItem, ToString returns its Text, so the margins dialog receives the
            // name of the printer that was clicked.
            frmMargenes f = new frmMargenes(WC_formulario, sender.ToString());
            f.ShowDialog();
        }
        private void Cargo_Grilla(string SQL)
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            string sSQL = "";
            // Looks up the property by WC_Inmueble.
            sSQL = "SELECT *  FROM INMPBA WHERE C_INMUEBLE = " + WC_Inmueble;
            SqlCommand cmd = new SqlCommand(sSQL, Conexion);
            Conexion.Open();
            cmd.ExecuteNonQuery();
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                // Each matching row overwrites the two boxes, so when there are several rows the
                // last one read is what is shown. The nomenclature comes out as "Circ.x; Sec.y;
                // Manz.z; Parc.w".
                while (dr.Read())
                {
                    PARTIDO_Y_CODIGO.Text = dr["PARTIDO"].ToString().Trim() + " (" + dr["CODIGO"].ToString().Trim() + ")";
                    NOMENCLATURA_CATASTRAL.Text = "Circ." + dr["CCIRC"].ToString().Trim() + "; Sec." + dr["CSECC"].ToString().Trim() + "; Manz." + dr["CMANZ"].ToString().Trim() + "; Parc." + dr["CPARC"].ToString().Trim();
                }
            }
            Conexion.Close();
        }
        private void Impresión_Click(object sender, EventArgs e)
        {

            // Reset before every job so that printing again starts with the A page, even if an
            // earlier job left the flag false.
            EsPrimero = true;
            System.Drawing.Printing.PaperSize ps = new System.Drawing.Printing.PaperSize();
            // RawKind 8 is the Windows code for A3. Width and height are in hundredths of an inch,
            // so 1169 x 1654 is 11.69 x 16.54 in, which is A3 portrait.
            ps.RawKind = 8;
            ps.Width = 1169; ps.Height = 1654;
            printDialog1.Document.DefaultPageSettings.PaperSize = ps;
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                string sImpresora = printDialog1.PrinterSettings.PrinterName;

                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                // Offsets are stored for each pair of form and printer name; the name is passed as
                // a parameter and only the first matching row is read.
                string sSQL = "SELECT * FROM FORMULARIO_IMPRESORA WHERE C_FORMULARIO = " + WC_formulario + " AND IMPRESORA = @IMPRESORA";
                SqlCommand cmd = new SqlCommand(sSQL, Conexion);
                cmd.Parameters.AddWithValue("@IMPRESORA", sImpresora);
                SqlDataReader dr = null;
                Conexion.Open();
                dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    dr.Read();
                    WXM = Convert.ToInt32(dr["X"].ToString());
                    WYM = Convert.ToInt32(dr["Y"].ToString());
                }
                Conexion.Close();
                // The prompt blocks until it is dismissed, giving the user time to load the blank
                // form. Print then raises PrintPage twice, because the first page sets
                // HasMorePages.
                MessageBox.Show("Coloque el formulario seleccionado en la impresora", "Impresión de formulario");
                printDocument1.Print();
            }
        }
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Campo numbers match C_CAMPO in T_FORMULARIOS_PRINT. The header fields (1, 3, 4) are
            // printed on both pages.
            e.HasMorePages = false;

            string sCampo = "";

            sCampo = this.MATRICULA.Text;
            Imprimir(sCampo, 1, e);

            sCampo = this.PARTIDO_Y_CODIGO.Text;
            Imprimir(sCampo, 3, e);

            sCampo = this.NOMENCLATURA_CATASTRAL.Text;
            Imprimir(sCampo, 4, e);

            if (EsPrimero)
            {
                sCampo = textBoxA11.Text;
                Imprimir(sCampo, 5, e);

                sCampo = textBoxA12.Text;
                Imprimir(sCampo, 6, e);

                sCampo = textBoxA13.Text;
                Imprimir(sCampo, 7, e);

                sCampo = textBoxA21.Text;
                Imprimir(sCampo, 8, e);

                sCampo = textBoxA22.Text;
                Imprimir(sCampo, 9, e);

                sCampo = textBoxA23.Text;
                Imprimir(sCampo, 10, e);
                // Asks for a second page and flips the flag, so the next PrintPage call takes the
                // R branch and ends the job.
                e.HasMorePages = true;
                EsPrimero = false;
            }
            else
            {
                sCampo = textBoxR11.Text;
                Imprimir(sCampo, 11, e);

                sCampo = textBoxR12.Text;
                Imprimir(sCampo, 12, e);

                sCampo = textBoxR13.Text;
                Imprimir(sCampo, 13, e);

                sCampo = textBoxR21.Text;
                Imprimir(sCampo, 14, e);

                sCampo = textBoxR22.Text;
                Imprimir(sCampo, 15, e);

                sCampo = textBoxR23.Text;
                Imprimir(sCampo, 16, e);

                e.HasMorePages = false;
            }
        }
        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void Ubicación_Click(object sender, EventArgs e)
        {
            frmFormXY f = new frmFormXY(55);
            f.ShowDialog();
        }
        private void Imprimir(string Campo, int Numero, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Switching the page unit to millimetres makes the X, Y and offset values from the
            // database, and the 4-unit line step below, count as millimetres on the paper.
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            // If the form has no row for this field number, nothing is drawn for it.
            string sSQL = "SELECT * FROM T_FORMULARIOS_PRINT WHERE C_FORMULARIO = " + WC_formulario + " AND C_CAMPO = '" + Numero + "'";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand(sSQL, Conexion);
            SqlDataReader dr = null;
            Conexion.Open();
            dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                int Ancho1 = Convert.ToInt32(dr["X"].ToString()) + WXM;
                int Ancho2 = Convert.ToInt32(dr["Y"].ToString()) + WYM;
                // Multiline TextBoxes separate lines with CRLF, so each typed line becomes one
                // entry here.
                string[] Linea; string[] sParo = new string[] { "\r\n" }; Linea = Campo.Split(sParo, StringSplitOptions.None);
                int Ancho = Convert.ToInt32(dr["ANCHO1"].ToString());
                bool EsMemo = Convert.ToBoolean(dr["MEMO"].ToString());
                string sLinea = "";
                foreach (string Rato in Linea)
                {
                    if (EsMemo == false)
                    {
                        // In non-memo fields every line is drawn at the same point, because the Y
                        // position does not move.
                        e.Graphics.DrawString(Rato.ToString(), this.MATRICULA.Font, Brushes.Black, new Point(Ancho1, Ancho2));
                    }
                    else
                    {
                        // Memo fields wrap by character count using ANCHO1. A chunk is drawn once
                        // it grows longer than Ancho, so each wrapped row holds Ancho + 1
                        // characters. With Ancho 10 and a 25-character line, rows of 11, 11 and 3
                        // characters are drawn at Y, Y+4 and Y+8, and the next line starts at
                        // Y+12.
                        sLinea = "";
                        for (int i = 0; i < Rato.Length; i++)
                        {
                            sLinea = sLinea + Rato.Substring(i, 1);
                            if (sLinea.Length > Ancho)
                            {
                                e.Graphics.DrawString(sLinea, this.MATRICULA.Font, Brushes.Black, new Point(Ancho1, Ancho2));
                                sLinea = "";
                                Ancho2 = Ancho2 + 4;
                            }
                        }
                        e.Graphics.DrawString(sLinea, this.MATRICULA.Font, Brushes.Black, new Point(Ancho1, Ancho2));
                        sLinea = "";
                        Ancho2 = Ancho2 + 4;
                    }
                }
                if (sLinea.Length > 0) e.Graphics.DrawString(sLinea, this.MATRICULA.Font, Brushes.Black, new Point(Ancho1, Ancho2));
            }
            dr.Close();
            Conexion.Close();
        }
        private void Guardar_Click(object sender, EventArgs e)
        {
            string sNombreArchivo = "";

            // The name is "PHB ", the matter id, a space, then today's date as eight digits
            // (yyyyMMdd) and ".txt". Saving twice on the same day for the same matter gives the
            // same name.
            sNombreArchivo = "PHB " + WC_Asunto + " " + DateTime.Now.ToString("yyyyMMdd") + ".txt";

            string sArchivo = "";
            // The folder dialog starts at a Formularios folder under the executable's directory.
            dlCarpeta.SelectedPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Formularios\\";
            dlCarpeta.RootFolder = Environment.SpecialFolder.Desktop;
            dlCarpeta.ShowNewFolderButton = true;
            dlCarpeta.Description = "Selección de carpeta";
            if (dlCarpeta.ShowDialog() == DialogResult.OK)
            {
                sArchivo = dlCarpeta.SelectedPath + "\\" + sNombreArchivo;
            }
            else
                return;
            DialogResult respuesta = MessageBox.Show("Se va a generear el archivo " + sNombreArchivo + Environment.NewLine
                                                            + "en el directorio seleccionado " + dlCarpeta.SelectedPath + Environment.NewLine + "¿Confirma la exportación?",
                                                               "Exportación de archivo PHB", MessageBoxButtons.YesNo);
            if (respuesta == DialogResult.No) return;

            // This file dialog has to be accepted for the save to go on. The existence check and
            // the write both use the path built from the chosen folder.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Verification.
                if (File.Exists(sArchivo))
                {
                    // Confirm overwrite.
                    if (MessageBox.Show("El archivo " + sNombreArchivo + ".txt EXISTE?" +
                        Environment.NewLine + "¿Desea reemplazarlo?",
                        "Control Archivo PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete(sArchivo);
                    else
                        return;
                }
            }
            else
                return;

            // Writes one line: the fifteen fields, each followed by "||". Line breaks inside
            // multiline boxes go into the file as they are, and a field that contains "||" would
            // shift every later field when the file is read back.
            TextWriter sw = new StreamWriter(sArchivo);
            string Linea = MATRICULA.Text + "||" + PARTIDO_Y_CODIGO.Text + "||" + NOMENCLATURA_CATASTRAL.Text + "||" +
                          textBoxA11.Text + "||" + textBoxA12.Text + "||" + textBoxA13.Text + "||" + textBoxA21.Text + "||" + textBoxA22.Text + "||" + textBoxA23.Text + "||" +
                          textBoxR11.Text + "||" + textBoxR12.Text + "||" + textBoxR13.Text + "||" + textBoxR21.Text + "||" + textBoxR22.Text + "||" + textBoxR23.Text + "||";
            sw.WriteLine(Linea);
            sw.Close();

            MessageBox.Show("La exportación a resultado con éxito" + Environment.NewLine +
                                 "El archivo " + sNombreArchivo + " se encuentra en" + Environment.NewLine +
                                  dlCarpeta.SelectedPath, "Mensaje de Advertencia");
        }
        /// <summary>
        /// Loads a file written by Guardar back into the fifteen boxes; if the dialog is cancelled,
        /// responseText stays empty and nothing changes.
        /// </summary>
        private void Buscar_Click(object sender, EventArgs e)
        {
            string responseText = "";
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Formularios\\";
            dlg.Filter = "Archivos de texto (*.txt)|*.txt|Todos los archivos (*.*)|*.*";

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                responseText = dlg.FileName;
            }
            try
            {
                if (responseText != "")
                {
                    string[] Linea = System.IO.File.ReadAllLines(responseText);
                    string Canal = "";
                    foreach (var line in Linea)
                    {
                        // Joining the lines again with NewLine restores the line breaks that
                        // multiline boxes wrote into the file, so they are not lost before the
                        // split.
                        Canal = Canal + line;
                        Canal = Canal + Environment.NewLine;
                    }
                    // A file from Guardar splits into 16 parts: indices 0–14 are the fields, in
                    // the order Guardar wrote them, and the last part is only the trailing
                    // newline.
                    String[] PArte; String[] SUAO = new String[] { "||" }; PArte = Canal.Split(SUAO, StringSplitOptions.None);
                    MATRICULA.Text = PArte[0].ToString();
                    PARTIDO_Y_CODIGO.Text = PArte[1].ToString();
                    NOMENCLATURA_CATASTRAL.Text = PArte[2].ToString();
                    textBoxA11.Text = PArte[3].ToString();
                    textBoxA12.Text = PArte[4].ToString();
                    textBoxA13.Text = PArte[5].ToString();
                    textBoxA21.Text = PArte[6].ToString();
                    textBoxA22.Text = PArte[7].ToString();
                    textBoxA23.Text = PArte[8].ToString();
                    textBoxR11.Text = PArte[9].ToString();
                    textBoxR12.Text = PArte[10].ToString();
                    textBoxR13.Text = PArte[11].ToString();
                    textBoxR21.Text = PArte[12].ToString();
                    textBoxR22.Text = PArte[13].ToString();
                    textBoxR23.Text = PArte[14].ToString();
                }
            }
            catch
            {
                // Reached when the file cannot be read or has fewer than 15 parts. Boxes assigned
                // before the failing index keep the values just loaded.
                MessageBox.Show("Problemas en archivo TXT");
            }


        }
    }
}
