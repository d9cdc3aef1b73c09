/*
 * Lists the active automatic documents from T_ESCRITOS and, when a row is clicked, reads that
 * document's template file and shows every distinct [CAMPOSnnnn] marker found in it. The load
 * handler fills the DESCRIPCION and DOC cells, and the click handler joins DOC to the template
 * folder in Program.Variables.WDocMG.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Prueba de escritos: los campos [CAMPOSnnnn] que usa el modelo de cada escrito automático (T_ESCRITOS).
    public partial class frmEscritosCampos : Form
    {
        public frmEscritosCampos()
        {
            InitializeComponent();
        }

        private void frmEscritosCampos_Load(object sender, EventArgs e)
        {
            // Fill opens and closes the connection itself, so no explicit Open is needed here.
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter("SELECT C_ESCRITO, DESCRIPCION, DOC FROM T_ESCRITOS WHERE BAJA = 0 ORDER BY DESCRIPCION", cnn);
            DataTable dt = new DataTable();
            da.Fill(dt);
            foreach (DataRow row in dt.Rows)
            {
                int n = dgEscritos.Rows.Add();
                dgEscritos.Rows[n].Cells["DESCRIPCION"].Value = row["DESCRIPCION"].ToString();
                dgEscritos.Rows[n].Cells["DOC"].Value = row["DOC"].ToString();
            }
        }

        private void dgEscritos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header report RowIndex -1 and carry no file name.
            if (e.RowIndex < 0) return;
            lCampos.Items.Clear();
            string Modelo = Path.Combine(Program.Variables.WDocMG, Convert.ToString(dgEscritos.Rows[e.RowIndex].Cells["DOC"].Value));
            if (!File.Exists(Modelo))
            {
                MessageBox.Show("No existe el modelo " + Modelo, "Campos de escritos");
                return;
            }
            byte[] Contenido = File.ReadAllBytes(Modelo);
            SortedSet<string> Campos = new SortedSet<string>();
            // The bytes are decoded twice, as the system ANSI code page and as UTF-16, so markers
            // stored in either form are found. The sorted set drops repeats from both passes. A
            // marker must be "[CAMPOS", exactly four digits and "]": [CAMPOS0012] matches,
            // [CAMPOS12] does not.
            foreach (string Texto in new string[] { Encoding.Default.GetString(Contenido), Encoding.Unicode.GetString(Contenido) })
                foreach (Match Campo in Regex.Matches(Texto, @"\[CAMPOS\d{4}\]"))
                    Campos.Add(Campo.Value);
            foreach (string Campo in Campos) lCampos.Items.Add(Campo);
            lTotal.Text = Campos.Count + " campos en " + Path.GetFileName(Modelo);
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
