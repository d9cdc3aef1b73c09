/*
 * Searches DOCUMENTOS, joined to ASUNTOS for the matter heading, by three optional filters: asunto
 * number, description fragment and heading fragment. Matches are listed in a grid, and
 * double-clicking a row opens that file through frmBDocumentos.Abrir_Documento. A filter is added
 * only when its box is not empty, so leaving all three empty lists every document.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    public partial class frmDocumentos : Form
    {
        public frmDocumentos()
        {
            InitializeComponent();
        }

        private void Buscar_Click(object sender, EventArgs e)
        {
            // The asunto must be an integer when given; the Convert.ToInt32 below relies on this.
            if (txtAsunto.Text.Trim() != "" && !Clases.Varias.EsEntero(txtAsunto.Text.Trim()))
            {
                MessageBox.Show("El N° de asunto debe ser un número entero", "Consulta de escritos");
                return;
            }
            // "WHERE 1 = 1" lets each filter append " AND ..." without tracking which one comes
            // first. The LEFT JOIN keeps documents whose asunto has no ASUNTOS row, with an empty
            // heading, unless the heading filter is used.
            string WSql = "SELECT DOCUMENTOS.C_ASUNTO, ASUNTOS.ENCAB, DOCUMENTOS.DESCRIPCION, DOCUMENTOS.NOMBRE FROM DOCUMENTOS LEFT JOIN ASUNTOS ON ASUNTOS.C_ASUNTO = DOCUMENTOS.C_ASUNTO WHERE 1 = 1";
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand();
            if (txtAsunto.Text.Trim() != "")
            {
                WSql += " AND DOCUMENTOS.C_ASUNTO = @C_ASUNTO";
                cmd.Parameters.AddWithValue("@C_ASUNTO", Convert.ToInt32(txtAsunto.Text.Trim()));
            }
            if (txtDescripcion.Text.Trim() != "")
            {
                // The '%' wrapping happens in SQL around the parameter, so the text matches
                // anywhere. Any '%' or '_' the user types still acts as a wildcard.
                WSql += " AND DOCUMENTOS.DESCRIPCION LIKE '%' + @DESCRIPCION + '%'";
                cmd.Parameters.AddWithValue("@DESCRIPCION", txtDescripcion.Text.Trim());
            }
            if (txtEncabezamiento.Text.Trim() != "")
            {
                WSql += " AND ASUNTOS.ENCAB LIKE '%' + @ENCAB + '%'";
                cmd.Parameters.AddWithValue("@ENCAB", txtEncabezamiento.Text.Trim());
            }
            // The newest asunto numbers come first, then file names in order.
            cmd.CommandText = WSql + " ORDER BY DOCUMENTOS.C_ASUNTO DESC, DOCUMENTOS.NOMBRE";
            cmd.Connection = cnn;
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            // The grid is rebuilt on every search; null columns show as "" because DBNull converts
            // to an empty string.
            dgEscritos.Rows.Clear();
            foreach (DataRow row in dt.Rows)
            {
                int n = dgEscritos.Rows.Add();
                dgEscritos.Rows[n].Cells["C_ASUNTO"].Value = row["C_ASUNTO"].ToString();
                dgEscritos.Rows[n].Cells["ENCAB"].Value = row["ENCAB"].ToString();
                dgEscritos.Rows[n].Cells["DESCRIPCION"].Value = row["DESCRIPCION"].ToString();
                dgEscritos.Rows[n].Cells["NOMBRE"].Value = row["NOMBRE"].ToString();
            }
            if (dt.Rows.Count == 0) MessageBox.Show("No se encontraron escritos", "Consulta de escritos");
        }

        private void dgEscritos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            frmBDocumentos.Abrir_Documento(dgEscritos.Rows[e.RowIndex].Cells["NOMBRE"].Value.ToString());
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
