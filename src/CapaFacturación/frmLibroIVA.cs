/*
 * Builds a monthly VAT ledger for one billing entity and exports it as fixed-width text. Consultar
 * reads that month's invoices into the grid, one row per invoice, fills each row's per-rate
 * amounts from a nested query and keeps a signed running total. Imprimir copies the grid rows by
 * column position into a typed DataTable prepared on Load and opens a print dialog with the month
 * title. The export button first stops if any invoice of the month has a blank CAE; otherwise it
 * writes one line per invoice to one file and one line per VAT-rate row to another.
 * WC_DATOS_FACTURACION restricts every invoice-level query, and WTitulo follows the date picker.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaFacturación
{
    public partial class frmLibroIVA : Form
    {
        /// <summary>
        /// Running total rebuilt by Cargar_Facturas, which resets it at the start. Rows with
        /// C_TIPO_AFIP 3 or 8 subtract and all other rows add: an invoice of 1000 and a type-3 row
        /// of 200 give 800.
        /// </summary>
        decimal WTotal = 0;

        /// <summary>
        /// Set once by the constructor and concatenated into the WHERE clause of both the grid
        /// query and the export queries.
        /// </summary>
        int WC_DATOS_FACTURACION = 0;

        /// <summary>
        /// DataTValor's columns are declared on Load in the same order as the grid's sixteen
        /// columns, because button1_Click copies cells by index (0 to 15) into it.
        /// </summary>
        System.Data.DataSet DataSetValor = new System.Data.DataSet();
        System.Data.DataTable DataTValor = new System.Data.DataTable();

        /// <summary>
        /// Title passed to the print dialog, rebuilt on Load and whenever the picker changes, as
        /// month number and four-digit year.
        /// </summary>
        string WTitulo = "";

        /// <summary>
        /// Runs InitializeComponent first so the designer controls exist, then keeps the
        /// billing-entity id for later queries.
        /// </summary>
        public frmLibroIVA(int C_DATOS_FACTURACION)
        {
            InitializeComponent();

            WC_DATOS_FACTURACION = C_DATOS_FACTURACION;
        }

        private void frmLibroIVA_Load(object sender, System.EventArgs e)
        {
            // Fecha shows only "MM/yyyy", so Convert.ToDateTime must be able to read that text as
            // a date in the current culture; only Month and Year are used.
            WTitulo = "Libro de IVA del mes " + Convert.ToDateTime(Fecha.Text).Month + " del año " + Convert.ToDateTime(Fecha.Text).Year;

            LTotal.Visible = false;

            // The table joins the dataset before its columns are defined; the column order here
            // must stay aligned with the grid's column order.
            DataSetValor.Tables.Add(DataTValor);
            DataTValor.Columns.Add("ID_FACTURA", typeof(int));
            DataTValor.Columns.Add("DIA", typeof(int));
            DataTValor.Columns.Add("NUMERO", typeof(string));
            DataTValor.Columns.Add("RAZON_SOCIAL", typeof(string));
            DataTValor.Columns.Add("DOCUMENTO", typeof(string));
            DataTValor.Columns.Add("NETO_NO_GRAVADO", typeof(decimal));
            DataTValor.Columns.Add("EXENTO", typeof(decimal));
            DataTValor.Columns.Add("NETO_GRAVADO", typeof(decimal));
            DataTValor.Columns.Add("IVA27", typeof(decimal));
            DataTValor.Columns.Add("IVA21", typeof(decimal));
            DataTValor.Columns.Add("IVA105", typeof(decimal));
            DataTValor.Columns.Add("IVA5", typeof(decimal));
            DataTValor.Columns.Add("IVA25", typeof(decimal));
            DataTValor.Columns.Add("IVA0", typeof(decimal));
            DataTValor.Columns.Add("OTROS_TRIBUTOS", typeof(decimal));
            DataTValor.Columns.Add("TOTAL", typeof(decimal));

        }

        /// <summary>
        /// Fills dgPartes for the month in Fecha. It uses one connection for the outer invoice
        /// reader and a second one for a per-invoice rate query opened inside the read loop, then
        /// sets the total label.
        /// </summary>
        void Cargar_Facturas()
        {
            // Printing is hidden until at least one invoice row has been loaded again below.
            button1.Visible = false;
            string WSQL = "";
            decimal WImporte = 0;

            // Resetting the total and clearing rows keeps a repeated query from appending to the
            // previous result.
            WTotal = 0;
            dgPartes.Rows.Clear();           

            // Two connections are needed because an open SqlDataReader holds its connection,
            // unless multiple active result sets are enabled, so the nested query cannot share
            // ConexionSQL.
            SqlConnection ConexionSQL1 = new SqlConnection(Program.Variables.WBaseMG);
            SqlConnection ConexionSQL = new SqlConnection(Program.Variables.WBaseMG);

            var fecha = Convert.ToDateTime(Fecha.Text);

            // DOCUMENTO is built in SQL as the document-type description, a space and the document
            // number. The LEFT JOIN keeps invoices whose document code has no match in
            // T_DOCUMENTOS.
            WSQL = "SELECT FACTURAS.*, T_DOCUMENTOS.DESCRIPCION + SPACE(1) + FACTURAS.NRO_DOCUMENTO AS DOCUMENTO " + " from FACTURAS " +
            "LEFT JOIN T_DOCUMENTOS ON T_DOCUMENTOS.C_DOCUMENTO = FACTURAS.C_DOCUMENTO " +
            "WHERE MONTH(FECHA) = " + fecha.Month +
                " AND YEAR(FECHA) = " + fecha.Year +
                " AND C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " ORDER BY FECHA";

            SqlCommand Comando = new SqlCommand(WSQL, ConexionSQL);
            SqlDataReader Registro = null;
            ConexionSQL.Open();
            Registro = Comando.ExecuteReader();

            // With no rows the buttons stay hidden, but the empty grid is still shown and the
            // label still gets a zero total.
            if (Registro.HasRows)
            {
                while (Registro.Read())
                {
                    int row = dgPartes.Rows.Add();

                    dgPartes.Rows[row].Cells["ID_FACTURA"].Value = Registro["ID_FACTURA"].ToString();
                    // Only the day of the month is shown, since every row belongs to the selected
                    // month.
                    dgPartes.Rows[row].Cells["DIA"].Value = Convert.ToDateTime(Registro["FECHA"].ToString()).Day;

                    // Point of sale padded to 4 digits and number to 8: point 3, number 125 gives
                    // "0003-00000125". The switch adds a two-letter prefix; codes not listed leave
                    // NUMERO empty.
                    string WPV = Convert.ToInt64(Registro["PUNTO_VENTA"].ToString()).ToString("D4") + "-" + Convert.ToInt64(Registro["NRO_COMPROBANTE"].ToString()).ToString("D8");
                    switch (Convert.ToInt16(Registro["C_TIPO_AFIP"].ToString()))
                    {
                        case 1: dgPartes.Rows[row].Cells["NUMERO"].Value = "FA" + WPV; break;
                        case 2: dgPartes.Rows[row].Cells["NUMERO"].Value = "DA" + WPV; break;
                        case 3: dgPartes.Rows[row].Cells["NUMERO"].Value = "CA" + WPV; break;
                        case 4: dgPartes.Rows[row].Cells["NUMERO"].Value = "RA" + WPV; break;
                        case 6: dgPartes.Rows[row].Cells["NUMERO"].Value = "FB" + WPV; break;
                        case 7: dgPartes.Rows[row].Cells["NUMERO"].Value = "DB" + WPV; break;
                        case 8: dgPartes.Rows[row].Cells["NUMERO"].Value = "CB" + WPV; break;
                        case 9: dgPartes.Rows[row].Cells["NUMERO"].Value = "RB" + WPV; break;
                    }

                    dgPartes.Rows[row].Cells["RAZON_SOCIAL"].Value = Registro["RAZON_SOCIAL"].ToString().Trim();
                    dgPartes.Rows[row].Cells["DOCUMENTO"].Value = Registro["DOCUMENTO"].ToString().Trim();


                    // Returns the invoice's rate rows joined to their condition table, ordered by
                    // ORDEN, and is run once per invoice on the second connection.
                    WSQL = "SELECT * FROM FACTURAS_ALICUOTA, " +
                   "T_CONDICIONES_AFIP WHERE FACTURAS_ALICUOTA.C_CONDICION_AFIP = T_CONDICIONES_AFIP.C_CONDICION_AFIP " +
                       "AND C_FACTURA = @C_FACTURA ORDER BY ORDEN";

                    SqlCommand Comando1 = new SqlCommand(WSQL, ConexionSQL1);
                    Comando1.Parameters.AddWithValue("@C_FACTURA", Registro["ID_FACTURA"]);
                    SqlDataReader Registro1 = null;
                    // ConexionSQL1 is opened and closed around each invoice so the next iteration
                    // can open it again.
                    ConexionSQL1.Open();
                    Registro1 = Comando1.ExecuteReader();
                    while (Registro1.Read())
                    {
                        // Each rate row fills one column chosen by C_CONDICION_AFIP; a later row
                        // with the same code overwrites the earlier one, and unlisted codes are
                        // ignored. Columns start hidden in the designer and are shown the first
                        // time any row has a value. Nothing here hides them again.
                        WImporte = Convert.ToDecimal(Registro1["IMPORTE"].ToString());

                        switch (Convert.ToInt32(Registro1["C_CONDICION_AFIP"].ToString()))
                        {
                            case 1:
                                dgPartes.Rows[row].Cells["NETO_NO_GRAVADO"].Value = WImporte.ToString("N2");
                                dgPartes.Columns["NETO_NO_GRAVADO"].Visible = true;
                                break;

                            case 2:
                                dgPartes.Rows[row].Cells["EXENTO"].Value = WImporte.ToString("N2");
                                dgPartes.Columns["EXENTO"].Visible = true;
                                break;

                            case 3:
                                dgPartes.Rows[row].Cells["IVA0"].Value = WImporte.ToString("N2");
                                dgPartes.Columns["IVA0"].Visible = true;
                                break;

                            case 4:
                                dgPartes.Rows[row].Cells["IVA105"].Value = WImporte.ToString("N2");
                                dgPartes.Columns["IVA105"].Visible = true;
                                break;

                            case 5:
                                dgPartes.Rows[row].Cells["IVA21"].Value = WImporte.ToString("N2");
                                dgPartes.Columns["IVA21"].Visible = true;
                                break;

                            case 6:
                                dgPartes.Rows[row].Cells["IVA27"].Value = WImporte.ToString("N2");
                                dgPartes.Columns["IVA27"].Visible = true;
                                break;

                            case 7:
                                dgPartes.Rows[row].Cells["NETO_GRAVADO"].Value = WImporte.ToString("N2");
                                dgPartes.Columns["NETO_GRAVADO"].Visible = true;
                                break;

                            case 8:
                                dgPartes.Rows[row].Cells["IVA5"].Value = WImporte.ToString("N2");
                                dgPartes.Columns["IVA5"].Visible = true;
                                break;

                            case 9:
                                dgPartes.Rows[row].Cells["IVA25"].Value = WImporte.ToString("N2");
                                dgPartes.Columns["IVA25"].Visible = true;
                                break;
                        }
                    }

                    ConexionSQL1.Close();

                    // The other-taxes amount is written for every row, but its column is shown
                    // only when some invoice has a positive value.
                    WImporte = Convert.ToDecimal(Registro["TRIBUTOS"].ToString());
                    if (WImporte > 0) dgPartes.Columns["OTROS_TRIBUTOS"].Visible = true;
                    dgPartes.Rows[row].Cells["OTROS_TRIBUTOS"].Value = WImporte.ToString("N2");

                    // TOTAL is shown as stored; the credit sign applies only to WTotal.
                    WImporte = Convert.ToDecimal(Registro["TOTAL"].ToString());

                    dgPartes.Rows[row].Cells["TOTAL"].Value = WImporte.ToString("N2");                    

                    // C_TIPO_AFIP is parsed from text again for each comparison; only codes 3 and
                    // 8 are subtracted.
                    if (Convert.ToInt16(Registro["C_TIPO_AFIP"].ToString()) == 3 || 
                        Convert.ToInt16(Registro["C_TIPO_AFIP"].ToString()) == 8 )
                        WTotal -= WImporte; 
                    else WTotal += WImporte;
                }

                // Print and export become available only after at least one invoice was read.
                button1.Visible = true;
                ExportarTXT.Visible = true;
            }

            ConexionSQL.Close();

            dgPartes.Visible = true;
            // Formatted with "N2", so the separators follow the current culture.
            LTotal.Text = "Total facturado: $" + WTotal.ToString("N2");
        }

        private void Consulta_Click(object sender, System.EventArgs e)
        {
            Cargar_Facturas();
        }

        /// <summary>
        /// Rebuilds DataTValor from the grid's current rows. Amount cells hold "N2" text in the
        /// current culture and Convert.ToDecimal parses them back in that culture. Empty cells
        /// (rates an invoice lacks) convert to 0.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Clearing the dataset's tables and the table's rows keeps a second print from
            // duplicating the rows of the first.
            DataSetValor.Tables.Clear();
            DataTValor.Clear();

            foreach (DataGridViewRow Row in dgPartes.Rows)
            {
                DataTValor.Rows.Add(
                    Convert.ToInt32(Row.Cells[0].Value)
                    , Convert.ToInt32(Row.Cells[1].Value)
                    , Row.Cells[2].Value
                    , Row.Cells[3].Value
                    , Row.Cells[4].Value
                    , Convert.ToDecimal(Row.Cells[5].Value)
                    , Convert.ToDecimal(Row.Cells[6].Value)
                    , Convert.ToDecimal(Row.Cells[7].Value)
                    , Convert.ToDecimal(Row.Cells[8].Value)
                    , Convert.ToDecimal(Row.Cells[9].Value)
                    , Convert.ToDecimal(Row.Cells[10].Value)
                    , Convert.ToDecimal(Row.Cells[11].Value)
                    , Convert.ToDecimal(Row.Cells[12].Value)
                    , Convert.ToDecimal(Row.Cells[13].Value)
                    , Convert.ToDecimal(Row.Cells[14].Value)
                    , Convert.ToDecimal(Row.Cells[15].Value)
                    );
            }

            // The dialog receives the filled table and the month title, and is shown modally.
            CapaFacturacion.frmImpresion frmImpresion = new CapaFacturacion.frmImpresion(DataTValor, WTitulo);
            frmImpresion.ShowDialog();
        }

        /// <summary>
        /// Keeps the title in step with the picker and hides printing, so a printout cannot pair
        /// the grid's rows with a different month's title until Consultar runs again.
        /// </summary>
        private void Fecha_ValueChanged(object sender, System.EventArgs e)
        {
            WTitulo = "Libro de IVA del mes " + Convert.ToDateTime(Fecha.Text).Month + " del año " + Convert.ToDateTime(Fecha.Text).Year;
            button1.Visible = false;
        }

        /// <summary>
        /// Checks the month for invoices without CAE, then streams every invoice of the month into
        /// two fixed-width text files in the executable's folder. The per-invoice tax and rate
        /// lookups each open and close ConexionSQLt in turn, because the outer reader holds
        /// ConexionSQL2.
        /// </summary>
        private void ExportarTXT_Click(object sender, System.EventArgs e)
        {
            DateTime WFecha = Convert.ToDateTime(Fecha.Text);

            SqlConnection ConexionSQL2 = new SqlConnection(Program.Variables.WBaseMG);

            // Any invoice of the month whose CAE is blank stops the export with a message before
            // any file is created.
            string WSQL = "SELECT * FROM FACTURAS WHERE YEAR(FECHA) = " + WFecha.Year + " AND MONTH(FECHA) = " + WFecha.Month + " AND CAE = '' AND C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;

            SqlCommand Comando2 = new SqlCommand(WSQL, ConexionSQL2);
            SqlDataReader Registro2 = null;
            ConexionSQL2.Open();
            Registro2 = Comando2.ExecuteReader();

            if (Registro2.HasRows)
            {
                MessageBox.Show("Hay facturas que se encuentran sin CAE para el mes solicitado" + Environment.NewLine + "Ir al menú y seleccionar las facturas sin CAE", "ERROR Exportación");
                return;
            }

            ConexionSQL2.Close();

            // Year and month are appended without padding, so March 2024 gives VENTAS20243.txt.
            // StreamWriter(path) overwrites an existing file of the same name.
            string WPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + System.Convert.ToString("\\VENTAS" + WFecha.Year + WFecha.Month + ".txt");
            string WPathPartes = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + System.Convert.ToString("\\aLICUOTAS_PARTES" + WFecha.Year + WFecha.Month + ".txt");            

            string WTexto = ""; string WTextoAL = "";
            System.IO.TextWriter tw = new System.IO.StreamWriter(WPath);
            System.IO.TextWriter tw1 = new System.IO.StreamWriter(WPathPartes);

            SqlConnection ConexionSQLt = new SqlConnection(Program.Variables.WBaseMG);

            // ConexionSQL2 is reopened for the main reader after the check closed it. Ordering by
            // date and then number fixes the line order in both files.
            WSQL = "SELECT * FROM FACTURAS WHERE YEAR(FECHA) = " + WFecha.Year + " AND MONTH(FECHA) = " + WFecha.Month + " AND C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " ORDER BY FECHA, NRO_COMPROBANTE";

            SqlCommand Comando = new SqlCommand(WSQL, ConexionSQL2);
            SqlDataReader Registro = null;
            ConexionSQL2.Open();
            Registro = Comando.ExecuteReader();

            while (Registro.Read())
            {
                // Per-invoice sums of FACTURAS_OTROS_TRIBUTOS amounts by C_TRIBUTO_AFIP. Codes 1,
                // 2 and 3 go into the three fields after Exento in that order, code 99 into the
                // other-taxes field, and any other code is dropped.
                decimal WIVANETO = 0;
                decimal WIVANOGRAVADO = 0;
                decimal WIVAEXENTO = 0;
                decimal WCONTRIBUCION = 0;

                WSQL = "SELECT * FROM FACTURAS_OTROS_TRIBUTOS WHERE C_FACTURA = @C_FACTURA";

                SqlCommand ComandoT = new SqlCommand(WSQL, ConexionSQLt);
                ComandoT.Parameters.AddWithValue("@C_FACTURA", Registro["ID_FACTURA"]);
                SqlDataReader RegistroT = null;
                ConexionSQLt.Open();
                RegistroT = ComandoT.ExecuteReader();

                while (RegistroT.Read())
                {
                    switch (Convert.ToInt32(RegistroT["C_TRIBUTO_AFIP"].ToString()))
                    {
                        case 1:
                            WIVAEXENTO += Convert.ToDecimal(RegistroT["IMPORTE"].ToString());
                            break;
                        case 2:
                            WIVANETO += Convert.ToDecimal(RegistroT["IMPORTE"].ToString());
                            break;
                        case 3:
                            WIVANOGRAVADO += Convert.ToDecimal(RegistroT["IMPORTE"].ToString());
                            break;
                        case 99:
                            WCONTRIBUCION += Convert.ToDecimal(RegistroT["IMPORTE"].ToString());
                            break;
                    }
                }

                ConexionSQLt.Close();

                // Both dates come from FECHA, so the leading date and the trailing due-date field
                // hold the same yyyyMMdd value.
                DateTime wFecha = Convert.ToDateTime(Registro["FECHA"].ToString());
                DateTime wCAE = Convert.ToDateTime(Registro["FECHA"].ToString());
                // Widths: date 8, type 3, point of sale 5, number 20 twice, document code 2,
                // document number 20 zero-padded on the left, name 30, then 15-digit amounts in
                // cents. A total of 1234.56 becomes 123456, written as "000000000123456".
                WTexto = wCAE.Year.ToString("0000") + wCAE.Month.ToString("00") + wCAE.Day.ToString("00");
                WTexto += Convert.ToInt32(Registro["C_TIPO_AFIP"]).ToString("000");//tipo comprobante
                WTexto += Convert.ToInt32(Registro["PUNTO_VENTA"]).ToString("00000"); //Punto de Venta
                WTexto += Convert.ToInt32(Registro["NRO_COMPROBANTE"]).ToString("00000000000000000000"); //NroComp
                WTexto += Convert.ToInt32(Registro["NRO_COMPROBANTE"]).ToString("00000000000000000000"); //NroComp Hasta
                WTexto += Convert.ToInt32(Registro["C_DOCUMENTO"]).ToString("00");  //Codigo Doc
                WTexto += Registro["NRO_DOCUMENTO"].ToString().PadLeft(20, '0');  //Nro de Documento
                // PadRight then Substring makes the name exactly 30 characters, padding short
                // names with spaces and cutting long ones.
                WTexto += Registro["RAZON_SOCIAL"].ToString().PadRight(30).Substring(0, 30);  //Razon Social
                WTexto += Convert.ToInt64(Convert.ToDecimal(Registro["TOTAL"].ToString()) * 100).ToString("000000000000000");  //Total
                WTexto += Convert.ToInt64(Convert.ToDecimal(Registro["NETO_NO_GRAVADO"].ToString()) * 100).ToString("000000000000000");  //No Gravado
                WTexto += "000000000000000";  //Percepcion
                WTexto += Convert.ToInt64(Convert.ToDecimal(Registro["EXENTO"].ToString()) * 100).ToString("000000000000000");  //Excento
                WTexto += Convert.ToInt64(WIVAEXENTO * 100).ToString("000000000000000");  //Si Iva 27%
                WTexto += Convert.ToInt64(WIVANETO * 100).ToString("000000000000000"); //Iva 21%
                WTexto += Convert.ToInt64(WIVANOGRAVADO * 100).ToString("000000000000000");  //Iva 10.5%
                WTexto += "000000000000000";  //Iva 5%
                WTexto += "PES";  //Moneda
                WTexto += "0001000000"; //Cotizacion $1
                // Counts the same condition codes (3, 4, 5, 6, 8, 9) that the rate file selects
                // below, so the count matches the number of lines written there for this invoice.
                // It is written without padding, one character for counts 0 to 9.
                SqlCommand ComandoC = new SqlCommand("SELECT COUNT(*) FROM FACTURAS_ALICUOTA WHERE C_CONDICION_AFIP IN (3, 4, 5, 6, 8, 9) AND C_FACTURA = " + Registro["ID_FACTURA"], ConexionSQLt);
                ConexionSQLt.Open();
                WTexto += Convert.ToInt32(ComandoC.ExecuteScalar()).ToString();  //Cantidad Alicuota IVA
                ConexionSQLt.Close();
                WTexto += "1";  //Codigo Operacion
                WTexto += Convert.ToInt64(WCONTRIBUCION * 100).ToString("000000000000000");  //Otros Tributos                 
                WTexto += wFecha.Year.ToString("0000") + wFecha.Month.ToString("00") + wFecha.Day.ToString("00"); ; //Fecha Vencimiento de pago
                tw.WriteLine(WTexto);

                // Run after the invoice line is written and on the same ConexionSQLt, which the
                // count query just closed.
                WSQL = "SELECT * FROM FACTURAS_ALICUOTA WHERE C_FACTURA = @C_FACTURA AND C_CONDICION_AFIP IN (3, 4, 5, 6, 8, 9)";

                SqlCommand Comando1 = new SqlCommand(WSQL, ConexionSQLt);
                Comando1.Parameters.AddWithValue("@C_FACTURA", Registro["ID_FACTURA"]);
                SqlDataReader Registro1 = null;
                ConexionSQLt.Open();
                Registro1 = Comando1.ExecuteReader();

                while (Registro1.Read())
                {
                    WTextoAL = Convert.ToInt32(Registro["C_TIPO_AFIP"]).ToString("000"); //tipo comprobante
                    WTextoAL += Convert.ToInt32(Registro["PUNTO_VENTA"]).ToString("00000"); //Punto de Venta
                    WTextoAL += Convert.ToInt32(Registro["NRO_COMPROBANTE"]).ToString("00000000000000000000"); //NroComp                    
                    // Rate line widths: type 3, point of sale 5, number 20, base in cents 15,
                    // condition code 4 and amount in cents 15.
                    WTextoAL += Convert.ToInt64(Convert.ToDecimal(Registro1["BASE_IMPONIBLE"].ToString()) * 100).ToString("000000000000000");  //Neto Grabado
                    WTextoAL += Convert.ToInt64(Registro1["C_CONDICION_AFIP"].ToString()).ToString("0000");  //Codigo Alicuota
                    WTextoAL += Convert.ToInt64(Convert.ToDecimal(Registro1["IMPORTE"].ToString()) * 100).ToString("000000000000000");  //Iva 21%
                    tw1.WriteLine(WTextoAL);
                }

                ConexionSQLt.Close();
            }

            // Closing the writers flushes the buffered lines, so the files are complete only after
            // these calls.
            tw.Close();
            tw1.Close();

            // Reports both output paths, built from the same folder, year and month as the files
            // written above.
            MessageBox.Show(("Datos Exportados correctamente con los siguientes nombres" + System.Environment.NewLine + System.IO.Path.GetDirectoryName(Application.ExecutablePath) + (System.Convert.ToString("\\VENTAS" + WFecha.Year + WFecha.Month + ".txt") + (System.Environment.NewLine + (System.IO.Path.GetDirectoryName(Application.ExecutablePath) + System.Convert.ToString("\\ALICUOTAS_PARTES" + WFecha.Year + WFecha.Month + ".txt"))))));
        }
    }
}
