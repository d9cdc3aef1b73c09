/*
 * Reads a form's PDF template, lists its AcroForm field names, stamps a numbered copy so each
 * field can be identified, and can save those names as the form's field rows in the database. The
 * form number and jurisdiction from the constructor choose the database row and the folder. On
 * load, the template name is read, the existing field rows are counted into WExiste, then
 * ListFieldNames fills Campos and TotalCampos, which FillForm and the Confirmar handler both rely
 * on. The copy is written to Copia.pdf in the same folder as the template and opened in the
 * system's PDF viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.IO;
using System.Data.SqlClient;
using System.Diagnostics;

namespace VelsaRa.CapaGestion
{
    public partial class frmPdf : Form
    {
        /// <summary>
        /// Field names are stored from index 1 up and slot 0 stays empty; the array holds 1000
        /// entries, so at most 999 names fit.
        /// </summary>
        public string[] Campos;
        /// <summary>
        /// One more than the number of field names, so loops run from 1 while below it: a PDF with
        /// 3 fields gives 3 names in Campos[1..3] and 4 here.
        /// </summary>
        public int TotalCampos = 0;
        public int WFormulario;
        /// <summary>
        /// Holds the bare template name from DESCRIPCION; WNombre holds the full .pdf path built
        /// from it.
        /// </summary>
        public string WNNombre = "";
        public string WNombre = "";
        /// <summary>
        /// True when the database already holds field rows for this form, which makes Confirmar ask
        /// before replacing them.
        /// </summary>
        public bool WExiste = false;
        string appPath;
        /// <summary>
        /// 1 selects the BsAs certificates folder and 2 the Capital one; any other value builds no
        /// path.
        /// </summary>
        int WC_Jurisdiccion = 0;
        public frmPdf(int Formulario, int C_JURIDICCION)
        {
            InitializeComponent();
            WFormulario = Formulario;
            WC_Jurisdiccion = C_JURIDICCION;
        }
        /// <summary>
        /// The order matters: WNombre must be set before ListFieldNames reads the PDF, and
        /// ListFieldNames must fill Campos before FillForm stamps it.
        /// </summary>
        private void frmPDF_Load(object sender, EventArgs e)
        {
            appPath = Application.StartupPath;
            SqlConnection conexion = new SqlConnection(Program.Variables.WBaseMG);
            String q, q1;
            q1 = "SELECT * FROM T_FORMULARIOS WHERE C_FORMULARIO = @C_FORMULARIO";
            SqlDataAdapter da = new SqlDataAdapter(q1, conexion);
            da.SelectCommand.Parameters.Add("@C_FORMULARIO", SqlDbType.Int).Value = WFormulario;
            DataTable dt = new DataTable();
            da.Fill(dt);
            // When several rows match, the last one's DESCRIPCION is used; with no rows the name
            // stays empty.
            for (int f = 0; f < dt.Rows.Count; f++)
            {
                DataRow row = dt.Rows[f];
                WNNombre = row["DESCRIPCION"].ToString();
            }
            switch (WC_Jurisdiccion)
            {
                case 1:
                    WNombre = appPath + "\\Certificados RPI BsAs\\" + WNNombre + ".pdf";
                    break;
                case 2:
                    WNombre = appPath + "\\Certificados RPI Capital\\" + WNNombre + ".pdf";
                    break;
            }
            q = "select *  from T_FORMULARIOS_CAMPOS WHERE C_FORMULARIO = @C_FORMULARIO";
            da = new SqlDataAdapter(q, conexion);
            da.SelectCommand.Parameters.Add("@C_FORMULARIO", SqlDbType.Int).Value = WFormulario;
            dt = new DataTable();
            da.Fill(dt);
            WExiste = false;
            if (dt.Rows.Count != 0) WExiste = true;
            ListFieldNames();
            FillForm();
        }
        void ListFieldNames()
        {
            // Removes the previous copy; if deleting fails, the error is ignored and the copy is
            // overwritten later anyway.
            try //eliminar archivo copia
            {
                switch (WC_Jurisdiccion)
                {
                    case 1:
                        File.Delete(appPath + "\\Certificados RPI BsAs\\Copia.pdf");
                        break;
                    case 2:
                        File.Delete(appPath + "\\Certificados RPI Capital\\Copia.pdf");
                        break;
                }


            }
            catch { }

            Campos = new string[1000];
            string oldFile = WNombre;
            this.Text = this.Text + " - " + oldFile;
            PdfReader reader = new PdfReader(oldFile);
            StringBuilder sb = new StringBuilder();
            int x = 0;
            // x is incremented before it is stored, so the first name goes to Campos[1].
            foreach (KeyValuePair<string, iTextSharp.text.pdf.AcroFields.Item> kvp in reader.AcroFields.Fields)
            {
                sb.Append(kvp.Key.ToString() + Environment.NewLine);
                x += 1;
                Campos[x] = kvp.Key.ToString();
            }
            TotalCampos = x + 1;
            textBox1.Text = sb.ToString();
            textBox1.SelectionStart = 0;
        }
        /// <summary>
        /// Builds Copia.pdf with each field set to its own sequence number plus a space: Campos[1]
        /// gets "0 " and Campos[2] gets "1 ". These are the same numbers Confirmar saves as
        /// SECUENCIA, so the copy shows which number belongs to which field.
        /// </summary>
        void FillForm()
        {
            try
            {
                string oldFile = WNombre;
                string newFile = "";
                switch (WC_Jurisdiccion)
                {
                    case 1:
                        newFile = Path.GetDirectoryName(Application.ExecutablePath) + "\\Certificados RPI BsAs\\Copia.pdf";
                        break;
                    case 2:
                        newFile = Path.GetDirectoryName(Application.ExecutablePath) + "\\Certificados RPI Capital\\Copia.pdf";
                        break;
                }
                PdfReader reader = new PdfReader(oldFile);
                PdfStamper stamper = new PdfStamper(reader, new FileStream(newFile, FileMode.Create));
                AcroFields pdfFormFields = stamper.AcroFields;

                int x = 1; String Str = "";
                while (x < TotalCampos)
                {
                    // A field that cannot be set is skipped and the loop moves on to the next one.
                    try
                    {
                        Str = Convert.ToString(x - 1) + " ";
                        pdfFormFields.SetField(Campos[x], Str);
                    }
                    catch { }
                    x = x + 1;
                }


                string Mensaje = "Datos asignados";
                MessageBox.Show(Mensaje, "Terminado");
                stamper.FormFlattening = false;
                // The copy is only complete on disk after Close, so the viewer is started after
                // this call.
                stamper.Close();
                Process fileopener = new Process();
                switch (WC_Jurisdiccion)
                {
                    case 1:
                        fileopener.StartInfo.FileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\Certificados RPI BsAs\\Copia.pdf";
                        break;
                    case 2:
                        fileopener.StartInfo.FileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\Certificados RPI Capital\\Copia.pdf";
                        break;
                }
                // On Unix the launcher is bash, given the xdg-open path and the quoted copy path
                // as arguments; elsewhere the PDF path itself is started, which opens the
                // associated viewer.
                if (Environment.OSVersion.Platform == PlatformID.Unix) { fileopener.StartInfo.Arguments = "/usr/bin/xdg-open \"" + fileopener.StartInfo.FileName + "\""; fileopener.StartInfo.FileName = "bash"; }
                fileopener.Start();
                fileopener.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replaces the form's field rows: after an optional confirmation, it deletes all current
        /// rows for WFormulario and then inserts one row per name in Campos.
        /// </summary>
        private void confirmarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WExiste == true)
            {
                DialogResult dr = MessageBox.Show("Formulario existente. ¿Desea crearlo nuevamente?", WNombre, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Answering No cancels the save and also closes the window.
                if (dr == DialogResult.No)
                {
                    MessageBox.Show("Se canceló el confirmación");
                    this.Close();
                    return;
                }
            }
            SqlConnection conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader reader = null;
            SqlCommand command;
            try
            {
                conexion.Open();
                command = new SqlCommand("DELETE from T_FORMULARIOS_CAMPOS WHERE C_FORMULARIO = @C_FORMULARIO", conexion);
                command.Parameters.Add("@C_FORMULARIO", SqlDbType.Int).Value = WFormulario;
                command.ExecuteNonQuery();
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

            String q;
            q = "select *  from T_FORMULARIOS WHERE DESCRIPCION = @DESCRIPCION";
            SqlDataAdapter da = new SqlDataAdapter(q, conexion);
            da.SelectCommand.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = WNNombre;
            DataTable dt = new DataTable();
            da.Fill(dt);
            SqlConnection conexion1 = new SqlConnection(Program.Variables.WBaseMG);
            // The stored procedure runs once per field name with SECUENCIA equal to i - 1, so the
            // third name gets 2. A separate connection is opened and closed on each pass.
            for (int i = 1; i < TotalCampos; i++)
            {
                command = new SqlCommand("InsertarT_Formularios_Campos", conexion1);
                command.Parameters.Add("@C_FORMULARIO", SqlDbType.Int).Value = WFormulario;
                command.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = Campos[i];
                command.Parameters.Add("@CAMPOS", SqlDbType.NVarChar).Value = Campos[i];
                command.Parameters.Add("@CAMPO", SqlDbType.NVarChar).Value = "";
                command.Parameters.Add("@TABLA", SqlDbType.NVarChar).Value = "";
                command.Parameters.Add("@SECUENCIA", SqlDbType.Int).Value = i-1;
                conexion1.Open();
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.ExecuteNonQuery();
                conexion1.Close();
            }//for
            conexion.Close();
            MessageBox.Show("se grabó correctamente");
            this.Close();
        }


    }
}
