/*
 * Lets the user pick an act and tick which billing concepts and which taxes are requested for it
 * on an invoice, writing each tick straight to the database. On load the form builds its in-memory
 * tables, fills the act grid from ACTOS and moves the current cell to the act passed to the
 * constructor. Entering any cell of the act grid reloads both lower grids for that act, marking a
 * row as ticked when a link row exists in T_FACTURAS_ACTOS or T_FACTURAS_TRIBUTOS. The act grid's
 * current row supplies C_ACTO to every query and write, and each tick is committed at once and
 * becomes an INSERT or a DELETE of one link row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VelsaRa.CapaFacturación
{
    public partial class frmActosFact : Form
    {
        /// <summary>
        /// Takes the code of the act that should be current when the form opens.
        /// </summary>
        public frmActosFact(int C_ACTO)
        {
            InitializeComponent();

            // Stored only after InitializeComponent; it is read in the Load handler, which runs
            // after the constructor, so the order is safe.
            WC_ACTO = C_ACTO;
        }

        /// <summary>
        /// Each DataTable below is placed in its own DataSet during Load and then bound to a grid;
        /// the tables keep their instances for the form's lifetime and are refilled in place.
        /// </summary>
        DataSet DataSetValor = new DataSet();
        DataTable DataTValor = new DataTable();

        DataSet DataSetConc = new DataSet();
        DataTable DataTConc = new DataTable();

        DataSet DataSetValorT = new DataSet();
        DataTable DataTValorT = new DataTable();

        DataSet DataSetConcT = new DataSet();
        DataTable DataTConcT = new DataTable();

        /// <summary>
        /// Act code to position on at load; 0 until the constructor sets it.
        /// </summary>
        int WC_ACTO = 0;

        /// <summary>
        /// Column names set here become the grid column names after binding, which is why later
        /// code can read cells by name, such as Cells["C_ACTO"] or Cells["SELECCION"].
        /// </summary>
        private void frmActosFact_Load(object sender, EventArgs e)
        {
            DataSetValor.Tables.Add(DataTValor);

            DataTValor.Columns.Add("C_ACTO", typeof(System.Int32));
            DataTValor.Columns.Add("DESCRIPCION", typeof(System.String));

            DataTConc.Columns.Add("ID_CONCEPTO_FACTURACION", typeof(System.Int32));
            DataTConc.Columns.Add("SELECCION", typeof(System.Boolean));
            DataTConc.Columns.Add("DESCRIPCION", typeof(System.String)); 
            
            DataSetConc.Tables.Add(DataTConc);

            DataTConcT.Columns.Add("C_TRIBUTO", typeof(System.Int32));
            DataTConcT.Columns.Add("SELECCION", typeof(System.Boolean));
            DataTConcT.Columns.Add("DESCRIPCION", typeof(System.String));

            DataSetConcT.Tables.Add(DataTConcT);

            // Fills and binds the act grid; the loop below depends on its rows being present.
            Cargo_Descripcion();

            // Walks the act rows looking for WC_ACTO, selecting each row while it is tested and
            // deselecting it again if it does not match. If no row matches, no row is left
            // selected.
            foreach (DataGridViewRow dt in dtActo.Rows)
            {
                // The act grid allows user-added rows, so its last row is the empty new row; its
                // value cannot be converted, so the scan stops there.
                if (dt.IsNewRow) break;
                dt.Selected = true;

                dt.Cells[0].Selected = true;

                if (Convert.ToInt32(dt.Cells[0].Value) == WC_ACTO)
                {
                    // Setting CurrentCell raises CellEnter, which runs Cargo_Conceptos and loads
                    // the concepts and taxes of this act.
                    dtActo.CurrentCell = dt.Cells[1];
                    break;
                }
                else
                {
                    dt.Selected = false;
                }
            }

            // Leaves the current act cell in edit mode with its text selected.
            dtActo.BeginEdit(true);
        }                       

        /// <summary>
        /// Loads acts into DataTValor and binds it to dtActo with column 0 (C_ACTO) hidden and
        /// column 1 (the description) filling the width.
        /// </summary>
        private void Cargo_Descripcion()
        {
            String QQuery = "";

            SqlConnection SqlBase_A = new SqlConnection(VelsaRa.Program.Variables.WBaseMG);

            // The displayed ACTO column is built from ACTO and RESUMIDO in SQL.
            QQuery = "SELECT C_ACTO, ACTO + LTRIM(RTRIM(' ' + RESUMIDO)) AS ACTO From ACTOS ORDER BY ACTO";            
            SqlCommand command = new SqlCommand(QQuery, SqlBase_A);
            SqlDataReader reader = null;

            SqlBase_A.Open();

            reader = command.ExecuteReader();

            while (reader.Read())
            {
                DataTValor.Rows.Add(new object[] {
                    System.Convert.ToInt32(reader["C_ACTO"].ToString()),    
                    reader["ACTO"].ToString()});
            }
            SqlBase_A.Close();

            dtActo.Rows.Clear();
            // Binding creates the grid columns from the table, so the column settings below must
            // come after it.
            dtActo.DataSource = DataTValor;

            dtActo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtActo.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtActo.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtActo.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dtConc.Columns[1].ReadOnly = false;

            dtActo.Columns[0].Visible = false;
            dtActo.Columns[1].Visible = true;

            // Unbinds and empties the table so the same table can be refilled by the second query
            // and bound again.
            dtActo.DataSource = null;
            DataTValor.Rows.Clear();

            // Only acts with a code greater than zero are listed, ordered by name.
            QQuery = "SELECT C_ACTO, ACTO + LTRIM(RTRIM(' ' + RESUMIDO)) AS ACTO From ACTOS WHERE C_ACTO > 0 ORDER BY ACTO";
            command = new SqlCommand(QQuery, SqlBase_A);
            reader = null;

            SqlBase_A.Open();

            reader = command.ExecuteReader();

            while (reader.Read())
            {
                DataTValor.Rows.Add(new object[] {
                    System.Convert.ToInt32(reader["C_ACTO"].ToString()),    
                    reader["ACTO"].ToString()});
            }
            SqlBase_A.Close();

            //CARGO LA DESCRIPCION
            dtActo.DataSource = DataTValor;

            dtActo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtActo.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtActo.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtActo.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dtConc.Columns[1].ReadOnly = false;

            dtActo.Columns[0].Visible = false;
            dtActo.Columns[1].Visible = true;
        }

        /// <summary>
        /// Reloads both lower grids for dtActo's current row; it assumes a current row exists,
        /// which holds when it is called from the grid's CellEnter. It also shows the act's name in
        /// the toolbar label.
        /// </summary>
        private void Cargo_Conceptos()
        {
            String QQuery = "";

            LTipoActo.Text = dtActo.CurrentRow.Cells[1].Value.ToString();

            // Both tables are emptied before being refilled, so switching acts never mixes rows of
            // two acts.
            DataTConc.Rows.Clear(); 
                   
            DataTConcT.Rows.Clear(); 

            SqlConnection SqlBase_A = new SqlConnection(VelsaRa.Program.Variables.WBaseMG);

            // The LEFT JOIN keeps every concept with FACTURA = 1 and matches a link row only for
            // this act, so IIF yields 1 when the concept is already linked and 0 otherwise. For
            // example, with concepts 3 and 5 and only (act, 3) stored, concept 3 comes back 1 and
            // concept 5 comes back 0.
            QQuery = "SELECT T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION, IIF (T_FACTURAS_ACTOS.C_ACTO IS NULL,0,1) AS ACTO, DESCRIPCION from T_CONCEPTOS_FACTURACION LEFT JOIN T_FACTURAS_ACTOS ON T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION = T_FACTURAS_ACTOS.ID_CONCEPTO_FACTURACION AND C_ACTO = @C_ACTO WHERE FACTURA = 1";
            SqlCommand command = new SqlCommand(QQuery, SqlBase_A);
            command.Parameters.Add("@C_ACTO", SqlDbType.Int).Value = Convert.ToInt32(dtActo.CurrentRow.Cells["C_ACTO"].Value.ToString());
            SqlDataReader reader = null;

            SqlBase_A.Open();

            reader = command.ExecuteReader();

            while (reader.Read())
            {
                // The 0/1 flag is turned into a Boolean so the SELECCION column shows as a
                // checkbox.
                DataTConc.Rows.Add(new object[] {
                    reader["ID_CONCEPTO_FACTURACION"].ToString(),
                    Convert.ToBoolean(Convert.ToSByte(reader["ACTO"].ToString())),
                    reader["DESCRIPCION"].ToString()});
            }
            SqlBase_A.Close();

            //CARGO
            dtConc.DataSource = DataTConc;

            dtConc.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtConc.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtConc.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtConc.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConc.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConc.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dtConc.Columns[0].Visible = false;
            dtConc.Columns[1].Visible = true;
            dtConc.Columns[2].Visible = true;
            // Only the checkbox column is edited by the handlers below; the hidden key column
            // stays as bound.
            dtConc.Columns[2].ReadOnly = false;
            dtConc.Visible = true;

            // Same scheme for taxes, without a FACTURA filter; the description joins the
            // T_TRIBUTOS_AFIP text and the tax's own text with a space.
            QQuery = "SELECT T_TRIBUTOS.C_TRIBUTO, IIF (T_FACTURAS_TRIBUTOS.C_ACTO IS NULL,0,1) AS ACTO, T_TRIBUTOS_AFIP.DESCRIPCION + ' ' + T_TRIBUTOS.DESCRIPCION AS DESCRIPCION from T_TRIBUTOS LEFT JOIN T_FACTURAS_TRIBUTOS ON T_TRIBUTOS.C_TRIBUTO = T_FACTURAS_TRIBUTOS.C_TRIBUTO AND C_ACTO = @C_ACTO LEFT JOIN T_TRIBUTOS_AFIP ON T_TRIBUTOS.C_TRIBUTO_AFIP = T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP";
            command = new SqlCommand(QQuery, SqlBase_A);
            command.Parameters.Add("@C_ACTO", SqlDbType.Int).Value = Convert.ToInt32(dtActo.CurrentRow.Cells["C_ACTO"].Value.ToString());
            reader = null;

            SqlBase_A.Open();

            reader = command.ExecuteReader();

            while (reader.Read())
            {
                DataTConcT.Rows.Add(new object[] {
                    reader["C_TRIBUTO"].ToString(),
                    Convert.ToBoolean(Convert.ToSByte(reader["ACTO"].ToString())),
                    reader["DESCRIPCION"].ToString()});
            }
            SqlBase_A.Close();

            //CARGO
            dtConcT.DataSource = DataTConcT;

            dtConcT.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtConcT.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtConcT.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtConcT.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConcT.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtConcT.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dtConcT.Columns[0].Visible = false;
            dtConcT.Columns[1].Visible = true;
            dtConcT.Columns[2].Visible = true;
            dtConcT.Columns[2].ReadOnly = false;
            dtConcT.Visible = true;
        }

        #region DRAG

        private void dtDesc_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitTest = dtActo.HitTest(e.X, e.Y);

            if (hitTest.RowIndex > -1)
            {
                this.dtActo.DoDragDrop(
                    string.Format("DataGridView1Row|{0}", hitTest.RowIndex),
                    DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        private void dtDescF_DragDrop(object sender, DragEventArgs e)
        {
            string[] rowData = e.Data.GetData(DataFormats.Text).ToString().Split('|');

            if (rowData.Length == 2 && rowData[0] == "DataGridView1Row")
            {
                int rowIndex = int.Parse(rowData[1]);
                dtConc.Rows.Add(
                    dtActo.Rows[rowIndex].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());

                dtActo.Rows.RemoveAt(rowIndex);
            }
        }

        private void dtDescF_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.StringFormat) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        #endregion

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dtDescF_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dtConc.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dtDescF_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to CellEnter, so moving to any cell, even within the same row, reloads both lower
        /// grids.
        /// </summary>
        private void dtActo_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            Cargo_Conceptos();
        }

        /// <summary>
        /// Turns one checkbox change into a database write: cleared deletes the (act, concept) link
        /// row and ticked inserts it. Changes in other columns are ignored.
        /// </summary>
        private void dtConc_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SqlConnection SqlBase_A = new SqlConnection(VelsaRa.Program.Variables.WBaseMG);
            SqlCommand SqlSent;

            if (e.ColumnIndex == 1) //Columna SELECCIÓN
            {
                // The cell's value is read back as text and parsed, so the committed Boolean
                // decides which statement runs.
                if (Convert.ToBoolean(dtConc.Rows[e.RowIndex].Cells["SELECCION"].Value.ToString()) == false)
                {
                    SqlBase_A.Open();
                    SqlSent = new SqlCommand("DELETE FROM T_FACTURAS_ACTOS WHERE C_ACTO = @C_ACTO AND ID_CONCEPTO_FACTURACION = @ID_CONCEPTO_FACTURACION", SqlBase_A);
                    // The act key comes from the act grid's current row, which is the act whose
                    // concepts are displayed.
                    SqlSent.Parameters.Add("@C_ACTO", SqlDbType.Int).Value = Convert.ToInt32(dtActo.CurrentRow.Cells["C_ACTO"].Value.ToString());
                    SqlSent.Parameters.Add("@ID_CONCEPTO_FACTURACION", SqlDbType.Int).Value = Convert.ToInt32(dtConc.Rows[e.RowIndex].Cells["ID_CONCEPTO_FACTURACION"].Value.ToString());
                    SqlSent.ExecuteNonQuery();
                    SqlBase_A.Close();
                }
                else
                {
                    SqlSent = new SqlCommand("INSERT INTO T_FACTURAS_ACTOS (C_ACTO, " +
                        "ID_CONCEPTO_FACTURACION) " +
                        "VALUES (@C_ACTO, @ID_CONCEPTO_FACTURACION)", SqlBase_A);
                    SqlSent.Parameters.Add("@C_ACTO", SqlDbType.Int);
                    SqlSent.Parameters.Add("@ID_CONCEPTO_FACTURACION", SqlDbType.Int);

                    SqlSent.Parameters["@C_ACTO"].Value = Convert.ToInt32(dtActo.CurrentRow.Cells["C_ACTO"].Value.ToString());
                    SqlSent.Parameters["@ID_CONCEPTO_FACTURACION"].Value = Convert.ToInt32(dtConc.Rows[e.RowIndex].Cells["ID_CONCEPTO_FACTURACION"].Value.ToString());

                    SqlBase_A.Close();
                    // The connection is opened only when the insert is about to run and closed
                    // right after.
                    SqlBase_A.Open();

                    SqlSent.ExecuteNonQuery();

                    SqlBase_A.Close();
                }
            }
        }

        /// <summary>
        /// Same as dtConc_CellValueChanged but for taxes, writing (act, tax) link rows in
        /// T_FACTURAS_TRIBUTOS.
        /// </summary>
        private void dtConcT_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SqlConnection SqlBase_A = new SqlConnection(VelsaRa.Program.Variables.WBaseMG);
            SqlCommand SqlSent;

            if (e.ColumnIndex == 1) //Columna SELECCIÓN
            {
                if (Convert.ToBoolean(dtConcT.Rows[e.RowIndex].Cells["SELECCION"].Value.ToString()) == false)
                {
                    SqlBase_A.Open();
                    SqlSent = new SqlCommand("DELETE FROM T_FACTURAS_TRIBUTOS WHERE C_ACTO = @C_ACTO AND C_TRIBUTO = @C_TRIBUTO", SqlBase_A);
                    SqlSent.Parameters.Add("@C_ACTO", SqlDbType.Int).Value = Convert.ToInt32(dtActo.CurrentRow.Cells["C_ACTO"].Value.ToString());
                    SqlSent.Parameters.Add("@C_TRIBUTO", SqlDbType.Int).Value = Convert.ToInt32(dtConcT.Rows[e.RowIndex].Cells["C_TRIBUTO"].Value.ToString());
                    SqlSent.ExecuteNonQuery();
                    SqlBase_A.Close();
                }
                else
                {
                    SqlSent = new SqlCommand("INSERT INTO T_FACTURAS_TRIBUTOS (C_ACTO, " +
                        "C_TRIBUTO) " +
                        "VALUES (@C_ACTO, @C_TRIBUTO)", SqlBase_A);
                    SqlSent.Parameters.Add("@C_ACTO", SqlDbType.Int);
                    SqlSent.Parameters.Add("@C_TRIBUTO", SqlDbType.Int);

                    SqlSent.Parameters["@C_ACTO"].Value = Convert.ToInt32(dtActo.CurrentRow.Cells["C_ACTO"].Value.ToString());
                    SqlSent.Parameters["@C_TRIBUTO"].Value = Convert.ToInt32(dtConcT.Rows[e.RowIndex].Cells["C_TRIBUTO"].Value.ToString());

                    SqlBase_A.Close();
                    SqlBase_A.Open();

                    SqlSent.ExecuteNonQuery();

                    SqlBase_A.Close();
                }
            }
        }

        /// <summary>
        /// A checkbox click only marks the cell dirty; committing here raises CellValueChanged at
        /// once, so each tick is saved immediately rather than when the user leaves the cell.
        /// </summary>
        private void dtConc_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtConc.IsCurrentCellDirty)
            {
                dtConc.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Same immediate commit for the tax grid, so its CellValueChanged handler runs on every
        /// tick.
        /// </summary>
        private void dtConcT_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtConcT.IsCurrentCellDirty)
            {
                dtConcT.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }                
    }
}
