/*
 * Lists the documents of one matter from DOCUMENTOS and opens the chosen one by double click or
 * with the open button. Abrir_Documento is public and static, so it works without an instance
 * given a bare file name: it looks in DocAsuntos next to the executable, tries the other Word
 * extension if the name is not found, stops if the file cannot be opened for reading and writing,
 * and then calls ControlGlosario.Apertura_Glosario before Documentos.Abrir_Word.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmBDocumentos : Form
    {
        public int WC_Asunto;

        public frmBDocumentos(int C_Asunto)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
            this.Text = "Documentos asociados al asunto N° " + WC_Asunto;
        }

        private void frmBDocumentos_Load(object sender, EventArgs e)
        {
            dgDocumentos.Rows.Clear();
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            // Sorted by file name, so A00042001.PDF comes before A00042002.PDF.
            SqlDataAdapter da = new SqlDataAdapter("SELECT DESCRIPCION, NOMBRE FROM DOCUMENTOS WHERE C_ASUNTO = " + WC_Asunto + " ORDER BY NOMBRE", cnn);
            DataTable dt = new DataTable();
            da.Fill(dt);
            foreach (DataRow row in dt.Rows)
            {
                int n = dgDocumentos.Rows.Add();
                dgDocumentos.Rows[n].Cells["DESCRIPCION"].Value = row["DESCRIPCION"].ToString();
                dgDocumentos.Rows[n].Cells["NOMBRE"].Value = row["NOMBRE"].ToString();
            }
        }

        private void dgDocumentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            Abrir_Documento(dgDocumentos.Rows[e.RowIndex].Cells["NOMBRE"].Value.ToString());
        }

        private void Abrir_Click(object sender, EventArgs e)
        {
            if (dgDocumentos.CurrentRow == null) return;
            Abrir_Documento(dgDocumentos.CurrentRow.Cells["NOMBRE"].Value.ToString());
        }

        // Abre en Word un documento de la carpeta DocAsuntos (como frmDetalles)
        public static void Abrir_Documento(string Archivo)
        {
            string Carpeta = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\DocAsuntos\";
            if (!File.Exists(Carpeta + Archivo))
            {
                // .docx is swapped for .doc and otherwise .doc for .docx, so "X.doc" is retried as
                // "X.docx"; a name with neither is left unchanged and ends in the not-found
                // message.
                if (Archivo.IndexOf(".docx") > 0)
                    Archivo = Archivo.Replace(".docx", ".doc");
                else
                    Archivo = Archivo.Replace(".doc", ".docx");
                if (!File.Exists(Carpeta + Archivo))
                {
                    MessageBox.Show("Archivo " + Carpeta + Archivo + ", no existe en la carpeta DocAsuntos", "Mensaje de advertencia");
                    return;
                }
            }
            try
            {
                // Opened and closed at once only to test access; the exception means the file is
                // held elsewhere.
                using (Stream elArchivo = new FileStream(Carpeta + Archivo, FileMode.Open)) { }
            }
            catch
            {
                MessageBox.Show("Documento se encuentra en uso");
                return;
            }
            ControlGlosario.Apertura_Glosario();
            Documentos.Abrir_Word(Carpeta + Archivo);
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
