/*
 * Scans sheets one at a time into temporary image files, previews them, and on save packs them
 * into one A4 PDF in the matter documents folder, recording it in DOCUMENTOS. Each scan appends
 * its temp path to WPaginas and a "Hoja n" item to lPaginas, so list index i always maps to
 * WPaginas[i]. Traer_Asunto checks the matter number and shows its act, and save runs it again
 * before writing anything. After a save the temp files are deleted and the page list, items and
 * preview are emptied, so a new document can be started.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace VelsaRa.CapaCertificacion
{
    // Escaneo de hojas a un PDF en la carpeta de documentos del asunto (DocAsuntos\A#####nnn.PDF), asociado en DOCUMENTOS.
    // Asunto y Descripcion vacíos: los ingresa el usuario; Cerrar: la ventana se cierra al guardar.
    public partial class frmEscaneo : Form
    {
        /// <summary>
        /// Set by the constructor; when true, a completed save closes the form.
        /// </summary>
        bool WCerrar;
        /// <summary>
        /// Temporary image paths in scan order; the same order becomes the page order of the PDF.
        /// </summary>
        List<string> WPaginas = new List<string>();

        public frmEscaneo(string Asunto, string Descripcion, bool Cerrar)
        {
            InitializeComponent();
            tAsunto.Text = Asunto;
            // A matter passed in by the caller is fixed; an empty one lets the user type it.
            tAsunto.ReadOnly = Asunto != "";
            tDescripcion.Text = Descripcion;
            WCerrar = Cerrar;
        }

        private void frmEscaneo_Load(object sender, EventArgs e)
        {
            // Only looks up a matter supplied by the caller, since an empty box has nothing to
            // parse.
            if (tAsunto.Text != "") Traer_Asunto();
        }

        private void tAsunto_Leave(object sender, EventArgs e)
        {
            Traer_Asunto();
        }

        /// <summary>
        /// Clears the act label, then returns true only when the text parses as an int and ASUNTOS
        /// has that C_ASUNTO, putting its ACTO in lActo. Non-numeric text returns false without
        /// querying the database.
        /// </summary>
        bool Traer_Asunto()
        {
            lActo.Text = "";
            int WC_Asunto;
            if (!int.TryParse(tAsunto.Text, out WC_Asunto)) return false;
            SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("SELECT ACTO FROM ASUNTOS WHERE C_ASUNTO = @C_ASUNTO", cn);
            cmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            cn.Open();
            SqlDataReader Reader = cmd.ExecuteReader();
            bool WExiste = Reader.Read();
            if (WExiste) lActo.Text = Reader["ACTO"].ToString();
            cn.Close();
            return WExiste;
        }

        private void Escanear_Click(object sender, EventArgs e)
        {
            // ShowAcquireImage returns null when the user cancels, which ends the handler with
            // nothing added.
            WIA.ImageFile WImagen = new WIA.CommonDialog().ShowAcquireImage();
            if (WImagen == null) return;
            // A GUID in the name gives each scan its own temp file; the extension is the one of
            // the format the device delivered.
            string WArchivo = Path.Combine(Path.GetTempPath(), "Escaneo" + Guid.NewGuid().ToString("N") + "." + WImagen.FileExtension);
            WImagen.SaveFile(WArchivo);
            WPaginas.Add(WArchivo);
            lPaginas.Items.Add("Hoja " + WPaginas.Count);
            // Selecting the new item raises SelectedIndexChanged, which shows the page just
            // scanned.
            lPaginas.SelectedIndex = WPaginas.Count - 1;
        }

        private void lPaginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the -1 index that occurs when nothing is selected.
            if (lPaginas.SelectedIndex < 0) return;
            pImagen.ImageLocation = WPaginas[lPaginas.SelectedIndex];
        }

        private void Guardar_Click(object sender, EventArgs e)
        {
            // Checks run in order matter, pages, description; the first failure shows a message
            // and nothing is written.
            if (!Traer_Asunto())
            {
                MessageBox.Show("No existe el asunto " + tAsunto.Text, "Mensaje de error");
                return;
            }
            if (WPaginas.Count == 0)
            {
                MessageBox.Show("No hay hojas escaneadas", "Mensaje de error");
                return;
            }
            if (tDescripcion.Text.Trim() == "")
            {
                MessageBox.Show("Debe escribir una descripción", "Mensaje de error");
                return;
            }
            // Cannot fail here because Traer_Asunto has just parsed the same text.
            int WC_Asunto = Convert.ToInt32(tAsunto.Text);
            int WIndice = 1;
            // Finds the first free sequence number: for matter 42 it tries A00042001.PDF, then
            // A00042002.PDF, and so on until a name is not on disk.
            while (File.Exists(Program.Variables.WDocAsuntos + @"\A" + WC_Asunto.ToString("00000") + WIndice.ToString("000") + ".PDF")) { WIndice += 1; }
            string WNombre = "A" + WC_Asunto.ToString("00000") + WIndice.ToString("000") + ".PDF";
            string WRuta = Program.Variables.WDocAsuntos + @"\" + WNombre;

            using (FileStream WSalida = new FileStream(WRuta, FileMode.Create))
            {
                // Margins of 20 points on each side are the 40 subtracted when scaling below.
                Document WDocumento = new Document(PageSize.A4, 20, 20, 20, 20);
                PdfWriter.GetInstance(WDocumento, WSalida);
                WDocumento.Open();
                foreach (string WPagina in WPaginas)
                {
                    iTextSharp.text.Image WImagen = iTextSharp.text.Image.GetInstance(WPagina);
                    // Scales each image to fit inside the margins while keeping its proportions.
                    WImagen.ScaleToFit(PageSize.A4.Width - 40, PageSize.A4.Height - 40);
                    WDocumento.Add(WImagen);
                    // Starts a new page after each image so each sheet is on its own page.
                    WDocumento.NewPage();
                }
                WDocumento.Close();
            }

            // The row is inserted only after the PDF is closed; NOMBRE stores the bare file name
            // without the folder.
            SqlConnection cn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("INSERT INTO DOCUMENTOS (DESCRIPCION, C_ASUNTO, NOMBRE) VALUES (@DESCRIPCION, @C_ASUNTO, @NOMBRE)", cn);
            cmd.Parameters.AddWithValue("@DESCRIPCION", tDescripcion.Text.Trim());
            cmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            cmd.Parameters.AddWithValue("@NOMBRE", WNombre);
            cn.Open();
            cmd.ExecuteNonQuery();
            cn.Close();

            // Temp images are removed only once both the PDF and the database row are done.
            foreach (string WPagina in WPaginas) File.Delete(WPagina);
            WPaginas.Clear();
            lPaginas.Items.Clear();
            pImagen.Image = null;
            MessageBox.Show("Se ha generado con éxito el documento escaneado: " + WRuta, "Escaneo realizado");
            if (WCerrar) this.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
