using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Búsqueda de notas rápidas: deja el ID_GLOSARIO elegido en Program.Variables.WC_Entero (0 si ninguno).
    public partial class frmBGlosario : Form
    {
        public frmBGlosario()
        {
            InitializeComponent();
        }

        private void frmBGlosario_Load(object sender, EventArgs e)
        {
            Program.Variables.WC_Entero = 0;
            Cargo_Glosarios();
        }

        private void Cargo_Glosarios()
        {
            dtGlosario.Rows.Clear();
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter Adaptador = new SqlDataAdapter("SELECT ID_GLOSARIO, TERMINO, CONTENIDO FROM GLOSARIO WHERE TERMINO LIKE @BUSCAR OR CONTENIDO LIKE @BUSCAR ORDER BY TERMINO", Conexion);
            Adaptador.SelectCommand.Parameters.AddWithValue("@BUSCAR", "%" + textBuscar.Text.Trim() + "%");
            DataTable WTabla = new DataTable();
            Adaptador.Fill(WTabla);
            foreach (DataRow WFila in WTabla.Rows)
            {
                int n = dtGlosario.Rows.Add();
                dtGlosario.Rows[n].Cells["ID_GLOSARIO"].Value = WFila["ID_GLOSARIO"].ToString();
                dtGlosario.Rows[n].Cells["TERMINO"].Value = WFila["TERMINO"].ToString().Trim();
                dtGlosario.Rows[n].Cells["CONTENIDO"].Value = WFila["CONTENIDO"].ToString().Trim();
            }
            Conexion.Close();
        }

        private void textBuscar_TextChanged(object sender, EventArgs e)
        {
            Cargo_Glosarios();
        }

        private void dtGlosario_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            Program.Variables.WC_Entero = Convert.ToInt32(dtGlosario.Rows[e.RowIndex].Cells["ID_GLOSARIO"].Value);
            this.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Program.Variables.WC_Entero = 0;
            this.Close();
        }
    }
}
