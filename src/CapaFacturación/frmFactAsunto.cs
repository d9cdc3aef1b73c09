/*
 * Lets the user enter, for one asunto and parte, the amounts to invoice per billing concept and
 * per additional tax, shows them against what is already invoiced in the chosen month, and saves
 * both sets to the database. The constructor fills the act combo. Load then selects the asunto's
 * act, and through SelectedIndexChanged that rebuilds the concept grid from the act's concepts and
 * overlays the saved amounts; Load then builds the tax grid from the configured taxes plus their
 * saved values. Cell events keep the grids numeric, recompute net-of-VAT and tax amounts, and call
 * Totales_Control to refresh the month summary label. Confirmar replaces the saved rows for the
 * asunto and parte inside one transaction and then closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VelsaRa.CapaFacturación
{
    public partial class frmFactAsunto : Form
    {
        DateTime WFecha = DateTime.Now;
        /// <summary>
        /// Keys of the asunto and parte being billed. Every load and save query filters on them,
        /// and Confirmar writes them into each inserted row.
        /// </summary>
        int WC_Asunto = 0, WID_Parte = 0;
        /// <summary>
        /// Month summary: WFact is what the invoice table already totals for the picked month,
        /// WAFact is the sum of the amounts in both grids, and WTotal is their sum. Totales_Control
        /// recomputes all three.
        /// </summary>
        decimal WFact = 0, WAFact = 0, WTotal = 0;
        int WC_DATOS_FACTURACION = 0;
        /// <summary>
        /// Chooses which invoice table Totales_Control sums. It is assigned only here, so the
        /// FACTURAS_C query is the one that runs.
        /// </summary>
        bool FACTURA_AB = false;
        int WC_Jurisdiccion = 0;
        /// <summary>
        /// Stores the keys, clears the shared WImporteF and WCodigoF values and fills the act combo
        /// before Load runs. Load relies on the combo already holding the act list so it can select
        /// the asunto's act.
        /// </summary>
        public frmFactAsunto(int C_Asunto, int ID_Parte, int C_DATOS_FACTURACION, int C_Jurisdiccion)
        {
            InitializeComponent();

            Program.Variables.WImporteF = "";
            Program.Variables.WCodigoF = "";
            WC_Asunto = C_Asunto;
            WID_Parte = ID_Parte;
            Fecha.Value = DateTime.Now;
            WC_DATOS_FACTURACION = C_DATOS_FACTURACION;
            WC_Jurisdiccion = C_Jurisdiccion;

            Clases.Varias.Cargo_Combo(ComboActos.ComboBox, "SELECT C_ACTO AS C_ID, LTRIM(RTRIM(ACTO + RESUMIDO)) AS DESCRIPCION FROM ACTOS ORDER BY DESCRIPCION", "ACTOS");
            // Starts with value 0 selected. Load later replaces it with the asunto's act, and that
            // change is what fills the concept grid.
            ComboActos.ComboBox.SelectedValue = (0);

        }
        #region Pantalla
        /// <summary>
        /// Loads the asunto's act first, which fills the concept grid through the combo event, and
        /// then builds one tax row per configured tax with any amounts saved earlier for this
        /// asunto and parte.
        /// </summary>
        private void frmFactAsunto_Load(object sender, EventArgs e)
        {
            // Refreshes the summary label before the asunto's act and taxes are loaded.
            // Cargo_ASUNTOS_A_FACTURAR calls it again once the concept grid is rebuilt.
            Totales_Control();
            string SQL = "SELECT * from ASUNTOS WHERE C_ASUNTO = @C_ASUNTO";
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand(SQL, cnn);
            cmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            SqlDataReader dr = null;
            cnn.Open();
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Setting the act raises ComboActos_SelectedIndexChanged, which rebuilds dtDescF
                // and overlays the saved amounts. If several rows are read, the last one stays
                // selected.
                ComboActos.ComboBox.SelectedValue = Convert.ToInt32(dr["C_ACTO"].ToString());
            }
            cnn.Close();

            // Lists the taxes configured for this billing-data record, joined to their AFIP
            // descriptions, one tax grid row each.
            SQL = "SELECT T_TRIBUTOS.*, T_TRIBUTOS_AFIP.DESCRIPCION AS DESCRIP From T_TRIBUTOS, T_TRIBUTOS_AFIP WHERE T_TRIBUTOS.C_TRIBUTO_AFIP = T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP  AND C_DATOS_FACTURACION = @C_DATOS_FACTURACION";

            cmd = new SqlCommand(SQL, cnn);
            cmd.Parameters.AddWithValue("@C_DATOS_FACTURACION", WC_DATOS_FACTURACION);
            dr = null;
            cnn.Open();
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Each tax row starts with its configured alícuota and a zero base and amount, so
                // taxes never saved for this asunto still appear and can be filled in.
                System.Int32 Fila = OTributos.Rows.Add();
                OTributos.Rows[Fila].Cells["C_TRIBUTO"].Value = dr["C_TRIBUTO"].ToString();
                OTributos.Rows[Fila].Cells["OTROS_TRIBUTOS"].Value = dr["DESCRIP"].ToString();
                OTributos.Rows[Fila].Cells["DESCRIPCION"].Value = dr["DESCRIPCION"].ToString();
                OTributos.Rows[Fila].Cells["ALICUOTA"].Value = Convert.ToDecimal(dr["ALICUOTA"].ToString()).ToString("N2");
                OTributos.Rows[Fila].Cells["BASE_IMPONIBLE"].Value = Convert.ToDecimal("0").ToString("N2");
                OTributos.Rows[Fila].Cells["IMPORTE"].Value = Convert.ToDecimal("0").ToString("N2");

                SQL = "SELECT * from ASUNTOS_A_FACTURAR_TRIBUTOS WHERE C_ASUNTO = @C_ASUNTO AND ID_PARTE = @ID_PARTE AND C_TRIBUTO = @C_TRIBUTO";
                // A second connection is opened because dr keeps the first one busy while its
                // reader is open.
                SqlConnection cnn2 = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand cmd2 = new SqlCommand(SQL, cnn2);
                cmd2.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                cmd2.Parameters.AddWithValue("@ID_PARTE", WID_Parte);
                cmd2.Parameters.AddWithValue("@C_TRIBUTO", dr["C_TRIBUTO"]);
                SqlDataReader dr2 = null;
                cnn2.Open();
                dr2 = cmd2.ExecuteReader();
                while (dr2.Read())                // Por cada importe de las tasas en ASUNTOS_A_FACTURAR lo cargo en el dgv.
                {
                    // Saved values replace the defaults. The saved alícuota is put in as a
                    // decimal, while base and amount are put in as N2 text.
                    OTributos.Rows[Fila].Cells["BASE_IMPONIBLE"].Value = Convert.ToDecimal(dr2["BASE_IMPONIBLE"].ToString()).ToString("N2");
                    OTributos.Rows[Fila].Cells["ALICUOTA"].Value = Convert.ToDecimal(dr2["ALICUOTA"].ToString());
                    OTributos.Rows[Fila].Cells["IMPORTE"].Value = Convert.ToDecimal(dr2["IMPORTE"].ToString()).ToString("N2");
                }
                cnn2.Close();
            }
            cnn.Close();
        }
        /// <summary>
        /// Rewrites both saved tables for this asunto and parte from the two grids, then closes the
        /// form. Each table is first emptied for the asunto and parte and then refilled with the
        /// non-zero rows.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            //Borro los datos de la base.
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "DELETE from ASUNTOS_A_FACTURAR WHERE C_ASUNTO = @C_ASUNTO AND ID_PARTE = @ID_PARTE";
            cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand(SQL, cnn);
            cmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            cmd.Parameters.AddWithValue("@ID_PARTE", WID_Parte);
            cnn.Open();
            // Both delete-and-insert passes run in this one transaction, so a failure in any row
            // leaves the previously saved rows in place.
            SqlTransaction tran = cnn.BeginTransaction();
            try
            {
            cmd.Transaction = tran;
            cmd.ExecuteNonQuery();
            Program.Variables.WCodigoF = "";
            // Cargo los importes de la base de honorarios en ASUNTOS_A_FACTURAR
            foreach (DataGridViewRow row in dtDescF.Rows)
            {
                // Concepts left at zero are not stored. Deleting first and then reinserting only
                // the non-zero rows is how an amount cleared to zero disappears from the table.
                if (Convert.ToDecimal(row.Cells["IMPORTEF"].Value.ToString()) != 0)
                {
                    SQL = "INSERT INTO ASUNTOS_A_FACTURAR (C_ASUNTO, ID_PARTE, ID_CONCEPTO_A_FACTURAR, IMPORTE, FECHA_FACTURA) VALUES (@C_ASUNTO, @ID_PARTE, @ID_CONCEPTO_A_FACTURAR, @IMPORTE, @FECHA_FACTURA)";
                    cmd = new SqlCommand(SQL, cnn, tran);

                    cmd.Parameters.Add("@C_ASUNTO", System.Data.SqlDbType.Int);
                    cmd.Parameters.Add("@ID_PARTE", System.Data.SqlDbType.Int);
                    cmd.Parameters.Add("@ID_CONCEPTO_A_FACTURAR", System.Data.SqlDbType.Int);
                    cmd.Parameters.Add("@IMPORTE", System.Data.SqlDbType.Money);
                    cmd.Parameters.Add("@FECHA_FACTURA", System.Data.SqlDbType.Date);

                    cmd.Parameters["@C_ASUNTO"].Value = WC_Asunto;
                    cmd.Parameters["@ID_PARTE"].Value = WID_Parte;
                    cmd.Parameters["@ID_CONCEPTO_A_FACTURAR"].Value = Convert.ToInt32(row.Cells["ID_CONCEPTO_FACTURACIONF"].Value.ToString());
                    cmd.Parameters["@IMPORTE"].Value = Convert.ToDecimal(row.Cells["IMPORTEF"].Value);
                    // Fecha shows MM/yyyy, so its text is parsed, reformatted as month/year and
                    // prefixed with "1/". Picking month 03 gives "1/03/" followed by the year,
                    // which a day-first culture reads as the first day of that month.
                    cmd.Parameters["@FECHA_FACTURA"].Value = Convert.ToDateTime("1/" + Convert.ToDateTime(Fecha.Text).ToString("MM/yyyy"));

                    cmd.ExecuteNonQuery();
                }
            }
            // Borro los datos de la base.
            SQL = "DELETE from ASUNTOS_A_FACTURAR_TRIBUTOS WHERE C_ASUNTO = @C_ASUNTO AND ID_PARTE = @ID_PARTE";
            cmd = new SqlCommand(SQL, cnn, tran);
            cmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            cmd.Parameters.AddWithValue("@ID_PARTE", WID_Parte);
            cmd.ExecuteNonQuery();
            // Cargo los importes de las tasas en ASUNTOS_A_FACTURAR_TRIBUTOS
            foreach (DataGridViewRow row in OTributos.Rows)
            {
                // Same rule for taxes: only rows with a non-zero amount are saved, whatever their
                // base or alícuota.
                if (Convert.ToDecimal(row.Cells["IMPORTE"].Value.ToString()) != 0)
                {
                    SQL = "INSERT INTO ASUNTOS_A_FACTURAR_TRIBUTOS (C_ASUNTO, ID_PARTE, C_TRIBUTO, BASE_IMPONIBLE, ALICUOTA, IMPORTE, FECHA_FACTURA) VALUES (@C_ASUNTO, @ID_PARTE, @C_TRIBUTO, @BASE_IMPONIBLE, @ALICUOTA, @IMPORTE, @FECHA_FACTURA)";
                    cmd = new SqlCommand(SQL, cnn, tran);

                    cmd.Parameters.Add("@C_ASUNTO", System.Data.SqlDbType.Int);
                    cmd.Parameters.Add("@ID_PARTE", System.Data.SqlDbType.Int);
                    cmd.Parameters.Add("@C_TRIBUTO", System.Data.SqlDbType.Int);
                    cmd.Parameters.Add("@BASE_IMPONIBLE", System.Data.SqlDbType.Money);
                    cmd.Parameters.Add("@ALICUOTA", System.Data.SqlDbType.Float);
                    cmd.Parameters.Add("@IMPORTE", System.Data.SqlDbType.Money);
                    cmd.Parameters.Add("@FECHA_FACTURA", System.Data.SqlDbType.Date);

                    cmd.Parameters["@C_ASUNTO"].Value = WC_Asunto;
                    cmd.Parameters["@ID_PARTE"].Value = WID_Parte;
                    cmd.Parameters["@C_TRIBUTO"].Value = Convert.ToInt32(row.Cells["C_TRIBUTO"].Value.ToString());
                    // Dots are stripped as group separators before parsing, so text such as
                    // 1.234,50 becomes 1234,50 and parses as 1234.50 under a culture whose decimal
                    // separator is a comma.
                    cmd.Parameters["@BASE_IMPONIBLE"].Value = Convert.ToDecimal(row.Cells["BASE_IMPONIBLE"].Value.ToString().Replace(".", "").Replace(".", ","));
                    cmd.Parameters["@ALICUOTA"].Value = Convert.ToDecimal(row.Cells["ALICUOTA"].Value.ToString().Replace(".", "").Replace(".", ","));
                    cmd.Parameters["@IMPORTE"].Value = Convert.ToDecimal(row.Cells["IMPORTE"].Value.ToString().Replace(".", "").Replace(".", ","));
                    cmd.Parameters["@FECHA_FACTURA"].Value = Convert.ToDateTime("1/" + Convert.ToDateTime(Fecha.Text).ToString("MM/yyyy"));

                    cmd.ExecuteNonQuery();
                }
            }
            // Commits only after both tables have been rewritten.
            tran.Commit();
            }
            catch
            {
                tran.Rollback();
                // The exception is rethrown after the rollback, so Close below is skipped and the
                // form stays open with the user's entries.
                throw;
            }
            finally
            {
                cnn.Close();
            }
            Close();
        }
        /// <summary>
        /// Leaves without writing anything. It clears WCodigoF just as Confirmar does, so the
        /// shared value is empty after the form closes by either button.
        /// </summary>
        private void Salir_Click(object sender, EventArgs e)
        {
            Program.Variables.WCodigoF = "";
            Close();
        }
        #endregion

        #region Funciones
        /// <summary>
        /// Hooks the key filter to every text editor the concept grid shows. IMPORTEF is the only
        /// visible column that is not read-only, so in practice that editor is the amount cell.
        /// </summary>
        private void dtDescF_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            }
        }
        /// <summary>
        /// Filters keys typed into amount cells. Digits (48–57) and backspace (8) pass, and any
        /// other key is dropped unless it equals the current culture's decimal separator. For
        /// example, typing "a" sets Handled and the letter never reaches the cell.
        /// </summary>
        private void txtbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allows 0-9, backspace, and decimal
            if (((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8))
            {

                // A typed dot is turned into a comma. The comma survives only if the current
                // culture's decimal separator is a comma; otherwise the check below rejects it.
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
                System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

                if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            else
                e.Handled = false;
        }
        /// <summary>
        /// Runs after an edit is accepted. For the amount column it cleans the value and recomputes
        /// the net-of-VAT amount, then it refreshes the month totals for any column.
        /// </summary>
        private void dtDescF_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            string header = dtDescF.Columns[e.ColumnIndex].Name;
            switch (header)
            {
                case "IMPORTEF":
                    {
                        // An emptied cell is set to 0 so that the numeric check and Calcular_IVA
                        // below have a value to parse.
                        if (dtDescF.Rows[e.RowIndex].Cells["IMPORTEF"].Value == null)
                            dtDescF.Rows[e.RowIndex].Cells["IMPORTEF"].Value = "0";
                        // Text that EsNumero rejects resets both the gross and net amounts to zero
                        // (N2 text) before the net is recalculated.
                        if (!Clases.Varias.EsNumero(dtDescF.Rows[e.RowIndex].Cells["IMPORTEF"].Value.ToString()))
                        {
                            dtDescF.Rows[e.RowIndex].Cells["IMPORTEF"].Value = Convert.ToDecimal("0").ToString("N2");
                            dtDescF.Rows[e.RowIndex].Cells["IMPORTE2"].Value = Convert.ToDecimal("0").ToString("N2");
                        }
                        Calcular_IVA(e.RowIndex);
                        break;
                    }
            }
            Totales_Control();
        }
        /// <summary>
        /// Derives the amount without VAT from the gross amount and the row's VAT percentage. For
        /// example, IMPORTEF 121 with IVA 21 gives 121 / 1.21 = 100.00 in IMPORTE2.
        /// </summary>
        private void Calcular_IVA(int RowI)
        {
            // Writes the amount back as N2 text first, so the cell shows two decimals and the next
            // line parses that same text with the current culture.
            dtDescF.Rows[RowI].Cells["IMPORTEF"].Value = Convert.ToDecimal(dtDescF.Rows[RowI].Cells["IMPORTEF"].Value).ToString("N2");
            decimal IM = Convert.ToDecimal(dtDescF.Rows[RowI].Cells["IMPORTEF"].Value);
            // If no VAT percentage was found, the IVA cell is null, Convert.ToDecimal gives 0 and
            // the net equals the gross.
            IM = IM / ((Convert.ToDecimal("1") + (Convert.ToDecimal(dtDescF.Rows[RowI].Cells["IVA"].Value) / 100)));
            dtDescF.Rows[RowI].Cells["IMPORTE2"].Value = IM.ToString("N2");
        }
        /// <summary>
        /// Commits each keystroke into the cell value, so the validation handlers read the typed
        /// text from Value rather than from the editor.
        /// </summary>
        private void dtDescF_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtDescF.IsCurrentCellDirty)
            {
                dtDescF.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// Recomputes the summary label. Amounts pending in both grids are added to the invoiced
        /// total of the month picked in Fecha. For example, concepts 1000 plus taxes 50 against
        /// 2000 already invoiced show 2,000.00, 1,050.00 and 3,050.00.
        /// </summary>
        private void Totales_Control()
        {
            WAFact = 0;
            // Null cells count as zero, because Convert.ToDecimal returns 0 for null. The N2
            // strings in the cells are parsed with the current culture.
            foreach (DataGridViewRow row in dtDescF.Rows)
            {
                WAFact = WAFact + Convert.ToDecimal(row.Cells["IMPORTEF"].Value);
            }
            foreach (DataGridViewRow row in OTributos.Rows)
            {
                WAFact = WAFact + Convert.ToDecimal(row.Cells["IMPORTE"].Value);
            }
            // Obtengo lo facturado desde AL dia de hoy
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "";
            if (FACTURA_AB)
                SQL = "SELECT SUM(TOTAL) AS SUMA From FACTURAS WHERE YEAR(FECHA) = @ANIO AND MONTH(FECHA) = @MES";
            else
                SQL = "SELECT SUM(TOTAL) AS SUMA From FACTURAS_C WHERE YEAR(FECHA) = @ANIO AND MONTH(FECHA) = @MES";

            SqlCommand cmd = new SqlCommand(SQL, cnn);
            cmd.Parameters.AddWithValue("@ANIO", Convert.ToDateTime(Fecha.Value).Year);
            cmd.Parameters.AddWithValue("@MES", Convert.ToDateTime(Fecha.Value).Month);
            cnn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            dr.Read();
            WFact = 0;
            // SUM returns NULL when the month has no invoices, and that reads back as an empty
            // string, so WFact stays 0.
            if (dr["SUMA"].ToString() != "")  //No viene null
                WFact = WFact + Convert.ToDecimal(dr["SUMA"].ToString());
            cnn.Close();

            WTotal = WAFact + WFact;
            LFacturado.Text = "Facturado: " + WFact.ToString("N2") + Environment.NewLine + "a Facturar: " + WAFact.ToString("N2") + Environment.NewLine + "Total mes: " + WTotal.ToString("N2");
        }
        /// <summary>
        /// Changing the month only refreshes the summary and leaves the grid amounts as they are.
        /// Confirmar later uses the month as the invoice date.
        /// </summary>
        private void Fecha_ValueChanged(object sender, EventArgs e)
        {
            Totales_Control();
        }
        /// <summary>
        /// Columns 2, 3 and 4 of OTributos are BASE_IMPONIBLE, ALICUOTA and IMPORTE in the
        /// designer's column order, so reordering columns moves the key filter. The grid reuses its
        /// editing control, so the handler is removed before it is added to keep a single
        /// subscription.
        /// </summary>
        private void OTributos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (OTributos.CurrentCell.ColumnIndex == 2 || OTributos.CurrentCell.ColumnIndex == 3 || OTributos.CurrentCell.ColumnIndex == 4)
            { //Desired Column
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                tb.KeyPress -= new KeyPressEventHandler(dText_KeyPress);
                tb.KeyPress += new KeyPressEventHandler(dText_KeyPress);
            }
        }
        /// <summary>
        /// Same filter as txtbox_KeyPress, applied to the tax grid's numeric columns: digits and
        /// backspace pass, a dot becomes a comma, and any other character is dropped unless it is
        /// the culture's decimal separator.
        /// </summary>
        private void dText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allows 0-9, backspace, and decimal
            if (((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8))
            {
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
                System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

                if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// Commits on every change so that OTributos_CellValidating, which reads the cell Value
        /// rather than e.FormattedValue, sees what was just typed.
        /// </summary>
        private void OTributos_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (OTributos.IsCurrentCellDirty)
            {
                OTributos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// Keeps base, alícuota and amount of a tax row consistent when a cell is left. Base or
        /// alícuota edits recompute the amount, while a typed amount that disagrees with them
        /// clears both.
        /// </summary>
        private void OTributos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            decimal WImporte = 0;
            string header = OTributos.Columns[e.ColumnIndex].Name;
            // All three numeric cells are first forced to valid numbers, so the computations below
            // never parse empty or non-numeric text.
            if (OTributos.Rows[e.RowIndex].Cells["BASE_IMPONIBLE"].Value == null || !Clases.Varias.EsNumero(OTributos.Rows[e.RowIndex].Cells["BASE_IMPONIBLE"].Value.ToString()))
                OTributos.Rows[e.RowIndex].Cells["BASE_IMPONIBLE"].Value = Convert.ToDecimal("0").ToString("N2");
            if (OTributos.Rows[e.RowIndex].Cells["ALICUOTA"].Value == null || !Clases.Varias.EsNumero(OTributos.Rows[e.RowIndex].Cells["ALICUOTA"].Value.ToString()))
                OTributos.Rows[e.RowIndex].Cells["ALICUOTA"].Value = "0";
            if (OTributos.Rows[e.RowIndex].Cells["IMPORTE"].Value == null || !Clases.Varias.EsNumero(OTributos.Rows[e.RowIndex].Cells["IMPORTE"].Value.ToString()))
                OTributos.Rows[e.RowIndex].Cells["IMPORTE"].Value = Convert.ToDecimal("0").ToString("N2");
            switch (header)
            {
                case "BASE_IMPONIBLE":
                    {
                        if (Clases.Varias.EsNumero(OTributos.Rows[e.RowIndex].Cells["BASE_IMPONIBLE"].Value.ToString()))
                        {
                            OTributos.Rows[e.RowIndex].Cells["BASE_IMPONIBLE"].Value = Convert.ToDecimal(OTributos.Rows[e.RowIndex].Cells["BASE_IMPONIBLE"].Value).ToString("N2");
                        }
                        else
                        {
                            MessageBox.Show("Importe erroneo" + Environment.NewLine + "Ingreselo nuevamente");
                            OTributos.Rows[e.RowIndex].Cells["BASE_IMPONIBLE"].Value = Convert.ToDecimal("0").ToString("N2");
                        }
                        // The amount is base × alícuota / 100 after removing group dots. For
                        // example, base 1.000,00 and alícuota 3,00 give 1000 × 3 / 100 = 30,00,
                        // and a zero alícuota leaves the amount at 0.
                        WImporte = 0; //Lo calculo de nuevo
                        if (Convert.ToDecimal(OTributos.Rows[e.RowIndex].Cells["ALICUOTA"].Value) > 0)
                            WImporte = ((Convert.ToDecimal(OTributos.Rows[e.RowIndex].Cells["BASE_IMPONIBLE"].Value.ToString().Replace(".", "")) * Convert.ToDecimal(OTributos.Rows[e.RowIndex].Cells["ALICUOTA"].Value.ToString().Replace(".", "")) / 100));
                        OTributos.Rows[e.RowIndex].Cells["IMPORTE"].Value = WImporte.ToString("N2");
                        break;
                    }
                case "ALICUOTA":
                    {
                        if (!Clases.Varias.EsNumero(OTributos.Rows[e.RowIndex].Cells["ALICUOTA"].Value.ToString()))
                        {
                            MessageBox.Show("Alícuota erronea" + Environment.NewLine + "Ingreselo nuevamente");
                            OTributos.Rows[e.RowIndex].Cells["BASE_IMPONIBLE"].Value = Convert.ToDecimal("0").ToString("N2");
                        }
                        // Alícuota changes recompute the amount the same way as base changes do.
                        WImporte = 0; //Lo calculo de nuevo
                        if (Convert.ToDecimal(OTributos.Rows[e.RowIndex].Cells["ALICUOTA"].Value) > 0)
                            WImporte = ((Convert.ToDecimal(OTributos.Rows[e.RowIndex].Cells["BASE_IMPONIBLE"].Value.ToString().Replace(".", "")) * Convert.ToDecimal(OTributos.Rows[e.RowIndex].Cells["ALICUOTA"].Value.ToString().Replace(".", "")) / 100));
                        OTributos.Rows[e.RowIndex].Cells["IMPORTE"].Value = WImporte.ToString("N2");
                        break;
                    }
                case "IMPORTE":
                    {
                        if (Clases.Varias.EsNumero(OTributos.Rows[e.RowIndex].Cells["IMPORTE"].Value.ToString()))
                        {
                            OTributos.Rows[e.RowIndex].Cells["IMPORTE"].Value = Convert.ToDecimal(OTributos.Rows[e.RowIndex].Cells["IMPORTE"].Value).ToString("N2");
                        }
                        else
                        {
                            MessageBox.Show("Importe erroneo" + Environment.NewLine + "Ingreselo nuevamente");
                            OTributos.Rows[e.RowIndex].Cells["IMPORTE"].Value = Convert.ToDecimal("0").ToString("N2");
                        }
                        // Comparo si el Importe corresponde con la base imponible y la alícuota
                        if (Convert.ToDecimal(OTributos.Rows[e.RowIndex].Cells["ALICUOTA"].Value.ToString().Replace(".", "")) > 0)
                        {
                            WImporte = ((Convert.ToDecimal(OTributos.Rows[e.RowIndex].Cells["BASE_IMPONIBLE"].Value.ToString().Replace(".", "")) * Convert.ToDecimal(OTributos.Rows[e.RowIndex].Cells["ALICUOTA"].Value.ToString().Replace(".", "")) / 100));
                            // A typed amount keeps the base and alícuota only when it equals base
                            // × alícuota / 100 rounded to cents. For example, with base 1000 and
                            // alícuota 3, typing 30 keeps all three, while typing 35 zeroes base
                            // and alícuota and leaves 35,00 as a standalone amount.
                            if (Math.Round(WImporte, 2, MidpointRounding.AwayFromZero) != Convert.ToDecimal(OTributos.Rows[e.RowIndex].Cells["IMPORTE"].Value.ToString().Replace(".", "")))
                            {
                                OTributos.Rows[e.RowIndex].Cells["BASE_IMPONIBLE"].Value = Convert.ToDecimal("0").ToString("N2");
                                OTributos.Rows[e.RowIndex].Cells["ALICUOTA"].Value = Convert.ToDecimal("0").ToString("N2");
                            }
                        }
                        break;
                    }
            }
            // Every edit in the tax grid refreshes the month summary, because a base or alícuota
            // change can change the amount.
            Totales_Control();
        }
        #endregion

        /// <summary>
        /// Opens frmIMPInscrip modally for the jurisdiction given to the constructor.
        /// </summary>
        private void MInscirpcion_Click(object sender, EventArgs e)
        {
            frmIMPInscrip b = new frmIMPInscrip(WC_Jurisdiccion);
            b.ShowDialog();
        }
        /// <summary>
        /// Opens frmCImpuestos without blocking, owned by this form and kept on top, so both forms
        /// can be used at once. It receives the asunto and the billing-data key.
        /// </summary>
        private void MImpuestos_Click(object sender, EventArgs e)
        {
            frmCImpuestos Menu = new frmCImpuestos(WC_Asunto, WC_DATOS_FACTURACION, WC_DATOS_FACTURACION);
            Menu.TopMost = true;
            Menu.Show(this);
        }
        /// <summary>
        /// Each act change discards the current concept rows and any unsaved amounts, then reloads
        /// them.
        /// </summary>
        private void ComboActos_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cargo_Grilla_Sin_Datos();
        }
        private void Cargo_Grilla_Sin_Datos()
        {
            // Returns early when nothing is selected or when the combo still reports its bound row
            // object instead of a value, so the grid is rebuilt only for an actual act code.
            if (ComboActos.ComboBox.SelectedValue == null || ComboActos.ComboBox.SelectedValue.ToString() == "System.Data.DataRowView") return; // Esto es para que no cargue datos al principio.
            dtDescF.Rows.Clear();
            string SQL = "";                      //En T_FACTURAS_ACTOS estan vinculado los actos con las descripciones que forman el importe a facturar
            // Una descripcion -> se mira en T_CONCEPTOS_FACTURACION y se ve el C_CONCEPTO_FACTURACION que es una descripcion de AFIP
            // A su vez C_CONCEPTO_FACTURACION esta vinculado con un valor en T_CONDICIONES_AFIP que indica los porcentajes en IVA en AFIP
            SQL = "SELECT T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION, IIF (T_FACTURAS_ACTOS.C_ACTO IS NULL,0,1) AS ACTO, DESCRIPCION, C_CONCEPTO_FACTURACION, C_CONDICION_AFIP from T_CONCEPTOS_FACTURACION LEFT JOIN T_FACTURAS_ACTOS ON T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION = T_FACTURAS_ACTOS.ID_CONCEPTO_FACTURACION AND C_ACTO = @C_ACTO WHERE FACTURA = 1 ORDER BY ACTO DESC, DESCRIPCION";

            // The LEFT JOIN keeps every billable concept (FACTURA = 1) and sets ACTO to 1 for
            // those linked to the selected act. Only the flagged ones become rows here;
            // Cargo_ASUNTOS_A_FACTURAR later adds saved concepts that lie outside the act.
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand(SQL, cnn);
            cmd.Parameters.AddWithValue("@C_ACTO", ComboActos.ComboBox.SelectedValue);
            SqlDataReader dr = null;
            cnn.Open();
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                if (dr["ACTO"].ToString() == "1")
                {
                    int Fila = dtDescF.Rows.Add();
                    // The concept description goes in the row header, since the grid's only
                    // visible column is the amount.
                    dtDescF.Rows[Fila].HeaderCell.Value = dr["DESCRIPCION"].ToString();
                    dtDescF.Rows[Fila].Cells["ID_CONCEPTO_FACTURACIONF"].Value = dr["ID_CONCEPTO_FACTURACION"].ToString();
                    dtDescF.Rows[Fila].Cells["C_CODIGO_FACTURACIONF"].Value = dr["C_CONCEPTO_FACTURACION"].ToString();
                    // Amounts start at 0 so that Confirmar and Totales_Control find a value in
                    // IMPORTEF.
                    dtDescF.Rows[Fila].Cells["IMPORTEF"].Value = 0;

                    SQL = "SELECT * from T_CONDICIONES_AFIP WHERE C_CONDICION_AFIP = @C_CONDICION_AFIP";
                    SqlConnection cnn2 = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand cmd2 = new SqlCommand(SQL, cnn2);
                    cmd2.Parameters.AddWithValue("@C_CONDICION_AFIP", dr["C_CONDICION_AFIP"]);
                    SqlDataReader dr2 = null;
                    cnn2.Open();
                    dr2 = cmd2.ExecuteReader();
                    // When the condition has no row, IVA stays empty and Calcular_IVA treats it as
                    // 0 %.
                    if (dr2.HasRows)           // Obtengo los impuestos.
                    {
                        dr2.Read();
                        dtDescF.Rows[Fila].Cells["IVA"].Value = Convert.ToDecimal(dr2["PORCENTAJE"].ToString());
                    }
                    cnn2.Close();
                    dtDescF.Rows[Fila].Cells["IMPORTE2"].Value = 0;
                }
            }
            cnn.Close();
            Cargo_ASUNTOS_A_FACTURAR();
        }
        /// <summary>
        /// Overlays the amounts saved for this asunto and parte onto the concept rows built for the
        /// act. Each saved concept either fills its matching row or is appended as a new row, and
        /// then the totals are refreshed.
        /// </summary>
        private void Cargo_ASUNTOS_A_FACTURAR()
        {
            // Obtengo los datos de la base.
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "SELECT ASUNTOS_A_FACTURAR.IMPORTE, T_CONCEPTOS_FACTURACION.* from ASUNTOS_A_FACTURAR, T_CONCEPTOS_FACTURACION WHERE ASUNTOS_A_FACTURAR.ID_CONCEPTO_A_FACTURAR = T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION AND C_ASUNTO = @C_ASUNTO AND ID_PARTE = @ID_PARTE";
            SqlCommand cmd = new SqlCommand(SQL, cnn);
            cmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            cmd.Parameters.AddWithValue("@ID_PARTE", WID_Parte);
            SqlDataReader dr = null;
            cnn.Open();
            dr = cmd.ExecuteReader();
            while (dr.Read())                // Por cada importe en ASUNTOS_A_FACTURAR lo cargo en el dgv.
            {
                bool Encontre = false;
                foreach (DataGridViewRow Fila in dtDescF.Rows)
                {
                    // IDs are compared as text, since both sides come from ToString.
                    if (Fila.Cells["ID_CONCEPTO_FACTURACIONF"].Value.ToString() == dr["ID_CONCEPTO_FACTURACION"].ToString())
                    {
                        Fila.Cells["IMPORTEF"].Value = Convert.ToDecimal(dr["IMPORTE"].ToString());
                        Calcular_IVA(Fila.Index);
                        Encontre = true;
                        break;
                    }
                }
                if (!Encontre)         // Si no encontre la descripción de los conceptos a facturar que indican en ASUNTOS_A_FACTURAR se los agrego.
                {
                    int Fila = dtDescF.Rows.Add();
                    dtDescF.Rows[Fila].HeaderCell.Value = dr["DESCRIPCION"].ToString();
                    dtDescF.Rows[Fila].Cells["ID_CONCEPTO_FACTURACIONF"].Value = dr["ID_CONCEPTO_FACTURACION"].ToString();
                    dtDescF.Rows[Fila].Cells["C_CODIGO_FACTURACIONF"].Value = dr["C_CONCEPTO_FACTURACION"].ToString();
                    dtDescF.Rows[Fila].Cells["IMPORTEF"].Value = Convert.ToDecimal(dr["IMPORTE"].ToString());

                    SQL = "SELECT * from T_CONDICIONES_AFIP WHERE C_CONDICION_AFIP = @C_CONDICION_AFIP";
                    SqlConnection cnn2 = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand cmd2 = new SqlCommand(SQL, cnn2);
                    cmd2.Parameters.AddWithValue("@C_CONDICION_AFIP", dr["C_CONDICION_AFIP"]);
                    SqlDataReader dr2 = null;
                    cnn2.Open();
                    dr2 = cmd2.ExecuteReader();
                    if (dr2.HasRows)           // Obtengo los impuestos.
                    {
                        dr2.Read();
                        dtDescF.Rows[Fila].Cells["IVA"].Value = Convert.ToDecimal(dr2["PORCENTAJE"].ToString());
                    }
                    cnn2.Close();
                    // Appended rows get their VAT percentage just as act rows do, so they also
                    // show a net amount.
                    Calcular_IVA(Fila);
                }
            }
            cnn.Close();
            // Refreshes the summary once all saved amounts are in place.
            Totales_Control();
        }
        /// <summary>
        /// Opens frmActosFact modally for the selected act. When it closes, the concept grid is
        /// rebuilt, so amounts typed here but not yet confirmed are replaced by the saved ones.
        /// </summary>
        private void MDatosFact_Click(object sender, EventArgs e)
        {
            frmActosFact VActos = new frmActosFact(Convert.ToInt32(ComboActos.ComboBox.SelectedValue));
            VActos.FormClosed += new FormClosedEventHandler(frmActosFact_FormClosed);
            VActos.ShowDialog();
        }
        /// <summary>
        /// Reloads the concepts after the act-configuration form closes, so concept links changed
        /// there are reflected here.
        /// </summary>
        private void frmActosFact_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cargo_Grilla_Sin_Datos();
        }
    }
}
