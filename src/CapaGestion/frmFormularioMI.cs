/*
 * Edits the print layout of one form record. Load reads the form's description from T_FORMULARIOS
 * for the window title, then fills the grid from T_FORMULARIOS_PRINT. Confirmar checks every grid
 * row first, then replaces all stored layout rows for that form with the grid contents in one
 * transaction. The form code given to the constructor is the key for every query, so load and save
 * always work on the same form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    // Diseño de un formulario preimpreso: qué dato va en cada posición (T_FORMULARIOS_PRINT), en milímetros.
    public partial class frmFormularioMI : Form
    {
        private int WC_formulario = 0;
        private int WC_Jurisdiccion = 0;

        /// <summary>
        /// Only stores the codes; the grid is filled later by the Load handler, after the controls
        /// built by InitializeComponent exist.
        /// </summary>
        public frmFormularioMI(int C_FORMULARIO, int C_Jurisdiccion)
        {
            InitializeComponent();
            WC_formulario = C_FORMULARIO;
            WC_Jurisdiccion = C_Jurisdiccion;
        }

        private void frmFormularioMI_Load(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("SELECT * FROM T_FORMULARIOS WHERE C_FORMULARIO = " + WC_formulario, con);
            con.Open();
            SqlDataReader reg = cmd.ExecuteReader();
            // If no T_FORMULARIOS row matches, the title stays as set in the designer and the grid
            // still loads.
            if (reg.Read()) this.Text = "Diseño de " + reg["DESCRIPCION"].ToString().Trim();
            con.Close();
            Cargo_Grilla();
        }

        private void Cargo_Grilla()
        {
            // Clearing first keeps a repeated load from appending the same rows twice.
            dtFormulario.Rows.Clear();
            SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);
            // Sorting by Y, then X lists fields from top to bottom, and left to right within one
            // line of the form.
            SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM T_FORMULARIOS_PRINT WHERE C_FORMULARIO = @C_FORMULARIO ORDER BY Y, X", con);
            da.SelectCommand.Parameters.AddWithValue("@C_FORMULARIO", WC_formulario);
            DataTable tabla = new DataTable();
            da.Fill(tabla);
            for (int t = 0; t < tabla.Rows.Count; t++)
            {
                var dr = tabla.Rows[t];
                int i = dtFormulario.Rows.Add();
                // Text columns are trimmed, and a database null becomes an empty cell, because
                // DBNull.ToString gives an empty string.
                foreach (string WColumna in new[] { "C_CAMPO", "DESCRIPCION", "ARCHIVO", "CAMPO", "X", "Y", "ANCHO1", "ANCHO2", "RELLENO", "SALTO" })
                    dtFormulario.Rows[i].Cells[WColumna].Value = dr[WColumna].ToString().Trim();
                // Convert.ToBoolean does not accept DBNull, so these three columns need a value in
                // every stored row.
                dtFormulario.Rows[i].Cells["MEMO"].Value = Convert.ToBoolean(dr["MEMO"]);
                dtFormulario.Rows[i].Cells["JUSTIFICADO"].Value = Convert.ToBoolean(dr["JUSTIFICADO"]);
                dtFormulario.Rows[i].Cells["MAYUSCULA"].Value = Convert.ToBoolean(dr["MAYUSCULA"]);
            }
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value is included in the checks and the
            // save.
            dtFormulario.EndEdit();
            foreach (DataGridViewRow row in dtFormulario.Rows)
            {
                // Skips the grid's blank placeholder row for new entries.
                if (row.IsNewRow) continue;
                // Checking stops at the first bad row and nothing is written, so the stored layout
                // stays as it was.
                if (Convert.ToString(row.Cells["C_CAMPO"].Value).Trim() == "")
                {
                    MessageBox.Show("Falta el código de campo en la fila " + (row.Index + 1));
                    return;
                }
                // A blank numeric cell is set to "0" before it is checked, so an empty ANCHO2 is
                // saved as 0. RELLENO is not in this list and is saved as text.
                foreach (string WColumna in new[] { "X", "Y", "ANCHO1", "ANCHO2", "SALTO" })
                {
                    if (Convert.ToString(row.Cells[WColumna].Value).Trim() == "") row.Cells[WColumna].Value = "0";
                    if (!Varias.EsEntero(Convert.ToString(row.Cells[WColumna].Value)))
                    {
                        MessageBox.Show("El valor " + WColumna + " de la fila " + (row.Index + 1) + " debe ser numérico y entero");
                        return;
                    }
                }
            }

            SqlConnection con = new SqlConnection(Program.Variables.WBaseMG);
            con.Open();
            // Delete and inserts share one transaction. If any step throws, the rollback restores
            // the previous rows and the error is rethrown.
            SqlTransaction tran = con.BeginTransaction();
            try
            {
            SqlCommand cmd = new SqlCommand("DELETE FROM T_FORMULARIOS_PRINT WHERE C_FORMULARIO = @C_FORMULARIO", con, tran);
            cmd.Parameters.AddWithValue("@C_FORMULARIO", WC_formulario);
            cmd.ExecuteNonQuery();
            foreach (DataGridViewRow row in dtFormulario.Rows)
            {
                if (row.IsNewRow) continue;
                cmd = new SqlCommand("INSERT INTO T_FORMULARIOS_PRINT (C_FORMULARIO, C_CAMPO, DESCRIPCION, CAMPO, ARCHIVO, X, Y, ANCHO1, ANCHO2, RELLENO, SALTO, MEMO, JUSTIFICADO, MAYUSCULA) " +
                                     "VALUES (@C_FORMULARIO, @C_CAMPO, @DESCRIPCION, @CAMPO, @ARCHIVO, @X, @Y, @ANCHO1, @ANCHO2, @RELLENO, @SALTO, @MEMO, @JUSTIFICADO, @MAYUSCULA)", con, tran);
                cmd.Parameters.AddWithValue("@C_FORMULARIO", WC_formulario);
                cmd.Parameters.AddWithValue("@C_CAMPO", Convert.ToString(row.Cells["C_CAMPO"].Value).Trim());
                cmd.Parameters.AddWithValue("@DESCRIPCION", Convert.ToString(row.Cells["DESCRIPCION"].Value).Trim());
                // CAMPO and ARCHIVO are saved in upper case, while C_CAMPO and DESCRIPCION are
                // only trimmed.
                cmd.Parameters.AddWithValue("@CAMPO", Convert.ToString(row.Cells["CAMPO"].Value).Trim().ToUpper());
                cmd.Parameters.AddWithValue("@ARCHIVO", Convert.ToString(row.Cells["ARCHIVO"].Value).Trim().ToUpper());
                cmd.Parameters.AddWithValue("@X", Convert.ToInt32(row.Cells["X"].Value));
                cmd.Parameters.AddWithValue("@Y", Convert.ToInt32(row.Cells["Y"].Value));
                cmd.Parameters.AddWithValue("@ANCHO1", Convert.ToInt32(row.Cells["ANCHO1"].Value));
                cmd.Parameters.AddWithValue("@ANCHO2", Convert.ToInt32(row.Cells["ANCHO2"].Value));
                cmd.Parameters.AddWithValue("@RELLENO", Convert.ToString(row.Cells["RELLENO"].Value));
                cmd.Parameters.AddWithValue("@SALTO", Convert.ToInt32(row.Cells["SALTO"].Value));
                // An unchecked checkbox cell can hold null, and Convert.ToBoolean(null) returns
                // false.
                cmd.Parameters.AddWithValue("@MEMO", Convert.ToBoolean(row.Cells["MEMO"].Value));
                cmd.Parameters.AddWithValue("@JUSTIFICADO", Convert.ToBoolean(row.Cells["JUSTIFICADO"].Value));
                cmd.Parameters.AddWithValue("@MAYUSCULA", Convert.ToBoolean(row.Cells["MAYUSCULA"].Value));
                cmd.ExecuteNonQuery();
            }
            tran.Commit();
            }
            catch
            {
                tran.Rollback();
                con.Close();
                throw;
            }
            con.Close();
            MessageBox.Show("Se grabó el diseño del formulario");
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
