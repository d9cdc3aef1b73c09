/*
 * Shows every ACTOS record in an editable grid and writes edits back with one UPDATE per grid row,
 * matched by the hidden C_ACTO cell. Load applies permission checks and fills the grid through
 * Cargo_Resumidos. Adding and deleting both save all grid rows first through frmActos_FormClosed
 * and then reload from the database, so edits are kept before the grid is cleared. A delete is
 * refused while any ASUNTOS row refers to the act, and checkbox edits are committed at once so the
 * save reads what the user sees.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VelsaRa.Clases;
namespace VelsaRa.CapaGestion
{
    public partial class frmActos : Form
    {
        public frmActos()
        {
            InitializeComponent();
        }

        private void frmActos_Load(object sender, EventArgs e)
        {
            // Keeps only the designer columns; rows are filled by hand using cell names.
            dgPartes.AutoGenerateColumns = false;
            // Permission codes control the add button, the delete column and whether the grid can
            // be edited.
            if (Varias.Permiso(Program.Variables.WC_Usuario, 35)) Alta.Visible = true;
            if (!Varias.Permiso(Program.Variables.WC_Usuario, 43)) dgPartes.Columns["Borrar"].Visible = false;
            if (!Varias.Permiso(Program.Variables.WC_Usuario, 44)) dgPartes.ReadOnly = true;
            Cargo_Resumidos();
        }

        private void Cargo_Resumidos()
        {
            //Refrescar Grilla
            dgPartes.Rows.Clear();
            // The connection is never opened here because SqlDataAdapter.Fill opens and closes a
            // closed connection by itself.
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string cSql = "SELECT * from ACTOS ORDER BY ACTO, RESUMIDO";
            SqlDataAdapter da = new SqlDataAdapter(cSql, cnn);
            DataTable dt = new DataTable();
            da.Fill(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                int n = dgPartes.Rows.Add();
                dgPartes.Rows[n].Cells["C_ACTO"].Value = row["C_ACTO"].ToString();
                dgPartes.Rows[n].Cells["ACTO"].Value = row["ACTO"].ToString();
                dgPartes.Rows[n].Cells["RESUMIDO"].Value = row["RESUMIDO"].ToString();
                dgPartes.Rows[n].Cells["INSCRIBE"].Value = row["INSCRIBE"].ToString();
                dgPartes.Rows[n].Cells["REGISTRO"].Value = row["REGISTRO"].ToString();
                dgPartes.Rows[n].Cells["RET_ITI"].Value = row["RET_ITI"].ToString();
                dgPartes.Rows[n].Cells["RET_GAN"].Value = row["RET_GAN"].ToString();
            }
            cnn.Close();
        }

        private void salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Alta_Click(object sender, EventArgs e)
        {
            // Saves the current grid edits first, because the reload that runs when the dialog
            // closes clears the grid.
            frmActos_FormClosed(this, null);
            int n = dgPartes.Rows.Add();
            // This placeholder row is keyed 0 and is removed when Cargo_Resumidos clears the grid
            // after the dialog closes.
            dgPartes.Rows[n].Cells["C_ACTO"].Value = 0;
            frmActo f = new frmActo();
            // ShowDialog blocks until the dialog closes, and then this handler reloads the grid.
            f.FormClosed += new FormClosedEventHandler(frmActo_FormClosed);
            f.ShowDialog();
        }

        private void frmActo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cargo_Resumidos();
        }

        private void dgPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on data rows of the delete column go on; header clicks have RowIndex -1.
            if (e.RowIndex < 0 || dgPartes.Columns[e.ColumnIndex].Name != "Borrar") return;
            ///Verificar que el Acto no tenga Asuntos previos cargados
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string sqlConsulta = "SELECT * from ASUNTOS WHERE C_ACTO = @C_ACTO";
            SqlCommand myCommandConsulta = new SqlCommand(sqlConsulta, cnn);
            myCommandConsulta.Parameters.AddWithValue("@C_ACTO", dgPartes.Rows[e.RowIndex].Cells["C_ACTO"].Value ?? DBNull.Value);
            SqlDataReader myReader = null;
            cnn.Open();
            myReader = myCommandConsulta.ExecuteReader();
            // Shows the first referencing asunto and returns, so the user sees at most one message
            // and nothing is deleted.
            if (myReader.HasRows)
            {
               while (myReader.Read())
               {
                  MessageBox.Show("El acto notarial que desea ELIMINAR pertenece al Asunto N° " + myReader["C_ASUNTO"].ToString() + ". No se podrá borrar.", "Control de Actos Notariales");
                  cnn.Close();
                  return;
               }
            }
            cnn.Close();
            if (MessageBox.Show("Está por ELIMINAR el Acto" + Environment.NewLine + dgPartes.Rows[e.RowIndex].Cells["ACTO"].Value + Environment.NewLine + "¿Confirma la eliminación?", "Eliminación de ACTOS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            string consulta = "DELETE FROM ACTOS WHERE C_ACTO = @C_ACTO";
            cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand myCommand = new SqlCommand(consulta, cnn);
            myCommand.Parameters.AddWithValue("@C_ACTO", dgPartes.Rows[e.RowIndex].Cells["C_ACTO"].Value ?? DBNull.Value);
            cnn.Open();
            myCommand.ExecuteNonQuery();
            cnn.Close();
            // Saves the remaining rows and then reloads. The deleted act's UPDATE matches no
            // record and changes nothing.
            frmActos_FormClosed(this, null);
            Cargo_Resumidos();
        }

        private void frmActos_FormClosed(object sender, FormClosedEventArgs e)
        {
			// Runs when the form closes and is also called directly before an add or a delete.
			// Each row opens its own connection and runs one UPDATE, and a row whose C_ACTO
			// matches no record, such as 0, updates nothing.
			for (int i = 0; i < dgPartes.Rows.Count; i++)
            {
                SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
                string consulta = "UPDATE ACTOS SET ACTO = @ACTO, " +
                                   "RESUMIDO = @RESUMIDO, " +
                                   "INSCRIBE = @INSCRIBE, " +
                                   "REGISTRO = @REGISTRO, " +
                                   "RET_ITI = @RET_ITI, " +
                                   "RET_GAN = @RET_GAN" +
                                   " WHERE C_ACTO = @C_ACTO";
                SqlCommand myCommand = new SqlCommand(consulta, cnn);
                myCommand.Parameters.AddWithValue("@ACTO", Convert.ToString(dgPartes.Rows[i].Cells["ACTO"].Value));
                myCommand.Parameters.AddWithValue("@RESUMIDO", Convert.ToString(dgPartes.Rows[i].Cells["RESUMIDO"].Value));
                // Each checkbox value is turned into a bool and then an Int16, so checked is
                // stored as 1 and unchecked or null as 0.
                myCommand.Parameters.AddWithValue("@INSCRIBE", Convert.ToInt16(Convert.ToBoolean(dgPartes.Rows[i].Cells["INSCRIBE"].Value)));
                myCommand.Parameters.AddWithValue("@REGISTRO", Convert.ToInt16(Convert.ToBoolean(dgPartes.Rows[i].Cells["REGISTRO"].Value)));
                myCommand.Parameters.AddWithValue("@RET_ITI", Convert.ToInt16(Convert.ToBoolean(dgPartes.Rows[i].Cells["RET_ITI"].Value)));
                myCommand.Parameters.AddWithValue("@RET_GAN", Convert.ToInt16(Convert.ToBoolean(dgPartes.Rows[i].Cells["RET_GAN"].Value)));
                myCommand.Parameters.AddWithValue("@C_ACTO", dgPartes.Rows[i].Cells["C_ACTO"].Value ?? DBNull.Value);
                cnn.Open();
                myCommand.ExecuteNonQuery();
                cnn.Close();
            }
        }

        private void dgPartes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits a pending checkbox toggle right away, so the value the save loop reads
            // matches what is shown.
            if (dgPartes.IsCurrentCellDirty)
            {
                dgPartes.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgPartes_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // The same commit runs on each dirty-state change, so a toggle is committed even if
            // the click handler did not catch it.
            if (dgPartes.IsCurrentCellDirty)
            {
                dgPartes.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
     }
}
