/*
 * Shows every row of T_PARTES with its UIF value in an editable grid column and writes all of them
 * back on Confirmar. The choices offered are the distinct UIF values already present in the table.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    /// <summary>
    /// Tipos de parte para la UIF: qué rol (VENDEDOR / ADQUIRENTE) toma cada tipo de parte
    /// (T_PARTES.UIF) al cargar el reporte sistemático de operaciones.
    /// </summary>
    public partial class frmUIF_PARTES : Form
    {
        public frmUIF_PARTES()
        {
            InitializeComponent();
        }

        private void frmUIF_PARTES_Load(object sender, EventArgs e)
        {
            dgPartes.Rows.Clear();
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT * FROM T_PARTES ORDER BY CODIGO, DESCRIPCION", Conexion);
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            while (Registro.Read())
            {
                // Each distinct value is added to the combo column's items once, before it is put
                // in a cell, so every cell value is among the column's items.
                string WUIF = Registro["UIF"].ToString().Trim();
                if (!UIF.Items.Contains(WUIF)) UIF.Items.Add(WUIF);
                int i = dgPartes.Rows.Add();
                dgPartes.Rows[i].Cells["C_PARTE"].Value = Registro["C_PARTE"].ToString();
                dgPartes.Rows[i].Cells["DESCRIPCION"].Value = Registro["DESCRIPCION"].ToString().Trim();
                dgPartes.Rows[i].Cells["UIF"].Value = WUIF;
            }
            Conexion.Close();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            // Commits an edit still in progress so its value is read below.
            dgPartes.EndEdit();
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            Conexion.Open();
            // One UPDATE per grid row, changed or not, all on one open connection.
            foreach (DataGridViewRow Fila in dgPartes.Rows)
            {
                SqlCommand Comando = new SqlCommand("UPDATE T_PARTES SET UIF = @UIF WHERE C_PARTE = @C_PARTE", Conexion);
                Comando.Parameters.AddWithValue("@UIF", Convert.ToString(Fila.Cells["UIF"].Value));
                Comando.Parameters.AddWithValue("@C_PARTE", Convert.ToInt32(Fila.Cells["C_PARTE"].Value));
                Comando.ExecuteNonQuery();
            }
            Conexion.Close();
            this.Close();
        }

        private void dgPartes_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a combo choice as soon as it is made instead of waiting for the cell to lose
            // focus.
            if (dgPartes.IsCurrentCellDirty) dgPartes.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
