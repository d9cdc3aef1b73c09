/*
 * Maintains the notarial districts of one province and the partidos that each district covers. The
 * left grid lists the districts. The selected district, held in WC_PartidoNotarial, drives the
 * right grid, which lists every partido of the province with a check mark on those linked to it.
 * Renaming a district, ticking a partido, and adding or deleting a district each write straight to
 * the database. WCargando is raised while a grid is refilled, so the edit handlers ignore the
 * events the refill raises.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VelsaRa.CapaGestion
{
    // Partidos notariales de una provincia (PARTIDOS_NOTARIAL) y los partidos que abarca cada uno (PARTIDOS_NOTARIAL_PBA).
    public partial class frmPartidosNot : Form
    {
        int WC_Provincia = 0;
        /// <summary>
        /// 0 means no district is selected, and in that case the partido grid and Borrar are
        /// disabled.
        /// </summary>
        int WC_PartidoNotarial = 0;
        bool WCargando = false;

        public frmPartidosNot(int C_Provincia)
        {
            InitializeComponent();
            WC_Provincia = C_Provincia;
        }

        private void frmPartidosNot_Load(object sender, EventArgs e)
        {
            Cargo_Notariales();
        }

        private void Cargo_Notariales()
        {
            WCargando = true;
            dgNotarial.Rows.Clear();
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter G = new SqlDataAdapter("SELECT C_PARTIDO_NOTARIAL, DESCRIPCION FROM PARTIDOS_NOTARIAL WHERE C_PROVINCIA = " + WC_Provincia + " ORDER BY DESCRIPCION", Conn);
            DataTable W0 = new DataTable();
            G.Fill(W0);
            foreach (DataRow Row in W0.Rows)
            {
                int i = dgNotarial.Rows.Add();
                dgNotarial.Rows[i].Cells["C_PARTIDO_NOTARIAL"].Value = Row["C_PARTIDO_NOTARIAL"].ToString();
                dgNotarial.Rows[i].Cells["DESCRIPCION"].Value = Row["DESCRIPCION"].ToString().Trim();
            }
            WCargando = false;
            WC_PartidoNotarial = 0;
            // After each reload the first district in alphabetical order becomes current,
            // whichever district was selected before.
            if (dgNotarial.Rows.Count > 0) WC_PartidoNotarial = Convert.ToInt32(dgNotarial.Rows[0].Cells["C_PARTIDO_NOTARIAL"].Value);
            Cargo_Partidos();
        }

        private void Cargo_Partidos()
        {
            WCargando = true;
            dgPartidos.Rows.Clear();
            Borrar.Enabled = WC_PartidoNotarial != 0;
            dgPartidos.Enabled = WC_PartidoNotarial != 0;
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            // The district filter sits in the LEFT JOIN condition, not in WHERE. Every partido of
            // the province therefore appears, and C_PARTIDO_NOTARIAL is NULL exactly where the
            // partido is not linked to this district.
            SqlDataAdapter G = new SqlDataAdapter("SELECT PARTIDOS.C_PARTIDO, PARTIDOS.PARTIDO, PARTIDOS_NOTARIAL_PBA.C_PARTIDO_NOTARIAL FROM PARTIDOS LEFT JOIN PARTIDOS_NOTARIAL_PBA " +
                " ON PARTIDOS_NOTARIAL_PBA.C_PARTIDO = PARTIDOS.C_PARTIDO AND PARTIDOS_NOTARIAL_PBA.C_PARTIDO_NOTARIAL = " + WC_PartidoNotarial +
                " WHERE PARTIDOS.C_PROVINCIA = " + WC_Provincia + " ORDER BY PARTIDOS.PARTIDO", Conn);
            DataTable W0 = new DataTable();
            G.Fill(W0);
            foreach (DataRow Row in W0.Rows)
            {
                int i = dgPartidos.Rows.Add();
                dgPartidos.Rows[i].Cells["C_PARTIDO"].Value = Row["C_PARTIDO"].ToString();
                dgPartidos.Rows[i].Cells["PARTIDO"].Value = Row["PARTIDO"].ToString().Trim();
                dgPartidos.Rows[i].Cells["INCLUIDO"].Value = Row["C_PARTIDO_NOTARIAL"] != DBNull.Value;
            }
            WCargando = false;
        }

        private void dgNotarial_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            WC_PartidoNotarial = Convert.ToInt32(dgNotarial.Rows[e.RowIndex].Cells["C_PARTIDO_NOTARIAL"].Value);
            Cargo_Partidos();
        }

        /// <summary>
        /// Renames a district after its cell is edited. Blank names are ignored, and the name is
        /// stored in upper case while the grid keeps the typed text until the next reload.
        /// </summary>
        private void dgNotarial_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (WCargando || e.RowIndex < 0) return;
            string WDescripcion = Convert.ToString(dgNotarial.Rows[e.RowIndex].Cells["DESCRIPCION"].Value).Trim();
            if (WDescripcion == "") return;
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("UPDATE PARTIDOS_NOTARIAL SET DESCRIPCION = @DESCRIPCION WHERE C_PARTIDO_NOTARIAL = @C_PARTIDO_NOTARIAL", Conn);
            Comando.Parameters.AddWithValue("@DESCRIPCION", WDescripcion.ToUpper());
            Comando.Parameters.AddWithValue("@C_PARTIDO_NOTARIAL", Convert.ToInt32(dgNotarial.Rows[e.RowIndex].Cells["C_PARTIDO_NOTARIAL"].Value));
            Conn.Open();
            Comando.ExecuteNonQuery();
            Conn.Close();
        }

        /// <summary>
        /// Commits a checkbox click at once, so CellValueChanged fires on the click itself and not
        /// when the cell loses focus.
        /// </summary>
        private void dgPartidos_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgPartidos.IsCurrentCellDirty) dgPartidos.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgPartidos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (WCargando || e.RowIndex < 0 || WC_PartidoNotarial == 0 || dgPartidos.Columns[e.ColumnIndex].Name != "INCLUIDO") return;
            int WC_Partido = Convert.ToInt32(dgPartidos.Rows[e.RowIndex].Cells["C_PARTIDO"].Value);
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            // First removes the partido from any district, not only the current one, and a tick
            // then inserts the link to the current district. For example, ticking partido 5 while
            // district 3 is selected moves it out of district 2. Unticking only deletes.
            SqlCommand Comando = new SqlCommand("DELETE FROM PARTIDOS_NOTARIAL_PBA WHERE C_PARTIDO = " + WC_Partido, Conn);
            Conn.Open();
            Comando.ExecuteNonQuery();
            if (Convert.ToBoolean(dgPartidos.Rows[e.RowIndex].Cells["INCLUIDO"].Value))
            {
                Comando = new SqlCommand("INSERT INTO PARTIDOS_NOTARIAL_PBA (C_PARTIDO_NOTARIAL, C_PARTIDO) VALUES (" + WC_PartidoNotarial + ", " + WC_Partido + ")", Conn);
                Comando.ExecuteNonQuery();
            }
            Conn.Close();
        }

        private void Agregar_Click(object sender, EventArgs e)
        {
            // A cancelled or blank InputBox returns an empty string, so nothing is added.
            string WDescripcion = Microsoft.VisualBasic.Interaction.InputBox("Nombre del partido notarial", "Partido notarial", "", -1, -1).Trim();
            if (WDescripcion == "") return;
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT MAX(C_PARTIDO_NOTARIAL) FROM PARTIDOS_NOTARIAL", Conn);
            Conn.Open();
            object WMaximo = Comando.ExecuteScalar();
            // The new code is the maximum over the whole table, across all provinces, plus one. An
            // empty table starts at 1.
            int WCodigo = (WMaximo == null || WMaximo == DBNull.Value) ? 1 : Convert.ToInt32(WMaximo) + 1;
            Comando = new SqlCommand("INSERT INTO PARTIDOS_NOTARIAL (C_PARTIDO_NOTARIAL, C_PROVINCIA, DESCRIPCION) VALUES (@C_PARTIDO_NOTARIAL, @C_PROVINCIA, @DESCRIPCION)", Conn);
            Comando.Parameters.AddWithValue("@C_PARTIDO_NOTARIAL", WCodigo);
            Comando.Parameters.AddWithValue("@C_PROVINCIA", WC_Provincia);
            Comando.Parameters.AddWithValue("@DESCRIPCION", WDescripcion.ToUpper());
            Comando.ExecuteNonQuery();
            Conn.Close();
            Cargo_Notariales();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            if (WC_PartidoNotarial == 0) return;
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            // Deletion is refused while any notary still references the district.
            SqlCommand Comando = new SqlCommand("SELECT COUNT(*) FROM NOTARIOS WHERE C_PARTIDO_NOTARIAL = " + WC_PartidoNotarial, Conn);
            Conn.Open();
            int WNotarios = Convert.ToInt32(Comando.ExecuteScalar());
            Conn.Close();
            if (WNotarios > 0)
            {
                MessageBox.Show("El partido notarial tiene notarios asignados");
                return;
            }
            if (MessageBox.Show("¿Borra el partido notarial?", "Partidos notariales", MessageBoxButtons.YesNo) == DialogResult.No) return;
            Conn.Open();
            // The partido links are deleted before the district itself.
            Comando = new SqlCommand("DELETE FROM PARTIDOS_NOTARIAL_PBA WHERE C_PARTIDO_NOTARIAL = " + WC_PartidoNotarial, Conn);
            Comando.ExecuteNonQuery();
            Comando = new SqlCommand("DELETE FROM PARTIDOS_NOTARIAL WHERE C_PARTIDO_NOTARIAL = " + WC_PartidoNotarial, Conn);
            Comando.ExecuteNonQuery();
            Conn.Close();
            Cargo_Notariales();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
