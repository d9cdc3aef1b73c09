/*
 * Lets a user view and edit billing concepts in a grid backed by T_CONCEPTOS_FACTURACION. On load,
 * permission codes 100, 101 and 102 decide which of the Alta, Borrar and Modificar buttons appear;
 * the IVA combo column is filled from T_CONDICIONES_AFIP and the rows are read by
 * Cargo_Descripcion. Each mode button unlocks a different set of columns and shows Confirmar.
 * Confirmar then writes every grid row back to the database, as an insert, update or delete
 * depending on the hidden C_ID cell and the Borrado checkbox, and closes the form.
 */
using VelsaRa.Clases;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaFacturación
{
    public partial class frmConceptos : Form
    {
        public frmConceptos()
        {
            InitializeComponent();
        }

        private void frmConceptos_Load(object sender, System.EventArgs e)
        {
            // The Borrado checkbox column stays hidden until ABorrar_Click shows it;
            // Confirmar_Click treats a visible, checked Borrado cell as a delete request.
            dtDesc.Columns["Borrado"].Visible = false;
            Salir.Visible = true;
            if (Varias.Permiso(Program.Variables.WC_Usuario, 100) || Varias.Permiso(Program.Variables.WC_Usuario, 101) || Varias.Permiso(Program.Variables.WC_Usuario, 102))
            {
                if (Varias.Permiso(Program.Variables.WC_Usuario, 100)) AConcepto.Visible = true;
                if (Varias.Permiso(Program.Variables.WC_Usuario, 101)) ABorrar.Visible = true;
                if (Varias.Permiso(Program.Variables.WC_Usuario, 102)) AModificar.Visible = true;
            }
            // The combo column lists conditions with IVA = 1 and codes 1 to 6, showing DESCRIPCION
            // and storing C_ID. The integer C_CONDICION_AFIP later put in each IVA cell has to be
            // one of these codes for the cell to display it.
            DataGridViewComboBoxColumn cbocelda = (DataGridViewComboBoxColumn)dtDesc.Columns["IVA"];
            cbocelda.DataSource = null;
            cbocelda.Items.Clear();
            AutoCompleteStringCollection coleccion = new AutoCompleteStringCollection();
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter("select C_CONDICION_AFIP AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION from T_CONDICIONES_AFIP WHERE IVA = 1 AND C_CONDICION_AFIP > 0 AND C_CONDICION_AFIP < 7 ORDER BY DESCRIPCION", conn);
            DataTable dt = new DataTable();
            da.Fill(dt);
            for (int ix = 0; ix < dt.Rows.Count; ix++)
            {
                DataRow row = dt.Rows[ix];
                coleccion.Add(row["DESCRIPCION"].ToString());
                cbocelda.DataSource = dt;
                cbocelda.DisplayMember = "DESCRIPCION";
                cbocelda.ValueMember = "C_ID";
            }
            conn.Close();
            // Rows are loaded only after the combo's data source is set, so their IVA values can
            // be matched against it.
            Cargo_Descripcion();
        }

        /// <summary>
        /// Locks columns 1 to 4 (DESCRIPCION, FACTURA, DEBITO, IVA, in the designer's order),
        /// clears the grid and adds one row per concept, skipping the concept coded 'COBRANZA'.
        /// Column 0, the code, is not locked here.
        /// </summary>
        private void Cargo_Descripcion()
        {
            dtDesc.Columns[1].ReadOnly = true;
            dtDesc.Columns[2].ReadOnly = true;
            dtDesc.Columns[3].ReadOnly = true;
            dtDesc.Columns[4].ReadOnly = true;

            string consulta = "";

            consulta = "SELECT * from T_CONCEPTOS_FACTURACION WHERE C_CONCEPTO_FACTURACION <> 'COBRANZA' ORDER BY DESCRIPCION";

            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter(consulta, conn);
            DataTable dt = new DataTable();
            da.Fill(dt);
            dtDesc.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                int newRows = dtDesc.Rows.Add();
                // The database key goes into the hidden C_ID cell; Confirmar_Click uses its
                // presence to choose between UPDATE and INSERT.
                dtDesc.Rows[newRows].Cells["C_ID"].Value = row["ID_CONCEPTO_FACTURACION"].ToString();
                // The flag columns are read through their string form, so "True"/"False" convert.
                // A NULL flag becomes an empty string, which Convert.ToBoolean rejects with a
                // FormatException.
                dtDesc.Rows[newRows].Cells["DEBITO"].Value = Convert.ToBoolean(row["DEBITO"].ToString());
                dtDesc.Rows[newRows].Cells["C_CONCEPTO_FACTURACION"].Value = row["C_CONCEPTO_FACTURACION"].ToString();
                dtDesc.Rows[newRows].Cells["DESCRIPCION"].Value = row["DESCRIPCION"].ToString();
                dtDesc.Rows[newRows].Cells["IVA"].Value = Convert.ToInt32(row["C_CONDICION_AFIP"].ToString());
                dtDesc.Rows[newRows].Cells["FACTURA"].Value = Convert.ToBoolean(row["FACTURA"].ToString());
                dtDesc.Rows[newRows].Cells["BORRADO"].Value = Convert.ToBoolean(row["BORRADO"].ToString());
            }
            conn.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dtDesc_MouseClick(object sender, MouseEventArgs e)
        {
            if (dtDesc.Rows.Count == 0) return;
            if (e.Button == MouseButtons.Right)
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                // HitTest returns -1 for the header or empty area, so the menu only opens over a
                // data row and is placed at the click point relative to the grid.
                int currentMouseOverRow = dtDesc.HitTest(e.X, e.Y).RowIndex;
                if (currentMouseOverRow >= 0)
                {
                    ContextMenuStrip = PopupMenu;
                    PopupMenu.Show(dtDesc, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Every row is written, not just the edited ones. Example: in delete mode, a checked row
        /// with C_ID 12 is deleted. An unchecked row with C_ID 12 is updated with its current cell
        /// values. A row added by Alta has no C_ID, so it is skipped if checked and inserted if
        /// not.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            Text = "Conceptos";
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            for (int i = 0; i < dtDesc.Rows.Count; i++)
            {
                string consulta = "";
                // Empty code or description cells become "" so the ToString calls when building
                // parameters do not fail on null.
                if (dtDesc.Rows[i].Cells["C_CONCEPTO_FACTURACION"].Value == null) dtDesc.Rows[i].Cells["C_CONCEPTO_FACTURACION"].Value = "";
                if (dtDesc.Rows[i].Cells["DESCRIPCION"].Value == null) dtDesc.Rows[i].Cells["DESCRIPCION"].Value = "";
                // A cell's Visible follows its column's, so this branch is taken only after
                // ABorrar_Click has shown the Borrado column.
                if (dtDesc.Rows[i].Cells["Borrado"].Visible && Convert.ToBoolean(dtDesc.Rows[i].Cells["Borrado"].Value))
                {
                    if (dtDesc.Rows[i].Cells["C_ID"].Value == null) continue;
                    if (dtDesc.Rows[i].Cells["C_ID"].Value != null)
                        consulta = "DELETE FROM T_CONCEPTOS_FACTURACION WHERE ID_CONCEPTO_FACTURACION = @id";
                    else
                        consulta = "UPDATE T_CONCEPTOS_FACTURACION SET BORRADO = 1 WHERE ID_CONCEPTO_FACTURACION = @id";
                    SqlCommand sql = new SqlCommand(consulta, conn);
                    sql.Parameters.AddWithValue("@id", dtDesc.Rows[i].Cells["C_ID"].Value.ToString());
                    conn.Open();
                    sql.ExecuteNonQuery();
                    conn.Close();
                }
                else
                {
                    int debito = 0;
                    // Checkbox values are stored as 1 or 0 in DEBITO and FACTURA.
                    if (Convert.ToBoolean(dtDesc.Rows[i].Cells["DEBITO"].Value.ToString())) debito = 1; else debito = 0;
                    int factura = 0; if (Convert.ToBoolean(dtDesc.Rows[i].Cells["FACTURA"].Value.ToString())) factura = 1; else factura = 0;

                    if (dtDesc.Rows[i].Cells["C_ID"].Value == null)
                        consulta = "INSERT INTO T_CONCEPTOS_FACTURACION (C_CONCEPTO_FACTURACION, DESCRIPCION, C_CONDICION_AFIP, DEBITO, FACTURA) " +
                            "VALUES (@codigo, @descripcion, @iva, @debito, @factura)";
                    else
                        consulta = "UPDATE T_CONCEPTOS_FACTURACION SET C_CONCEPTO_FACTURACION = @codigo, DESCRIPCION = @descripcion, C_CONDICION_AFIP = @iva" +
                            ", DEBITO = @debito, FACTURA = @factura WHERE ID_CONCEPTO_FACTURACION = @id";
                    SqlCommand sql = new SqlCommand(consulta, conn);
                    sql.Parameters.AddWithValue("@codigo", dtDesc.Rows[i].Cells["C_CONCEPTO_FACTURACION"].Value.ToString());
                    sql.Parameters.AddWithValue("@descripcion", dtDesc.Rows[i].Cells["DESCRIPCION"].Value.ToString());
                    sql.Parameters.AddWithValue("@iva", dtDesc.Rows[i].Cells["IVA"].Value.ToString());
                    sql.Parameters.AddWithValue("@debito", debito);
                    sql.Parameters.AddWithValue("@factura", factura);
                    // @id exists only for the UPDATE text; an INSERT row has no C_ID and no key to
                    // pass.
                    if (dtDesc.Rows[i].Cells["C_ID"].Value != null)
                        sql.Parameters.AddWithValue("@id", dtDesc.Rows[i].Cells["C_ID"].Value.ToString());
                    // The shared connection is opened and closed around each command, so it is
                    // closed between rows.
                    conn.Open();
                    sql.ExecuteNonQuery();
                    conn.Close();
                }
            }
            // The form closes without reloading the grid; saved changes appear the next time it is
            // opened.
            Close();
        }

        /// <summary>
        /// Committing right away moves checkbox and combo edits into the cell Value. Otherwise they
        /// stay pending while the cell keeps focus, and Confirmar_Click would read the old value.
        /// </summary>
        private void dtDesc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtDesc.IsCurrentCellDirty)
            {
                dtDesc.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dtDesc_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtDesc.IsCurrentCellDirty)
            {
                dtDesc.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Appends a row with no C_ID, which Confirmar_Click will INSERT. IVA defaults to condition
        /// code 5, which has to be among the combo's codes 1 to 6. DEBITO and FACTURA start
        /// checked, so their ToString conversions in Confirmar_Click do not meet a null.
        /// </summary>
        private void AConcepto_Click(object sender, EventArgs e)
        {
            Text = "Alta de consceptos";
            Confirmar.Visible = true;
            dtDesc.Rows.Add();
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells["IVA"].Value = 5;
            // Blue text on columns 1 to 4 sets the new row apart from the loaded ones.
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells[1].Style.ForeColor = System.Drawing.Color.Blue;
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells[2].Style.ForeColor = System.Drawing.Color.Blue;
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells[3].Style.ForeColor = System.Drawing.Color.Blue;
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells[4].Style.ForeColor = System.Drawing.Color.Blue;
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells["DEBITO"].Value = true;
            dtDesc.Rows[dtDesc.Rows.Count - 1].Cells["FACTURA"].Value = true;
            dtDesc.Columns["Borrado"].Visible = false;
            dtDesc.Focus();
            dtDesc.Columns[1].ReadOnly = false;
            dtDesc.Columns[2].ReadOnly = false;
            dtDesc.Columns[3].ReadOnly = false;
            dtDesc.Columns[4].ReadOnly = false;
            // Column 5 is Borrado; it is unlocked here but stays hidden, so it has no effect on
            // saving in this mode.
            dtDesc.Columns[5].ReadOnly = false;
            Confirmar.Visible = true;
        }

        /// <summary>
        /// Only unlocks columns and shows Confirmar. Since Confirmar_Click updates every row that
        /// has a C_ID, any cell edited here is saved.
        /// </summary>
        private void Modificar_Click(object sender, EventArgs e)
        {
            Text = "Modificar consceptos";
            dtDesc.Columns["Borrado"].Visible = false;
            dtDesc.Columns[1].ReadOnly = false;
            dtDesc.Columns[2].ReadOnly = false;
            dtDesc.Columns[3].ReadOnly = false;
            dtDesc.Columns[4].ReadOnly = false;
            dtDesc.Columns[5].ReadOnly = false;
            Confirmar.Visible = true;
        }

        private void ABorrar_Click(object sender, EventArgs e)
        {
            Text = "Borrar consceptos";
            dtDesc.Columns["Borrado"].Visible = true;
            // All of columns 1 to 5 are locked first, including Borrado at index 5, so Borrado
            // must be unlocked afterward, by name. Column 0, the code, stays editable, and edits
            // to it on unchecked rows are saved by the update branch.
            dtDesc.Columns[1].ReadOnly = true;
            dtDesc.Columns[2].ReadOnly = true;
            dtDesc.Columns[3].ReadOnly = true;
            dtDesc.Columns[4].ReadOnly = true;
            dtDesc.Columns[5].ReadOnly = true;
            dtDesc.Columns["Borrado"].ReadOnly = false;
            Confirmar.Visible = true;
        }
    }
}
