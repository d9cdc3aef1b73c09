/*
 * Lists the deeds (asuntos) of one notary and one month that carry a given tax, and checks each
 * deed's tax total against the sum recorded for its parties. The tax code comes in through the
 * constructor and drives every query. Load fills the notary combo, titles the form from
 * T_IMPUESTOS and defines the schema of DataTValor. Carga_Grilla, run from "Traer escrituras" and
 * again whenever the per-deed detail form closes, refills that table and binds it to dtIMP.
 * Clicking the C_ASUNTO cell opens the detail form, and the toolbar opens an export form for the
 * chosen month.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VelsaRa.Clases;
using VelsaRa.Reportes;
using ZXing;
using OpenQA.Selenium;

namespace VelsaRa.CapaGestion
{
    public partial class frmITI_GAN : Form
    {
        public frmITI_GAN(int CODIGO_IMPUESTO)
        {
            InitializeComponent();
            // Field initializers run before this body, so the 0 default is always replaced by the
            // caller's code.
            WCODIGO_IMPUESTO = CODIGO_IMPUESTO;
        }
        DataSet DataSetValor = new DataSet();
        DataTable DataTValor = new DataTable();

        int WCODIGO_IMPUESTO = 0;

        private void frmITI_GAN_Load(object sender, EventArgs e)
        {
            // The query aliases its columns C_ID and DESCRIPCION for Varias.Cargo_Combo;
            // comboNotario.SelectedValue later feeds the @notario parameter.
            Varias.Cargo_Combo(comboNotario, "select C_NOTARIO AS C_ID, APELLIDO + SPACE(1) + NOMBRES as DESCRIPCION from NOTARIOS", "NOTARIOS");
            SqlConnection SqlConn = new SqlConnection(Program.Variables.WBaseMG);

            string SqlStr = "SELECT * FROM T_IMPUESTOS WHERE CODIGO = @codigo";
            SqlCommand CmdStr = new SqlCommand(SqlStr, SqlConn);
            CmdStr.Parameters.AddWithValue("@codigo", WCODIGO_IMPUESTO);
            SqlDataReader RsExcel = null;
            SqlConn.Open();
            RsExcel = CmdStr.ExecuteReader();
            // Only the first matching row is read, and its DESCRIPCION becomes the window title.
            RsExcel.Read();
            this.Text = "Retención " + RsExcel["DESCRIPCION"].ToString();
            SqlConn.Close();

            // Carga_Grilla later clears the set's table collection and the rows of DataTValor, but
            // the columns defined here stay on DataTValor, so they must exist before the first
            // load.
            DataSetValor.Tables.Add(DataTValor);
            // Column order is a contract: Carga_Grilla addresses these columns by index 0 to 9 and
            // by name, so inserting or reordering columns shifts every header, alignment and
            // colour it sets.
            DataTValor.Columns.Add("SELECCION", typeof(Boolean));

            DataTValor.Columns.Add("C_ASUNTO", typeof(string));
            DataTValor.Columns.Add("ENCABEZADO", typeof(string));
            DataTValor.Columns.Add("NUMERO", typeof(string));
            DataTValor.Columns.Add("FECHA_EMISION", typeof(string));
            DataTValor.Columns.Add("MONTO_ESCRITURA", typeof(string));
            DataTValor.Columns.Add("MONTO_OPERACION", typeof(string));
            DataTValor.Columns.Add("IMPORTE", typeof(string));
            // Typed string, so the integer party count added in Carga_Grilla is stored as its
            // text.
            DataTValor.Columns.Add("PARTES", typeof(string));
            DataTValor.Columns.Add("SUMA_IMPORTE_PARTES", typeof(string));

         


        }

        private void Generar_Click(object sender, EventArgs e)
        {
            Carga_Grilla();

        }

        private void Carga_Grilla()
        {
            // The rows are emptied before the no-data check, so a grid bound from an earlier run
            // shows empty when the new selection finds nothing.
            DataSetValor.Tables.Clear();
            DataTValor.Clear();
            SqlConnection SqlConn = new SqlConnection(Program.Variables.WBaseMG);

            string SqlStr5 = "SELECT ASUNTOS.*, ACTOS.RET_ITI as ITI, ACTOS.RET_GAN as GAN,ASUNTOS_IMPUESTOS.MONTO_OPERACION AS MONTO_OPERACION, ASUNTOS_IMPUESTOS.IMPORTE AS IMPORTE  FROM ASUNTOS LEFT JOIN ASUNTOS_IMPUESTOS ON ASUNTOS.C_ASUNTO = ASUNTOS_IMPUESTOS.C_ASUNTO LEFT JOIN ACTOS ON ASUNTOS.C_ACTO = ACTOS.C_ACTO WHERE MONTH(FECHA) = @mes and  YEAR(FECHA) = @anio AND C_NOTARIO = @notario AND ASUNTOS_IMPUESTOS.C_IMPUESTO = @impuesto";

            SqlDataAdapter DataAdapter = new SqlDataAdapter(SqlStr5, SqlConn);
            DataAdapter.SelectCommand.Parameters.AddWithValue("@mes", Convert.ToDateTime(TextMesAño.Value).Month);
            DataAdapter.SelectCommand.Parameters.AddWithValue("@anio", Convert.ToDateTime(TextMesAño.Value).Year);
            // With no notary selected the parameter is NULL, and C_NOTARIO = NULL matches no row
            // under SQL Server's default null comparison, so the no-movements message appears.
            DataAdapter.SelectCommand.Parameters.AddWithValue("@notario", comboNotario.SelectedValue ?? DBNull.Value);
            DataAdapter.SelectCommand.Parameters.AddWithValue("@impuesto", WCODIGO_IMPUESTO);
            System.Data.DataTable dt = new System.Data.DataTable();
            // This fill only counts rows; the same query and parameters run again below as a
            // reader to build the display rows.
            DataAdapter.Fill(dt);
            int TotalRegistros = dt.Rows.Count;
            if (TotalRegistros == 0)
            {
                MessageBox.Show("No existen movimientos para esta selección");
                TextMesAño.Focus();
                return;
            }
            SqlCommand CmdStr = new SqlCommand(SqlStr5, SqlConn);
            CmdStr.Parameters.AddWithValue("@mes", Convert.ToDateTime(TextMesAño.Value).Month);
            CmdStr.Parameters.AddWithValue("@anio", Convert.ToDateTime(TextMesAño.Value).Year);
            CmdStr.Parameters.AddWithValue("@notario", comboNotario.SelectedValue ?? DBNull.Value);
            CmdStr.Parameters.AddWithValue("@impuesto", WCODIGO_IMPUESTO);
            SqlDataReader RsExcel = null;
            SqlConn.Open();
            RsExcel = CmdStr.ExecuteReader();
            Boolean MARCA = false;
            while (RsExcel.Read())
            {
                MARCA = false;
                // Only codes 172 and 217 can set MARCA, each from its own flag on ACTOS; for any
                // other code no row is added and the grid stays empty.
                if (WCODIGO_IMPUESTO == 172 && RsExcel["ITI"].ToString() == "True")
                {
                    MARCA = true;
                }
                if (WCODIGO_IMPUESTO == 217 && RsExcel["GAN"].ToString() == "True")
                {
                    MARCA = true;
                }

                if (MARCA == true)
                {
                    int WCANTIDAD_PARTES = 0;
                    decimal WTOTAL = 0;
                    decimal WMONTO_IMPUESTO = 0;

                    // A second connection is needed because RsExcel keeps SqlConn busy with an
                    // open reader until the loop ends.
                    SqlConnection SqlConn1 = new SqlConnection(Program.Variables.WBaseMG);

                    // Overwriting SqlStr5 does not affect the outer reader, whose command was
                    // built from the earlier text. COUNT(*) always yields one row; SUM yields NULL
                    // when the deed has no parties for this tax.
                    SqlStr5 = "SELECT COUNT(*) AS CANTIDAD, SUM(IMPORTE_IMPUESTO) AS IMPORTE_IMPUESTO FROM ASUNTOS_IMPUESTOS_PARTES WHERE C_ASUNTO = @asunto AND C_IMPUESTO = @impuesto";
                    SqlCommand CmdStr1 = new SqlCommand(SqlStr5, SqlConn1);
                    CmdStr1.Parameters.AddWithValue("@asunto", RsExcel["C_ASUNTO"]);
                    CmdStr1.Parameters.AddWithValue("@impuesto", WCODIGO_IMPUESTO);
                    SqlDataReader RsExcel1 = null;
                    SqlConn1.Open();
                    RsExcel1 = CmdStr1.ExecuteReader();
                    while (RsExcel1.Read())
                    {
                        if (RsExcel1["CANTIDAD"].ToString() != "")
                            WCANTIDAD_PARTES = Convert.ToInt32(RsExcel1["CANTIDAD"].ToString());
                        // A NULL sum reads as "", so WMONTO_IMPUESTO stays 0; for example, a deed
                        // with no parties shows 0 parties and 0.00 in the current culture.
                        if (RsExcel1["IMPORTE_IMPUESTO"].ToString() != "")
                            WMONTO_IMPUESTO = Convert.ToDecimal(RsExcel1["IMPORTE_IMPUESTO"].ToString());

                    }
                    SqlConn1.Close();

                    string xMONTO = "";
                    // Missing amounts become zero formatted with N2, so every amount column holds
                    // a culture-formatted string with two decimals, such as 1.234,50 where "."
                    // groups digits.
                    if (RsExcel["MONTOTOTAL"].ToString() != "")
                        xMONTO = Convert.ToDecimal(RsExcel["MONTOTOTAL"].ToString()).ToString("N2");
                    else
                        xMONTO =  Convert.ToDecimal("0").ToString("N2");

                    string xMONTO_OPERACION = "";
                    if (RsExcel["MONTO_OPERACION"].ToString() != "")
                        xMONTO_OPERACION = Convert.ToDecimal(RsExcel["MONTO_OPERACION"].ToString()).ToString("N2");
                    else
                        xMONTO_OPERACION = Convert.ToDecimal("0").ToString("N2");

                    string xMONTO_IMPORTE = "";
                    if (RsExcel["IMPORTE"].ToString() != "")
                        xMONTO_IMPORTE = Convert.ToDecimal(RsExcel["IMPORTE"].ToString()).ToString("N2");
                    else
                        xMONTO_IMPORTE = Convert.ToDecimal("0").ToString("N2");
                    
                    // Values follow the column order set in Load, with SELECCION starting
                    // unchecked.
                    DataTValor.Rows.Add(false,
                    RsExcel["C_ASUNTO"].ToString(),
                    RsExcel["ENCAB"].ToString(),
                    RsExcel["NUMERO"].ToString(),
                    Convert.ToDateTime(RsExcel["FECHA"].ToString()).ToShortDateString(),
                    xMONTO,
                    xMONTO_OPERACION,
                    xMONTO_IMPORTE,
                    WCANTIDAD_PARTES,
                    WMONTO_IMPUESTO.ToString("N2"));

                }
            }
            SqlConn.Close();

            // Columns are generated from DataTValor, which is why the index-based settings below
            // line up with the Load schema.
            dtIMP.DataSource = DataTValor;


            DataGridViewCellStyle estilo = new DataGridViewCellStyle();
            estilo.Font = new Font(dtIMP.Font, FontStyle.Bold);
            dtIMP.Columns[0].DefaultCellStyle = estilo;

            dtIMP.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtIMP.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtIMP.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dtIMP.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtIMP.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtIMP.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtIMP.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtIMP.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtIMP.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dtIMP.Columns[9].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;


            dtIMP.Columns[0].HeaderCell.Value = "";
            dtIMP.Columns[1].HeaderCell.Value = "Asunto";
            dtIMP.Columns[2].HeaderCell.Value = "Encabezado";
            dtIMP.Columns[3].HeaderCell.Value = "N° Escritura";
            dtIMP.Columns[4].HeaderCell.Value = "Fecha";
            dtIMP.Columns[5].HeaderCell.Value = "Monto Escritura";
            dtIMP.Columns[6].HeaderCell.Value = "Base imponible";
            dtIMP.Columns[7].HeaderCell.Value = "Total impuesto";
            dtIMP.Columns[8].HeaderCell.Value = "Cant. Partes";
            dtIMP.Columns[9].HeaderCell.Value = "Total Calc. Partes";


            dtIMP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtIMP.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtIMP.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtIMP.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtIMP.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtIMP.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtIMP.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtIMP.Columns[1].DefaultCellStyle.BackColor = Color.Aqua;
            dtIMP.Columns[8].DefaultCellStyle.BackColor = Color.LightBlue;


            foreach (DataGridViewRow row in dtIMP.Rows)
            {


                // Cells 7 and 9 (IMPORTE and SUMA_IMPORTE_PARTES) hold N2 text; removing "."
                // strips the group separator where "." groups digits, and the rest parses in the
                // current culture. For example, 1.234,50 against 1.234,00 becomes 1234,50 against
                // 1234,00, which differ, so both cells turn LightSalmon.
                if ((Convert.ToDecimal(row.Cells[7].Value.ToString().Replace(".", "")) != Convert.ToDecimal(row.Cells[9].Value.ToString().Replace(".", ""))))
                {
                    row.Cells["IMPORTE"].Style.BackColor = Color.LightSalmon;
                    row.Cells["SUMA_IMPORTE_PARTES"].Style.BackColor = Color.LightSalmon;
                }
            }



            // SELECCION stays in the table and the radio buttons still write to it; it is only
            // hidden from view.
            dtIMP.Columns[0].Visible = false;

        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the Asunto column opens the detail form; other cells do nothing.
        /// </summary>
        private void dtIMP_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtIMP.Rows.Count == 0)
                return;

            if (dtIMP.Columns[e.ColumnIndex].Name == "C_ASUNTO")
            {
                // The asunto code comes from CurrentRow, and the detail form receives the same tax
                // code as this form.
                frmImpuestos_ITI_GAN frmDet = new frmImpuestos_ITI_GAN(Convert.ToInt32(dtIMP.CurrentRow.Cells["C_ASUNTO"].Value.ToString()), WCODIGO_IMPUESTO);
                frmDet.FormClosed += new FormClosedEventHandler(Detalle_FormClosed);
                // Modal, so the reload in Detalle_FormClosed finishes before control returns here.
                frmDet.ShowDialog();
            }
        }
        /// <summary>
        /// Reloading after the detail closes brings in changed party totals and recolours the rows
        /// whose totals disagree.
        /// </summary>
        private void Detalle_FormClosed(object sender, FormClosedEventArgs e)
        {
            Carga_Grilla();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the checked and the unchecked button, so this guard
            // lets only the newly checked one act.
            if (radioButton1.Checked == false)
                return;

            foreach (DataGridViewRow row in dtIMP.Rows)
            {
                // Writing the cell updates the bound DataTValor row as well.
                row.Cells["SELECCION"].Value = true;
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked == false)
                return;

            foreach (DataGridViewRow row in dtIMP.Rows)
            {
                row.Cells["SELECCION"].Value = false;
            }
        }

        private void dtIMP_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            System.Windows.Forms.DataGridViewCell cell = dtIMP.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // Tooltips are chosen by the column name, which is the DataTValor column name, so they
            // follow the columns even if display order changes.
            string nombreCabecera = dtIMP.Columns[e.ColumnIndex].Name;
            switch (nombreCabecera)
            {

                case "C_ASUNTO":
                    cell.ToolTipText = ("Ingresar a Asunto Impuestos");
                    break;

                case "PARTES":
                    cell.ToolTipText = ("Información de partes");
                    break;


                default:
                    break;
            }
        }

        private void Exportar_Click(object sender, EventArgs e)
        {
            // The export uses only the chosen month and the tax code, not the grid rows or the
            // notary selection.
            frmITIExport frmITIX = new frmITIExport(Convert.ToDateTime(TextMesAño.Value), WCODIGO_IMPUESTO);
            frmITIX.ShowDialog();
        }
    }
}
