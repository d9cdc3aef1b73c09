/*
 * Lets the user pick a date range and lists the matters in it whose act has INSCRIBE set and whose
 * MONTOTOTAL reaches the minimum amount in effect on the matter's date. Load defines the columns
 * of DataTValor, so it must run before Cargo_Grilla, which refills that table and binds it to
 * dtAsuntos. Clicking the checkbox column writes PRESENTADO_UIF back to ASUNTOS. Clicking any
 * other cell opens frmAsuntos modally for that matter and reloads the grid when it closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion {
    public partial class frmAsuntosUIF : Form {
        /// <summary>
        /// DataTValor is the single table bound to dtAsuntos; every reload clears and refills it
        /// rather than replacing it.
        /// </summary>
        DataSet DataSetValor = new DataSet();
        DataTable DataTValor = new DataTable();

        public frmAsuntosUIF() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once per form. The column order fixes the indexes 0 to 9 that Cargo_Grilla uses for
        /// layout, and the names "Presentado" and "Asunto" that the cell handlers look up.
        /// </summary>
        private void frmAsuntosUIF_Load(object sender, EventArgs e) {
            DataSetValor.Tables.Add(DataTValor);
            // Typed as Boolean so the grid generates a checkbox column, which
            // dtAsuntos_CellContentClick casts to DataGridViewCheckBoxCell.
            DataTValor.Columns.Add("Presentado", typeof(Boolean));
            DataTValor.Columns.Add("Numero", typeof(Int32));
            DataTValor.Columns.Add("Fecha", typeof(DateTime));
            DataTValor.Columns.Add("Asunto", typeof(Int32));
            DataTValor.Columns.Add("Encabezamiento", typeof(String));
            DataTValor.Columns.Add("Acto", typeof(String));
            DataTValor.Columns.Add("Monto", typeof(Decimal));
            DataTValor.Columns.Add("Moneda", typeof(String));
            DataTValor.Columns.Add("Cotizacion", typeof(Decimal));
            DataTValor.Columns.Add("Total", typeof(Decimal));
        }

        private void Parámetros_Click(object sender, EventArgs e) {
            frmUIFParametros Frm = new frmUIFParametros();
            Frm.Show();
        }

        private void Agregar_Click(object sender, EventArgs e) {
            Cargo_Grilla();
        }

        private void Cargo_Grilla() {
            // DataTValor.Clear removes the rows but keeps the columns defined in Load, so repeated
            // queries reuse the same schema.
            DataSetValor.Tables.Clear();
            DataTValor.Clear();

            String Consulta = "";
            SqlConnection sqlCon = new SqlConnection(Program.Variables.WBaseMG);
            Consulta = "SELECT ASUNTOS.*, T_MONEDA.DESCRIPCION AS MONEDA, ACTOS.ACTO, ACTOS.INSCRIBE FROM ASUNTOS LEFT JOIN ACTOS ON ACTOS.C_ACTO = ASUNTOS.C_ACTO LEFT JOIN T_MONEDA ON T_MONEDA.C_MONEDA = ASUNTOS.C_MONEDA WHERE FECHA >= @FechaDesde  AND  FECHA <= @FechaHasta ORDER BY NUMERO";

            SqlCommand sqlCmd = new SqlCommand(Consulta, sqlCon);
            // Both dates are sent as yyyyMMdd strings, and the WHERE clause includes both ends of
            // the range.
            sqlCmd.Parameters.AddWithValue("@FechaDesde", Convert.ToDateTime(FECHA_DESDE.Text).ToString("yyyyMMdd"));
            sqlCmd.Parameters.AddWithValue("@FechaHasta", Convert.ToDateTime(FECHA_HASTA.Text).ToString("yyyyMMdd"));
            SqlDataReader sqlReader = null;
            sqlCon.Open();
            sqlReader = sqlCmd.ExecuteReader();

            int AC = 0;
            if (sqlReader.HasRows) {
                while (sqlReader.Read()) {
                    // Only matters whose act has INSCRIBE set are considered. Every other row is
                    // skipped without being counted.
                    if (Convert.ToBoolean(sqlReader["INSCRIBE"].ToString())) {
                        decimal UIF_Minimo = 0;
                        SqlConnection sqlCon1 = new SqlConnection(Program.Variables.WBaseMG);
                        // Sorting by FECHA_VIGENCIA descending and reading only the first row
                        // picks the newest parameter set in effect on the matter's date. For
                        // example, with rows dated 20200101 and 20230101, a matter dated 20220615
                        // uses 20200101. If no row qualifies, UIF_Minimo stays 0 and the matter
                        // always passes.
                        Consulta = "SELECT * FROM PARAMETROS_UIF WHERE FECHA_VIGENCIA <= @FechaVigencia ORDER BY FECHA_VIGENCIA DESC";
                        SqlCommand sqlCmd1 = new SqlCommand(Consulta, sqlCon1);
                        sqlCmd1.Parameters.AddWithValue("@FechaVigencia", Convert.ToDateTime(sqlReader["FECHA"].ToString()).ToString("yyyyMMdd"));
                        SqlDataReader sqlReader1 = null;
                        sqlCon1.Open();
                        sqlReader1 = sqlCmd1.ExecuteReader();
                        if (sqlReader1.HasRows) {
                            sqlReader1.Read();
                            UIF_Minimo = Convert.ToDecimal(sqlReader1["MONTO_MINIMO"].ToString());
                        }
                        sqlCon1.Close();
                        decimal Monto_Total = Convert.ToDecimal(sqlReader["MONTOTOTAL"].ToString());
                        // The threshold is compared against the raw MONTOTOTAL before any currency
                        // division, and equality passes.
                        if (Monto_Total >= UIF_Minimo) {
                            // For any currency other than PES the total is divided by COTIZACION.
                            // For example, MONTOTOTAL 100000 with COTIZACION 200 gives 500.00
                            // under "Monto en divisa". For PES the last column repeats MONTOTOTAL.
                            if (sqlReader["MONEDA"].ToString() != "PES") Monto_Total = Monto_Total / Convert.ToDecimal(sqlReader["COTIZACION"].ToString());
                            // Values are supplied as strings in column order, and the DataTable
                            // converts each one to its column's type. Single quotes in the text
                            // fields are doubled before storing.
                            DataTValor.Rows.Add(new Object[] {
                                sqlReader["PRESENTADO_UIF"].ToString(),
                                sqlReader["NUMERO"].ToString().Trim(),
                                Convert.ToDateTime(sqlReader["FECHA"].ToString()).ToShortDateString(),
                                sqlReader["C_ASUNTO"].ToString().Trim(),
                                sqlReader["ENCAB"].ToString().Trim().Replace("'", "''"),
                                sqlReader["ACTO"].ToString().Trim().Replace("'", "''"),
                                Convert.ToDecimal(sqlReader["MONTOTOTAL"].ToString()).ToString("N2"),
                                sqlReader["MONEDA"].ToString(),
                                Convert.ToDecimal(sqlReader["COTIZACION"].ToString()).ToString("N2"),
                                Monto_Total.ToString("N2")
                            });
                        }
                        AC++;

                    }
                }
            }
            sqlCon.Close();

            // Layout is applied by index after binding, so it depends on the ten columns from Load
            // in their exact order. Column 4 takes the remaining width and the rest size to their
            // content.
            dtAsuntos.DataSource = DataTValor;
            this.dtAsuntos.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dtAsuntos.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dtAsuntos.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dtAsuntos.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dtAsuntos.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dtAsuntos.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dtAsuntos.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dtAsuntos.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dtAsuntos.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dtAsuntos.Columns[9].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // Column 0, the checkbox, keeps its column name "Presentado" as its header.
            dtAsuntos.Columns[1].HeaderCell.Value = "N° Escritura";
            dtAsuntos.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[2].HeaderCell.Value = "Fecha";
            dtAsuntos.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[3].HeaderCell.Value = "N° Asunto";
            dtAsuntos.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[4].HeaderCell.Value = "Encabezamiento";
            dtAsuntos.Columns[5].HeaderCell.Value = "Acto";
            dtAsuntos.Columns[6].HeaderCell.Value = "Monto en pesos";
            dtAsuntos.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[7].HeaderCell.Value = "Moneda pactada";
            dtAsuntos.Columns[8].HeaderCell.Value = "Cotización";
            dtAsuntos.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtAsuntos.Columns[9].HeaderCell.Value = "Monto en divisa";
            dtAsuntos.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void Salir_Click(object sender, EventArgs e) {
            Close();
        }

        private void dtAsuntos_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Ignores clicks on the header row (RowIndex -1) and on an empty grid.
            if (dtAsuntos.Rows.Count == 0 || e.RowIndex < 0) return;
            // Column 0 is left to dtAsuntos_CellContentClick. Any other column opens the matter
            // identified by the C_ASUNTO value in the "Asunto" cell, and the FormClosed handler
            // reloads the grid after the dialog closes.
            if (e.ColumnIndex != 0) {
                frmAsuntos Frm = new frmAsuntos(Convert.ToInt32(dtAsuntos.Rows[e.RowIndex].Cells["ASUNTO"].Value));
                Frm.FormClosed += new FormClosedEventHandler(frmAsuntos_FormClosed);
                Frm.ShowDialog();
            }
        }

        private void frmAsuntos_FormClosed(object sender, FormClosedEventArgs e) {
            Cargo_Grilla();
        }

        /// <summary>
        /// Toggles the checkbox cell itself and then stores the new state as 1 or 0 in
        /// PRESENTADO_UIF for that matter. A null matter number is sent as DBNull.
        /// </summary>
        private void dtAsuntos_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex == -1) return;
            if (dtAsuntos.Columns[e.ColumnIndex].Name == "Presentado") {
                DataGridViewRow Fila = dtAsuntos.Rows[e.RowIndex];
                DataGridViewCheckBoxCell cell = Fila.Cells["Presentado"] as DataGridViewCheckBoxCell;
                if (Convert.ToBoolean(cell.Value)) cell.Value = false; else cell.Value = true;
                string Consulta = "UPDATE ASUNTOS SET PRESENTADO_UIF = @Presentado WHERE C_ASUNTO = @Asunto";
                SqlConnection sqlCon = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand sqlCmd = new SqlCommand(Consulta, sqlCon);
                sqlCmd.Parameters.AddWithValue("@Presentado", Convert.ToInt32(cell.Value));
                sqlCmd.Parameters.AddWithValue("@Asunto", dtAsuntos.Rows[e.RowIndex].Cells["ASUNTO"].Value ?? DBNull.Value);
                sqlCon.Open();
                sqlCmd.ExecuteNonQuery();
                sqlCon.Close();
            }
        }

        /// <summary>
        /// Commits a checkbox change as soon as it is made, instead of when the cell loses focus.
        /// </summary>
        private void dtAsuntos_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
            if (dtAsuntos.IsCurrentCellDirty) {
                dtAsuntos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
    }
}
