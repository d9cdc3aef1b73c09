/*
 * Lists the invoices or budgets one issuer emitted in a date range, and opens or generates the PDF
 * for any listed document. The constructor loads the issuer's row (name, CUIT, tax condition). The
 * date pickers bound the search, and the Consulta button fills the grid through Cargar_Facturas or
 * Cargar_Presupuesto depending on the mode passed in. A click on a row's PDF icon builds a file
 * name from the hidden values stored in that row. The PDF is opened if the file exists; otherwise
 * frmImpresionF is shown first and the file is opened when that form closes.
 */
namespace VelsaRa.CapaFacturación
{
    using VelsaRa.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public class frmListaFact : Form
    {
        /// <summary>
        /// Key of the issuer row in DATOS_FACTURACION. It filters every query here and is passed on
        /// to frmImpresionF.
        /// </summary>
        private int C_DATOS_FACTURACION = 0;
        /// <summary>
        /// Read from the issuer row in the constructor. A value of 1 makes Cargar_Facturas read
        /// FACTURAS; any other value makes it read FACTURAS_C.
        /// </summary>
        private int C_CONDICION_DGI = 0;
        private int C_CONCEPTO_AFIP = 0;
        private IContainer components = null;
        private DataGridView dgPartes;
        /// <summary>
        /// Holds the last built document key: CUIT, a three-digit type code, then the point of sale
        /// and number. Loading writes it into each row's PDF tooltip, and a PDF click reads it back
        /// from there to name the file.
        /// </summary>
        private string WComprobante = "";
        private string WCUITComprobante = "";
        /// <summary>
        /// Set on each PDF click from the hidden ID_FACTURA cell of the clicked row, then passed to
        /// frmImpresionF.
        /// </summary>
        private int WID_FACTURA = 0;
        private int WTipoComprobante = 0;
        /// <summary>
        /// Letter of the most recently classified row. Cargar_Facturas sets it in its switch and
        /// copies it into the hidden T column of the same row.
        /// </summary>
        private string WTFac = "";
        /// <summary>
        /// Mode passed to the constructor. "P" switches title, query and PDF folder to budgets;
        /// "SC" additionally copies the ERROR field into each row.
        /// </summary>
        private string WTipo = "";
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Label label2;
        private Label label1;
        private DateTimePicker FechaH;
        private DateTimePicker FechaD;
        private Label LTotal;
        private PrintDocument printDocumentAB;
        private PrintDialog printDocumentP;
        private PrintDocument printDocumentC;
        /// <summary>
        /// Full path of the PDF chosen by the last click. The click handler and
        /// frmImpresionF_FormClosed share it, so the file that was just generated is the one opened
        /// after the print form closes.
        /// </summary>
        private string Directorio = "";
        private DataGridViewImageColumn PDF;
        private DataGridViewTextBoxColumn ID_FACTURA;
        private DataGridViewTextBoxColumn FECHA;
        private DataGridViewTextBoxColumn TIPO;
        private DataGridViewTextBoxColumn NUMERO;
        private DataGridViewTextBoxColumn RAZON_SOCIAL;
        private DataGridViewTextBoxColumn TOTAL;
        private DataGridViewTextBoxColumn CAE;
        private DataGridViewImageColumn CORREO;
        private DataGridViewTextBoxColumn ERROR;
        private DataGridViewTextBoxColumn T;
        private DataGridViewTextBoxColumn TIPO_COMPROBANTE;
        private DataGridViewTextBoxColumn C_CLIENTE;
        private SplitContainer Contenedor;
        private Button Consulta;

        /// <summary>
        /// Precondition: a DATOS_FACTURACION row must exist for the given key. If it doesn't,
        /// reading the columns after Read throws, and so does converting an empty C_CONDICION_DGI
        /// or C_CONCEPTO_AFIP.
        /// </summary>
        public frmListaFact(string Tipo, int C_DATOS_FACTURACION)
        {
            this.InitializeComponent();
            this.C_DATOS_FACTURACION = C_DATOS_FACTURACION;
            this.WTipo = Tipo;
            SqlConnection connection = new SqlConnection(Program.Variables.WBaseMG);
            string cmdText = "SELECT * FROM DATOS_FACTURACION WHERE C_DATOS_FACTURACION = @C_DATOS_FACTURACION";
            SqlCommand command = new SqlCommand(cmdText, connection);
            command.Parameters.AddWithValue("@C_DATOS_FACTURACION", this.C_DATOS_FACTURACION);
            connection.Open();
            SqlDataReader reader = command.ExecuteReader();
            reader.Read();
            // The title comes from the issuer's RAZON_SOCIAL, prefixed for budgets or for invoices
            // according to Tipo.
            if (Tipo == "P")
            {
                this.Text = "Presupuestos emitidos de " + reader["RAZON_SOCIAL"].ToString();
            }
            else
            {
                this.Text = "Facturas emitidas de " + reader["RAZON_SOCIAL"].ToString();
            }
            // Kept as the prefix of every document key and PDF file name built by the load
            // methods.
            this.WCUITComprobante = reader["CUIT"].ToString();
            this.C_CONDICION_DGI = Convert.ToInt32(reader["C_CONDICION_DGI"].ToString());
            this.C_CONCEPTO_AFIP = Convert.ToInt32(reader["C_CONCEPTO_AFIP"].ToString());
            connection.Close();
        }

        private void frmFactSinCAE_Load(object sender, EventArgs e)
        {
            // Default range: the first day of the current month up to now. For example, opening
            // the form on the 17th shows the 1st to the 17th.
            DateTime time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.LTotal.Visible = false;
            this.FechaD.Value = time;
            this.FechaH.Value = DateTime.Now;
            // Keeps "hasta" from being set earlier than "desde". FechaD_ValueChanged repeats this
            // whenever the start date changes.
            this.FechaH.MinDate = this.FechaD.Value;
        }

        /// <summary>
        /// Rebuilds the grid from scratch for the selected range. Each row gets its visible cells
        /// plus hidden ones (ID, AFIP type, client, letter), and a signed running total is shown in
        /// LTotal.
        /// </summary>
        private void Cargar_Facturas()
        {
            string cmdText = "";
            this.dgPartes.Rows.Clear();
            SqlConnection connection = new SqlConnection(Program.Variables.WBaseMG);
            this.dgPartes.Columns["ERROR"].Visible = false;
            this.dgPartes.Columns["NUMERO"].Visible = true;
            DateTime time = Convert.ToDateTime(this.FechaD.Value);
            DateTime time2 = Convert.ToDateTime(this.FechaH.Value);
            // Taxpayers with condition 1 keep their documents in FACTURAS, all others in
            // FACTURAS_C; both queries have the same shape. The LEFT JOIN adds C_ASUNTO and yields
            // one grid row per joined row.
            if (this.C_CONDICION_DGI == 1)
            {
                cmdText = "SELECT FACTURAS.*, ASUNTOS_FACTURA.C_ASUNTO from FACTURAS LEFT JOIN ASUNTOS_FACTURA ON ASUNTOS_FACTURA.ID_FACTURA = FACTURAS.ID_FACTURA WHERE FECHA >= @FechaD " + "AND FECHA <= @FechaH " + "AND C_DATOS_FACTURACION = @C_DATOS_FACTURACION ORDER BY ID_FACTURA";
            }
            else
            {
                cmdText = "SELECT FACTURAS_C.*, ASUNTOS_FACTURA.C_ASUNTO from FACTURAS_C LEFT JOIN ASUNTOS_FACTURA ON ASUNTOS_FACTURA.ID_FACTURA = FACTURAS_C.ID_FACTURA WHERE FECHA >= @FechaD " + "AND FECHA <= @FechaH " + "AND C_DATOS_FACTURACION = @C_DATOS_FACTURACION ORDER BY ID_FACTURA";
            }
            SqlDataAdapter adapter = new SqlDataAdapter(cmdText, connection);
            // Dates are sent as yyyyMMdd strings, so the pickers' time of day is dropped, and both
            // bounds are inclusive through >= and <=.
            adapter.SelectCommand.Parameters.AddWithValue("@FechaD", time.ToString("yyyyMMdd"));
            adapter.SelectCommand.Parameters.AddWithValue("@FechaH", time2.ToString("yyyyMMdd"));
            adapter.SelectCommand.Parameters.AddWithValue("@C_DATOS_FACTURACION", this.C_DATOS_FACTURACION);
            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);
            // Running total for LTotal. Credit notes subtract and the other listed types add, so
            // an invoice for 1000 and a credit note for 200 show 800.
            decimal d = 0M;
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow row = dataTable.Rows[i];
                int index = this.dgPartes.Rows.Add();
                this.dgPartes.Rows[index].Cells["ID_FACTURA"].Value = row["ID_FACTURA"].ToString();
                int num3 = Convert.ToInt32(row["PUNTO_VENTA"].ToString());
                int num4 = Convert.ToInt32(row["NRO_COMPROBANTE"].ToString());
                // Point of sale and number are padded to 4 and 8 digits with two spaces between.
                // For example, 3 and 125 give "0003  00000125".
                string value = num3.ToString("D4") + "  " + num4.ToString("D8");
                // Key format: CUIT, space, AFIP type padded to three digits, space, then the
                // padded pair. For example, type 1 gives "<CUIT> 001 0003  00000125". The PDF
                // click uses this text as the file name.
                this.WComprobante = this.WCUITComprobante + " " + Convert.ToInt16(row["C_TIPO_AFIP"].ToString()).ToString("D3") + " " + value;
                this.dgPartes.Rows[index].Cells["PDF"].ToolTipText = this.WComprobante;
                this.dgPartes.Rows[index].Cells["TIPO_COMPROBANTE"].Value = row["C_TIPO_AFIP"].ToString();
                this.dgPartes.Rows[index].Cells["C_CLIENTE"].Value = row["C_CLIENTE"].ToString();
                // Each listed AFIP code sets the TIPO label, its letter and the sign of its total.
                // A code outside the list leaves TIPO empty, adds nothing to the total, and leaves
                // WTFac with the previous row's letter.
                switch (Convert.ToInt16(row["C_TIPO_AFIP"].ToString()))
                {
                    case 1:
                        this.dgPartes.Rows[index].Cells["TIPO"].Value = "FACTURA" + Environment.NewLine + " A";
                        d += Convert.ToDecimal(row["TOTAL"].ToString());
                        this.WTFac = "A";
                        break;

                    case 2:
                        this.dgPartes.Rows[index].Cells["TIPO"].Value = "NOTA DE DÉBITO" + Environment.NewLine + " A";
                        this.WTFac = "A";
                        d += Convert.ToDecimal(row["TOTAL"].ToString());
                        break;

                    case 3:
                        this.dgPartes.Rows[index].Cells["TIPO"].Value = "NOTA DE CRÉDITO" + Environment.NewLine + " A";
                        // Credit notes (3, 8 and 13) are the only cases that subtract from the
                        // running total.
                        d -= Convert.ToDecimal(row["TOTAL"].ToString());
                        this.WTFac = "A";
                        break;

                    case 4:
                        this.dgPartes.Rows[index].Cells["TIPO"].Value = "RECIBO" + Environment.NewLine + " A";
                        d += Convert.ToDecimal(row["TOTAL"].ToString());
                        this.WTFac = "A";
                        break;

                    case 6:
                        this.dgPartes.Rows[index].Cells["TIPO"].Value = "FACTURA" + Environment.NewLine + " B";
                        d += Convert.ToDecimal(row["TOTAL"].ToString());
                        this.WTFac = "B";
                        break;

                    case 7:
                        this.dgPartes.Rows[index].Cells["TIPO"].Value = "NOTA DE DÉBITO" + Environment.NewLine + " B";
                        d += Convert.ToDecimal(row["TOTAL"].ToString());
                        this.WTFac = "B";
                        break;

                    case 8:
                        this.dgPartes.Rows[index].Cells["TIPO"].Value = "NOTA DE CRÉDITO" + Environment.NewLine + " B";
                        d -= Convert.ToDecimal(row["TOTAL"].ToString());
                        this.WTFac = "B";
                        break;

                    case 9:
                        this.dgPartes.Rows[index].Cells["TIPO"].Value = "RECIBO" + Environment.NewLine + " B";
                        d += Convert.ToDecimal(row["TOTAL"].ToString());
                        this.WTFac = "B";
                        break;

                    case 11:
                        this.dgPartes.Rows[index].Cells["TIPO"].Value = "FACTURA" + Environment.NewLine + " C";
                        d += Convert.ToDecimal(row["TOTAL"].ToString());
                        this.WTFac = "C";
                        break;

                    case 12:
                        this.dgPartes.Rows[index].Cells["TIPO"].Value = "NOTA DE DÉBITO" + Environment.NewLine + " C";
                        d += Convert.ToDecimal(row["TOTAL"].ToString());
                        this.WTFac = "C";
                        break;

                    case 13:
                        this.dgPartes.Rows[index].Cells["TIPO"].Value = "NOTA DE CRÉDITO" + Environment.NewLine + " C";
                        d -= Convert.ToDecimal(row["TOTAL"].ToString());
                        this.WTFac = "C";
                        break;

                    case 15:
                        this.dgPartes.Rows[index].Cells["TIPO"].Value = "RECIBO" + Environment.NewLine + " C";
                        d += Convert.ToDecimal(row["TOTAL"].ToString());
                        this.WTFac = "C";
                        break;
                }
                int num5 = Convert.ToInt32(row["PUNTO_VENTA"].ToString());
                num4 = Convert.ToInt32(row["NRO_COMPROBANTE"].ToString());
                // The visible number uses a hyphen, for example "0003-00000125", unlike the
                // two-space form inside the file-name key.
                this.dgPartes.Rows[index].Cells["NUMERO"].Value = num5.ToString("D4") + "-" + num4.ToString("D8");
                // FECHA is reparsed and shown as a short date in the current culture.
                this.dgPartes.Rows[index].Cells["FECHA"].Value = Convert.ToDateTime(row["FECHA"].ToString()).ToShortDateString();
                this.dgPartes.Rows[index].Cells["RAZON_SOCIAL"].Value = row["RAZON_SOCIAL"].ToString();
                // When the join found a matching subject, it is appended to the company name so it
                // shows in the same wide column.
                if ((row["C_ASUNTO"].ToString() != null) & (row["C_ASUNTO"].ToString() != ""))
                {
                    this.dgPartes.Rows[index].Cells["RAZON_SOCIAL"].Value = this.dgPartes.Rows[index].Cells["RAZON_SOCIAL"].Value + "  Asunto: " + row["C_ASUNTO"].ToString();
                }
                else
                {
                    this.dgPartes.Rows[index].Cells["RAZON_SOCIAL"].Value = this.dgPartes.Rows[index].Cells["RAZON_SOCIAL"].Value;
                }
                this.dgPartes.Rows[index].Cells["CAE"].Value = row["CAE"].ToString();
                // The amount is stored already formatted with two decimals as text.
                this.dgPartes.Rows[index].Cells["TOTAL"].Value = Convert.ToDecimal(row["TOTAL"].ToString()).ToString("N2");
                this.dgPartes.Rows[index].Cells["T"].Value = this.WTFac;
                // Only in "SC" mode is the rejection text copied. The ERROR column itself was
                // hidden at the start of this method.
                if (this.WTipo == "SC")
                {
                    this.dgPartes.Rows[index].Cells["ERROR"].Value = row["ERROR"].ToString();
                }
                // Updated on every row, so with zero results the label stays hidden, as
                // Consulta_Click left it.
                this.LTotal.Text = "Total facturado: " + d.ToString("N2");
                this.LTotal.Visible = true;
            }
            connection.Close();
        }

        /// <summary>
        /// Same grid layout as Cargar_Facturas but reads PRESUPUESTOS. Every row is labelled as a
        /// budget with letter X and no CAE, and every total is added.
        /// </summary>
        private void Cargar_Presupuesto()
        {
            string cmdText = "";
            this.dgPartes.Rows.Clear();
            SqlConnection connection = new SqlConnection(Program.Variables.WBaseMG);
            this.dgPartes.Columns["ERROR"].Visible = false;
            this.dgPartes.Columns["NUMERO"].Visible = true;
            DateTime time = Convert.ToDateTime(this.FechaD.Value);
            DateTime time2 = Convert.ToDateTime(this.FechaH.Value);
            cmdText = "SELECT PRESUPUESTOS.* from PRESUPUESTOS WHERE FECHA >= @FechaD " + "AND FECHA <= @FechaH " + "AND C_DATOS_FACTURACION = @C_DATOS_FACTURACION ORDER BY ID_PRESUPUESTO";
            SqlDataAdapter adapter = new SqlDataAdapter(cmdText, connection);
            adapter.SelectCommand.Parameters.AddWithValue("@FechaD", time.ToString("yyyyMMdd"));
            adapter.SelectCommand.Parameters.AddWithValue("@FechaH", time2.ToString("yyyyMMdd"));
            adapter.SelectCommand.Parameters.AddWithValue("@C_DATOS_FACTURACION", this.C_DATOS_FACTURACION);
            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);
            decimal d = 0M;
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                DataRow row = dataTable.Rows[i];
                int index = this.dgPartes.Rows.Add();
                // The budget ID goes into the ID_FACTURA column so that the PDF click reads its
                // identifier from the same cell in both modes.
                this.dgPartes.Rows[index].Cells["ID_FACTURA"].Value = row["ID_PRESUPUESTO"].ToString();
                int num3 = Convert.ToInt32(row["PUNTO_VENTA"].ToString());
                int num4 = Convert.ToInt32(row["NRO_COMPROBANTE"].ToString());
                string value = num3.ToString("D4") + "  " + num4.ToString("D8");
                // Same file-name key format as for invoices; it becomes the budget PDF's name in
                // the Presupuestos folder.
                this.WComprobante = this.WCUITComprobante + " " + Convert.ToInt16(row["C_TIPO_AFIP"].ToString()).ToString("D3") + " " + value;
                this.dgPartes.Rows[index].Cells["PDF"].ToolTipText = this.WComprobante;
                this.dgPartes.Rows[index].Cells["TIPO_COMPROBANTE"].Value = row["C_TIPO_AFIP"].ToString();
                this.dgPartes.Rows[index].Cells["C_CLIENTE"].Value = row["C_CLIENTE"].ToString();
                this.dgPartes.Rows[index].Cells["TIPO"].Value = "PRESUPUESTO" + Environment.NewLine + " X";
                // Budgets have no credit or debit variants, so every amount is added.
                d += Convert.ToDecimal(row["TOTAL"].ToString());
                this.WTFac = "X";
                int num5 = Convert.ToInt32(row["PUNTO_VENTA"].ToString());
                num4 = Convert.ToInt32(row["NRO_COMPROBANTE"].ToString());
                this.dgPartes.Rows[index].Cells["NUMERO"].Value = num5.ToString("D4") + "-" + num4.ToString("D8");
                this.dgPartes.Rows[index].Cells["FECHA"].Value = Convert.ToDateTime(row["FECHA"].ToString()).ToShortDateString();
                this.dgPartes.Rows[index].Cells["RAZON_SOCIAL"].Value = row["RAZON_SOCIAL"].ToString();
                this.dgPartes.Rows[index].Cells["RAZON_SOCIAL"].Value = this.dgPartes.Rows[index].Cells["RAZON_SOCIAL"].Value;
                this.dgPartes.Rows[index].Cells["CAE"].Value = "";
                this.dgPartes.Rows[index].Cells["TOTAL"].Value = Convert.ToDecimal(row["TOTAL"].ToString()).ToString("N2");
                this.dgPartes.Rows[index].Cells["T"].Value = this.WTFac;
                if (this.WTipo == "SC")
                {
                    this.dgPartes.Rows[index].Cells["ERROR"].Value = row["ERROR"].ToString();
                }
                this.LTotal.Text = "Total presupuestado: " + d.ToString("N2");
                this.LTotal.Visible = true;
            }
            connection.Close();
        }

        /// <summary>
        /// Hides the total first; the load method shows it again only if at least one row is
        /// loaded.
        /// </summary>
        private void Consulta_Click(object sender, EventArgs e)
        {
            this.LTotal.Visible = false;
            if (this.WTipo == "P")
            {
                this.Cargar_Presupuesto();
            }
            else
            {
                this.Cargar_Facturas();
            }
        }

        /// <summary>
        /// Moving the start date past the end date raises FechaH's minimum, and the DateTimePicker
        /// then moves its value up to that minimum.
        /// </summary>
        private void FechaD_ValueChanged(object sender, EventArgs e)
        {
            this.FechaH.MinDate = this.FechaD.Value;
        }

        private void Ingreso_Click(object sender, EventArgs e)
        {
            switch (this.WTipoComprobante)
            {
            case 11:
            case 12:
            case 13:
            case 15:
                frmFacturacionC ff = new frmFacturacionC(1, this.WTipoComprobante, this.WID_FACTURA, 0, 0, "INGRESO", 0, 0);
                ff.ShowDialog();
                break;

            default:
                frmFacturacion _facturacion = new frmFacturacion(1, this.WTipoComprobante, this.WID_FACTURA, 0, 0, "INGRESO", 0, 0);
                _facturacion.ShowDialog();
                break;
            }
        }

        /// <summary>
        /// Dispatches on the clicked column's name. CORREO launches Outlook if it is registered;
        /// PDF opens or generates the row's document. Clicks on other columns do nothing.
        /// </summary>
        private void dgPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string name = this.dgPartes.Columns[e.ColumnIndex].Name;
            if (name != null)
            {
                if (!(name == "CORREO"))
                {
                    // RowIndex is -1 for a header click, so only data rows act on the PDF column.
                    if (name == "PDF" && e.RowIndex >= 0)
                    {
                        if (this.WTipo == "P")
                        {
                            // Budgets and invoices live in separate folders next to the
                            // executable. If the relevant folder is missing, a message is shown
                            // and nothing is generated or opened.
                            if (!Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + @"\Presupuestos"))
                            {
                                MessageBox.Show("No existe el directorio'" + Environment.NewLine + Path.GetDirectoryName(Application.ExecutablePath) + @"\Presupuestos'" + Environment.NewLine + "NO SE PODRÁ GENERAR NI IMPRIMIR EL COMPROBANTE", "Directorio inexistente");
                                return;
                            }
                        }
                        else if (!Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + @"\Facturas"))
                        {
                            MessageBox.Show("No existe el directorio'" + Environment.NewLine + Path.GetDirectoryName(Application.ExecutablePath) + @"\Facturas'" + Environment.NewLine + "NO SE PODRÁ GENERAR NI IMPRIMIR EL COMPROBANTE", "Directorio inexistente");
                            return;
                        }
                        this.WID_FACTURA = Convert.ToInt32(this.dgPartes.Rows[e.RowIndex].Cells["ID_FACTURA"].Value.ToString());
                        // The tooltip written during loading carries the document key, so this
                        // needs no database query.
                        this.WComprobante = this.dgPartes.Rows[e.RowIndex].Cells["PDF"].ToolTipText;
                        if (this.WTipo == "P")
                        {
                            // For example, "<exe folder>\Presupuestos\<CUIT> 001 0003
                            // 00000125.PDF".
                            this.Directorio = Path.GetDirectoryName(Application.ExecutablePath) + @"\Presupuestos\" + this.WComprobante + ".PDF";
                        }
                        else
                        {
                            this.Directorio = Path.GetDirectoryName(Application.ExecutablePath) + @"\Facturas\" + this.WComprobante + ".PDF";
                        }
                        // If the PDF is not there yet, frmImpresionF is shown modally. Its
                        // FormClosed handler then tries to open the same path, which succeeds only
                        // if that form wrote the file.
                        if (!File.Exists(this.Directorio))
                        {
                            frmImpresionF _ff = new frmImpresionF(this.WTipo, this.C_DATOS_FACTURACION, this.WID_FACTURA);
                            _ff.FormClosed += new FormClosedEventHandler(this.frmImpresionF_FormClosed);
                            _ff.ShowDialog();
                        }
                        else
                        {
                            this.Abrir_Documento(this.Directorio);
                        }
                    }
                }
                else
                {
                    // Outlook is detected through its App Paths entry in HKLM. Both the key and a
                    // non-null Path value are required before launching it by name.
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\microsoft\windows\currentversion\app paths\OUTLOOK.EXE");
                    if ((key != null) && (((string)key.GetValue("Path")) != null))
                    {
                        Process.Start("OUTLOOK.EXE");
                    }
                    else
                    {
                        MessageBox.Show("There is no Outlook in this computer!", "SystemError", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the generation form closes; it opens the file only if that form created it,
        /// because Abrir_Documento checks that the file exists.
        /// </summary>
        private void frmImpresionF_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Abrir_Documento(this.Directorio);
        }

        /// <summary>
        /// Returns silently when the file is missing. Otherwise the file is started by name so the
        /// system's associated viewer opens it. On Unix, bash runs xdg-open with the quoted path
        /// instead.
        /// </summary>
        private void Abrir_Documento(string Directorio)
        {
            if (!File.Exists(Directorio))
            {
                return;
            }
            Process process = new Process();
            process.StartInfo.FileName = Directorio;
            if (Environment.OSVersion.Platform == PlatformID.Unix) { process.StartInfo.Arguments = "/usr/bin/xdg-open \"" + process.StartInfo.FileName + "\""; process.StartInfo.FileName = "bash"; }
            process.Start();
            // Close only releases this Process object's resources; the viewer keeps running.
            process.Close();
        }

        private void dgPartes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MConsulta_Click(object sender, EventArgs e)
        {
            this.LTotal.Visible = false;
            if (this.WTipo == "P")
            {
                this.Cargar_Presupuesto();
            }
            else
            {
                this.Cargar_Facturas();
            }
        }

        private void printDocumentC_PrintPage(object sender, PrintPageEventArgs e)
        {
        }

        private void printDocumentAB_PrintPage(object sender, PrintPageEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container's components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column Name values set here are the string keys the load and click
        /// methods use in Cells[...] and Columns[...], so renaming a column breaks those lookups.
        /// ID_FACTURA, T, TIPO_COMPROBANTE and C_CLIENTE are hidden columns that only carry data.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmListaFact));
            this.dgPartes = new DataGridView();
            this.PDF = new DataGridViewImageColumn();
            this.ID_FACTURA = new DataGridViewTextBoxColumn();
            this.FECHA = new DataGridViewTextBoxColumn();
            this.TIPO = new DataGridViewTextBoxColumn();
            this.NUMERO = new DataGridViewTextBoxColumn();
            this.RAZON_SOCIAL = new DataGridViewTextBoxColumn();
            this.TOTAL = new DataGridViewTextBoxColumn();
            this.CAE = new DataGridViewTextBoxColumn();
            this.CORREO = new DataGridViewImageColumn();
            this.ERROR = new DataGridViewTextBoxColumn();
            this.T = new DataGridViewTextBoxColumn();
            this.TIPO_COMPROBANTE = new DataGridViewTextBoxColumn();
            this.C_CLIENTE = new DataGridViewTextBoxColumn();
            this.LTotal = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.FechaH = new DateTimePicker();
            this.FechaD = new DateTimePicker();
            this.printDocumentAB = new PrintDocument();
            this.printDocumentP = new PrintDialog();
            this.printDocumentC = new PrintDocument();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.Contenedor = new SplitContainer();
            this.Consulta = new Button();
            ((ISupportInitialize)this.dgPartes).BeginInit();
            ((ISupportInitialize)this.Contenedor).BeginInit();
            this.Contenedor.Panel1.SuspendLayout();
            this.Contenedor.Panel2.SuspendLayout();
            this.Contenedor.SuspendLayout();
            this.SuspendLayout();
            this.dgPartes.AllowUserToAddRows = false;
            this.dgPartes.AllowUserToDeleteRows = false;
            this.dgPartes.AllowUserToResizeColumns = false;
            this.dgPartes.AllowUserToResizeRows = false;
            style.BackColor = SystemColors.InactiveBorder;
            style.ForeColor = SystemColors.ActiveCaptionText;
            style.SelectionBackColor = SystemColors.InactiveBorder;
            style.SelectionForeColor = SystemColors.ActiveCaptionText;
            this.dgPartes.AlternatingRowsDefaultCellStyle = style;
            this.dgPartes.BackgroundColor = Color.White;
            this.dgPartes.BorderStyle = BorderStyle.None;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.White;
            style2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = Color.White;
            style2.SelectionForeColor = SystemColors.MenuText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgPartes.ColumnHeadersDefaultCellStyle = style2;
            this.dgPartes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPartes.Columns.AddRange(new DataGridViewColumn[] { this.PDF, this.ID_FACTURA, this.FECHA, this.TIPO, this.NUMERO, this.RAZON_SOCIAL, this.TOTAL, this.CAE, this.CORREO, this.ERROR, this.T, this.TIPO_COMPROBANTE, this.C_CLIENTE });
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.White;
            style3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.MenuText;
            style3.SelectionBackColor = Color.White;
            style3.SelectionForeColor = SystemColors.WindowText;
            style3.WrapMode = DataGridViewTriState.False;
            this.dgPartes.DefaultCellStyle = style3;
            this.dgPartes.Dock = DockStyle.Fill;
            this.dgPartes.GridColor = SystemColors.ActiveCaption;
            this.dgPartes.Location = new Point(0, 0);
            this.dgPartes.MultiSelect = false;
            this.dgPartes.Name = "dgPartes";
            this.dgPartes.ReadOnly = true;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = SystemColors.WindowFrame;
            style4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style4.ForeColor = SystemColors.Window;
            style4.SelectionBackColor = SystemColors.WindowFrame;
            style4.SelectionForeColor = SystemColors.Window;
            style4.WrapMode = DataGridViewTriState.True;
            this.dgPartes.RowHeadersDefaultCellStyle = style4;
            this.dgPartes.RowHeadersVisible = false;
            style5.BackColor = Color.White;
            style5.ForeColor = Color.Black;
            style5.SelectionBackColor = Color.White;
            this.dgPartes.RowsDefaultCellStyle = style5;
            this.dgPartes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgPartes.Size = new Size(0x481, 0x1b2);
            this.dgPartes.TabIndex = 2;
            this.dgPartes.CellClick += new DataGridViewCellEventHandler(this.dgPartes_CellClick);
            this.dgPartes.CellContentClick += new DataGridViewCellEventHandler(this.dgPartes_CellContentClick);
            this.PDF.HeaderText = "";
            this.PDF.Image = Resources.Adobe_PDF_file_icon_24x24;
            this.PDF.MinimumWidth = 50;
            this.PDF.Name = "PDF";
            this.PDF.ReadOnly = true;
            this.PDF.Resizable = DataGridViewTriState.True;
            this.PDF.SortMode = DataGridViewColumnSortMode.Automatic;
            this.PDF.ToolTipText = "Ver PDF";
            this.PDF.Width = 50;
            this.ID_FACTURA.HeaderText = "ID_FACTURA";
            this.ID_FACTURA.Name = "ID_FACTURA";
            this.ID_FACTURA.ReadOnly = true;
            this.ID_FACTURA.Visible = false;
            this.FECHA.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style6.Format = "d";
            style6.NullValue = null;
            style6.WrapMode = DataGridViewTriState.False;
            this.FECHA.DefaultCellStyle = style6;
            this.FECHA.HeaderText = "Fecha";
            this.FECHA.Name = "FECHA";
            this.FECHA.ReadOnly = true;
            this.FECHA.Width = 0x47;
            this.TIPO.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.TIPO.HeaderText = "Tipo";
            this.TIPO.Name = "TIPO";
            this.TIPO.ReadOnly = true;
            this.TIPO.Width = 0x3d;
            this.NUMERO.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.NUMERO.HeaderText = "N°";
            this.NUMERO.Name = "NUMERO";
            this.NUMERO.ReadOnly = true;
            this.NUMERO.Visible = false;
            this.RAZON_SOCIAL.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style7.NullValue = "''";
            this.RAZON_SOCIAL.DefaultCellStyle = style7;
            this.RAZON_SOCIAL.FillWeight = 280f;
            this.RAZON_SOCIAL.HeaderText = "Razón Social";
            this.RAZON_SOCIAL.Name = "RAZON_SOCIAL";
            this.RAZON_SOCIAL.ReadOnly = true;
            this.TOTAL.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style8.Alignment = DataGridViewContentAlignment.MiddleRight;
            style8.Format = "N2";
            style8.NullValue = null;
            this.TOTAL.DefaultCellStyle = style8;
            this.TOTAL.HeaderText = "Importe";
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.ReadOnly = true;
            this.TOTAL.Resizable = DataGridViewTriState.True;
            this.TOTAL.Width = 0x4e;
            this.CAE.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CAE.HeaderText = "CAE";
            this.CAE.Name = "CAE";
            this.CAE.ReadOnly = true;
            this.CAE.Width = 60;
            this.CORREO.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CORREO.HeaderText = "";
            this.CORREO.Image = (Image)manager.GetObject("CORREO.Image");
            this.CORREO.Name = "CORREO";
            this.CORREO.ReadOnly = true;
            this.CORREO.Resizable = DataGridViewTriState.True;
            this.CORREO.SortMode = DataGridViewColumnSortMode.Automatic;
            this.CORREO.ToolTipText = "Envio por correo";
            this.CORREO.Width = 0x13;
            this.ERROR.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ERROR.HeaderText = "Rechazo";
            this.ERROR.Name = "ERROR";
            this.ERROR.ReadOnly = true;
            this.ERROR.Width = 0x57;
            this.T.HeaderText = "T";
            this.T.Name = "T";
            this.T.ReadOnly = true;
            this.T.Visible = false;
            this.TIPO_COMPROBANTE.HeaderText = "TIPO_COMPROBANTE";
            this.TIPO_COMPROBANTE.Name = "TIPO_COMPROBANTE";
            this.TIPO_COMPROBANTE.ReadOnly = true;
            this.TIPO_COMPROBANTE.Visible = false;
            this.C_CLIENTE.HeaderText = "C_CLIENTE";
            this.C_CLIENTE.Name = "C_CLIENTE";
            this.C_CLIENTE.ReadOnly = true;
            this.C_CLIENTE.Visible = false;
            this.LTotal.AutoSize = true;
            this.LTotal.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LTotal.Location = new Point(0x1a6, 0x13);
            this.LTotal.Name = "LTotal";
            this.LTotal.Size = new Size(0x7b, 0x10);
            this.LTotal.TabIndex = 5;
            this.LTotal.Text = "Total Facturardo";
            this.LTotal.Visible = false;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x7b, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x52, 0x10);
            this.label2.TabIndex = 3;
            this.label2.Text = "Fecha hasta";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(8, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x58, 0x10);
            this.label1.TabIndex = 2;
            this.label1.Text = "Fecha desde";
            this.FechaH.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FechaH.Format = DateTimePickerFormat.Short;
            this.FechaH.Location = new Point(0x7e, 0x13);
            this.FechaH.Name = "FechaH";
            this.FechaH.Size = new Size(0x57, 0x16);
            this.FechaH.TabIndex = 1;
            this.FechaD.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FechaD.Format = DateTimePickerFormat.Short;
            this.FechaD.Location = new Point(9, 0x13);
            this.FechaD.Name = "FechaD";
            this.FechaD.Size = new Size(0x57, 0x16);
            this.FechaD.TabIndex = 0;
            this.FechaD.ValueChanged += new EventHandler(this.FechaD_ValueChanged);
            this.printDocumentAB.PrintPage += new PrintPageEventHandler(this.printDocumentAB_PrintPage);
            this.printDocumentP.UseEXDialog = true;
            this.printDocumentC.PrintPage += new PrintPageEventHandler(this.printDocumentC_PrintPage);
            this.dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dataGridViewImageColumn1.HeaderText = "Eliminar Acto";
            this.dataGridViewImageColumn1.Image = (Image)manager.GetObject("dataGridViewImageColumn1.Image");
            this.dataGridViewImageColumn1.MinimumWidth = 50;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.ToolTipText = "Eliminar Acto";
            this.Contenedor.Dock = DockStyle.Fill;
            this.Contenedor.FixedPanel = FixedPanel.Panel1;
            this.Contenedor.IsSplitterFixed = true;
            this.Contenedor.Location = new Point(0, 0);
            this.Contenedor.Name = "Contenedor";
            this.Contenedor.Orientation = Orientation.Horizontal;
            this.Contenedor.Panel1.Controls.Add(this.Consulta);
            this.Contenedor.Panel1.Controls.Add(this.LTotal);
            this.Contenedor.Panel1.Controls.Add(this.FechaH);
            this.Contenedor.Panel1.Controls.Add(this.FechaD);
            this.Contenedor.Panel1.Controls.Add(this.label2);
            this.Contenedor.Panel1.Controls.Add(this.label1);
            this.Contenedor.Panel2.Controls.Add(this.dgPartes);
            this.Contenedor.Size = new Size(0x481, 0x1e5);
            this.Contenedor.SplitterDistance = 0x2f;
            this.Contenedor.TabIndex = 0x57;
            this.Consulta.Image = (Image)manager.GetObject("Consulta.Image");
            this.Consulta.ImageAlign = ContentAlignment.MiddleLeft;
            this.Consulta.Location = new Point(0xf2, 6);
            this.Consulta.Name = "Consulta";
            this.Consulta.Size = new Size(0x84, 0x26);
            this.Consulta.TabIndex = 6;
            this.Consulta.Text = "Consulta";
            this.Consulta.UseVisualStyleBackColor = true;
            this.Consulta.Click += new EventHandler(this.Consulta_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x481, 0x1e5);
            base.Controls.Add(this.Contenedor);
            base.Name = "frmListaFact";
            this.Text = "Consulta de facturas";
            base.Load += new EventHandler(this.frmFactSinCAE_Load);
            ((ISupportInitialize)this.dgPartes).EndInit();
            this.Contenedor.Panel1.ResumeLayout(false);
            this.Contenedor.Panel1.PerformLayout();
            this.Contenedor.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.Contenedor).EndInit();
            this.Contenedor.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
