/*
 * Starting screen for issuing invoices, credit notes and debit notes, or receipts when the billing
 * record's document type is "R". Load reads one DATOS_FACTURACION row for the issuer's name,
 * default concept and which letter columns apply, then fills dgPartes with an asunto's parties
 * (WTipo "A") or one client ("CLIENTE"), or leaves only the toolbar and the consumidor-final
 * button. Clicking a letter cell or the Comprobante button opens frmFacturacion or frmFacturacionC
 * with a numeric type chosen from the checked radio button and WTIPO_DOCUMENTO. The W-prefixed
 * fields carry state between handlers, and WTipo decides which loader the radio clicks and close
 * handlers rerun.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using VelsaRa.Clases;

using VelsaRa.CapaGestion;

namespace VelsaRa.CapaFacturación
{
    public partial class frmComienzoFact : Form
    {
        /// <summary>
        /// Client passed to the billing forms. It is set from WNumero in client mode, from
        /// Program.Variables.WC_Entero after the client search closes, and from the clicked row on
        /// every grid click.
        /// </summary>
        private int WC_Cliente;
        /// <summary>
        /// Asunto number when WTipo is "A". In client mode the load handler moves it into
        /// WC_Cliente and sets it to 0, so billing forms opened later receive 0 as the asunto.
        /// </summary>
        private int WNumero = 0;
        /// <summary>
        /// Mode of the grid: "A" loads an asunto's parties, "CLIENTE" loads one client, and any
        /// other value hides the grid. Formularios_FormClosed switches it to "CLIENTE".
        /// </summary>
        private string WTipo = "";
        /// <summary>
        /// C_CONDICION_DGI of the billing record. Comprobante_Click and Control_Tipo treat 1 as the
        /// B family (frmFacturacion) and every other value as the C family (frmFacturacionC).
        /// </summary>
        private int WC_CONDICION_DGI_TITULAR = 0;
        /// <summary>
        /// Key of the DATOS_FACTURACION row read at load. It is passed to every billing form opened
        /// from the grid or the Comprobante button.
        /// </summary>
        private int WC_DATOS_FACTURACION = 0;
        /// <summary>
        /// TIPO_DOCUMENTO of the billing record. With "F" the radio buttons choose among invoice,
        /// credit and debit types. Any other value sends one fixed type per letter: 15 for C, 4 for
        /// A and 9 for B.
        /// </summary>
        private string WTIPO_DOCUMENTO = "";
        /// <summary>
        /// Caption prefix for the letter buttons; it becomes "Recibo " when TIPO_DOCUMENTO is "R".
        /// The trailing space keeps the letter apart, as in "Factura 'C'".
        /// </summary>
        private string WTF = "Factura ";

        /// <summary>
        /// Only stores the arguments and fills the concept combo; queries that depend on the
        /// controls wait for Load. The combo must be filled before Datos_de_Facturacion sets its
        /// SelectedValue. Its query leaves out concept codes 1 and below.
        /// </summary>
        public frmComienzoFact(string TIPO, int NUMERO, int DATOS_FACTURACION)
        {
            WNumero = NUMERO;
            WTipo = TIPO;
            WC_DATOS_FACTURACION = DATOS_FACTURACION;
            // The controls must exist before Cargo_Combo can fill comboConceptos, so this call
            // comes first.
            InitializeComponent();
            Varias.Cargo_Combo(comboConceptos, "SELECT C_CONCEPTO_AFIP AS C_ID, DESCRIPCION FROM T_CONCEPTOS_AFIP WHERE C_CONCEPTO_AFIP > 1 ORDER BY DESCRIPCION", "T_CONCEPTOS_AFIP");
        }

        /// <summary>
        /// Both client toolbar buttons are hidden first, so only the default branch shows them.
        /// Datos_de_Facturacion runs before either loader because it sets WTF and the letter-column
        /// visibility that the loaders' captions rely on.
        /// </summary>
        private void frmComienzoFact_Load(object sender, EventArgs e)
        {
            MClienteExistente.Visible = false;
            MClienteNuevo.Visible = false;

            Datos_de_Facturacion();

            switch (WTipo)
            {
                case "A":
                    Cargo_Partes();
                    break;
                case "CLIENTE":
                    // In client mode the constructor's number is a client code, not an asunto.
                    // WNumero is zeroed so billing forms opened later carry no asunto.
                    WC_Cliente = WNumero;
                    WNumero = 0;
                    Cargo_Cliente();
                    break;
                // With no asunto and no client, the grid is hidden. The user either picks or
                // creates a client from the toolbar, or bills a consumidor final through the
                // Comprobante button.
                default:
                    MClienteExistente.Visible = true;
                    MClienteNuevo.Visible = true;
                    dgPartes.Visible = false;
                    break;
            }

            // Runs once per load. Radio clicks and close handlers do not refresh these totals.
            Totales_Control();
        }

        /// <summary>
        /// Reads the billing record WC_DATOS_FACTURACION. If no row matches, every field keeps its
        /// default (prefix "Factura ", titular condition 0, empty document type) and the designer
        /// captions stay as they are.
        /// </summary>
        private void Datos_de_Facturacion()
        {
            SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "SELECT * From DATOS_FACTURACION where C_DATOS_FACTURACION = @C_DATOS_FACTURACION";
            SqlCommand cmd = new SqlCommand(SQL, conn);
            cmd.Parameters.Add("@C_DATOS_FACTURACION", SqlDbType.Int).Value = WC_DATOS_FACTURACION;
            conn.Open();

            SqlDataReader rdr = cmd.ExecuteReader();

            if (rdr.HasRows)
            {
                rdr.Read();

                LPuntoVenta.Text = rdr["RAZON_SOCIAL"].ToString();
                // The value must be one of the codes loaded by the constructor's query for a
                // concept to show as selected.
                comboConceptos.SelectedValue = Convert.ToInt32(rdr["C_CONCEPTO_AFIP"].ToString());

                WC_CONDICION_DGI_TITULAR = Convert.ToInt32(rdr["C_CONDICION_DGI"].ToString());
                WTIPO_DOCUMENTO = rdr["TIPO_DOCUMENTO"].ToString();

                // "R" is the only document type that changes the prefix. The letter captions built
                // later by the loaders all read WTF.
                if (WTIPO_DOCUMENTO == "R") WTF = "Recibo ";

                // Condition 6 shows only the C column and every other condition shows A and B.
                // Control_Tipo replaces this caption on the next radio click, and it tests
                // condition 1 instead.
                switch (Convert.ToInt32(rdr["C_CONDICION_DGI"].ToString()))
                {
                    case 6:
                        dgPartes.Columns["FACTURA_C"].Visible = true;
                        dgPartes.Columns["FACTURA_A"].Visible = false;
                        dgPartes.Columns["FACTURA_B"].Visible = false;
                        Comprobante.Text = WTF + "'C'  CONSUMIDOR FINAL";
                        break;
                    default:
                        dgPartes.Columns["FACTURA_C"].Visible = false;
                        dgPartes.Columns["FACTURA_A"].Visible = true;
                        dgPartes.Columns["FACTURA_B"].Visible = true;
                        Comprobante.Text = WTF + "'B'  CONSUMIDOR FINAL";
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid with one row per party returned by TraerPartes for asunto WNumero.
        /// Each row gets letter captions for the checked radio button, the name fields, and, when
        /// the party has a client, its documents and DGI condition from a second query. A third
        /// query turns the condition code into its description. An exception shows a message box
        /// and stops adding rows, but the A-column check still runs on the rows already added.
        /// </summary>
        private void Cargo_Partes()
        {
            try
            {
                // Starts at 5. For each party it is either reset to 5 (no client) or overwritten
                // from the client's document rows.
                int WC_Condicion_DGI = 5;

                // Clearing first lets radio clicks and close handlers rerun the loader without
                // duplicating rows.
                dgPartes.Rows.Clear();

                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand cmd = new SqlCommand("TraerPartes", conn);
                SqlDataReader rdr = null;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@C_ASUNTO", SqlDbType.Int).Value = WNumero;
                conn.Open();

                rdr = cmd.ExecuteReader();
                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        int i = dgPartes.Rows.Add();

                        dgPartes.Rows[i].Cells["ID_PARTE"].Value = rdr["ID_PARTE"].ToString();
                        // Captions follow the checked radio button: invoices use WTF, so they read
                        // Factura or Recibo, while notes use fixed text. FACTURAR is visible only
                        // while invoicing.
                        if (RBFactura.Checked)
                        {
                            dgPartes.Rows[i].Cells["FACTURA_C"].Value = WTF + "'C'";
                            dgPartes.Rows[i].Cells["FACTURA_A"].Value = WTF + "'A'";
                            dgPartes.Rows[i].Cells["FACTURA_B"].Value = WTF + "'B'";
                            dgPartes.Rows[i].Cells["FACTURAR"].Value = "A facturar";
                            dgPartes.Columns["FACTURAR"].Visible = true;
                        }
                        else
                        {
                            if (RBNotaCredito.Checked)
                            {
                                dgPartes.Rows[i].Cells["FACTURA_C"].Value = "Nota Crédito 'C'";
                                dgPartes.Rows[i].Cells["FACTURA_A"].Value = "Nota Crédito 'A'";
                                dgPartes.Rows[i].Cells["FACTURA_B"].Value = "Nota Crédito 'B'";
                                dgPartes.Columns["FACTURAR"].Visible = false;
                            }
                            else
                            {
                                dgPartes.Rows[i].Cells["FACTURA_C"].Value = "Nota Débito 'C'";
                                dgPartes.Rows[i].Cells["FACTURA_A"].Value = "Nota Débito 'A'";
                                dgPartes.Rows[i].Cells["FACTURA_B"].Value = "Nota Débito 'B'";
                                dgPartes.Columns["FACTURAR"].Visible = false;
                            }
                        }
                        dgPartes.Rows[i].Cells["APELLIDO"].Value = rdr.GetString(rdr.GetOrdinal("APELLIDO")).ToString();
                        dgPartes.Rows[i].Cells["NOMBRE"].Value = rdr.GetString(rdr.GetOrdinal("NOMBRES")).ToString();
                        dgPartes.Rows[i].Cells["APYNOM"].Value = rdr.GetString(rdr.GetOrdinal("APELLIDO")).ToString() + ", " + rdr.GetString(rdr.GetOrdinal("NOMBRES")).ToString();
                        dgPartes.Rows[i].Cells["PARTES"].Value = rdr.GetString(rdr.GetOrdinal("DESCRIPCION")).ToString();

                        // Stored as 1 or 0 so dgPartes_CellClick can compare the text with "1" to
                        // choose between frmClientes and frmSociedades.
                        if (Convert.ToBoolean(rdr["PERSONA_FISICA"].ToString()))
                            dgPartes.Rows[i].Cells["PERSONA_FISICA"].Value = 1;
                        else
                            dgPartes.Rows[i].Cells["PERSONA_FISICA"].Value = 0;

                        // A party without a client record (C_CLIENTE 0) gets "No Ingresada" and an
                        // empty A caption. dgPartes_CellClick and Limpo_Columna_FACTURA_A both
                        // test that empty caption.
                        if (rdr.GetInt32(rdr.GetOrdinal("C_CLIENTE")).ToString() != "0")
                        {
                            dgPartes.Rows[i].Cells["FICHA"].Value = "Ingresada";
                        }
                        else
                        {
                            dgPartes.Rows[i].Cells["FICHA"].Value = "No Ingresada";
                            dgPartes.Rows[i].Cells["FACTURA_A"].Value = "";
                        }

                        // The cell holds text already formatted with two decimals, for example
                        // 33.333 becomes "33.33".
                        dgPartes.Rows[i].Cells["PORCENTAJE"].Value = rdr.GetDecimal(rdr.GetOrdinal("PORCENTAJE")).ToString("N2");
                        dgPartes.Rows[i].Cells["C_PARTE"].Value = rdr.GetInt32(rdr.GetOrdinal("C_PARTE")).ToString();
                        dgPartes.Rows[i].Cells["C_CLIENTE"].Value = rdr.GetInt32(rdr.GetOrdinal("C_CLIENTE")).ToString();
                        dgPartes.Rows[i].Cells["SEXO"].Value = rdr.GetString(rdr.GetOrdinal("SEXO")).ToString();

                        // Unregistered parties get an Agendar button that opens a prefilled
                        // new-client form. Registered parties get Consultar, which opens their
                        // existing record.
                        if (rdr.GetInt32(rdr.GetOrdinal("C_CLIENTE")).ToString() == "0")
                        {
                            dgPartes.Rows[i].Cells["AGENDAR"].Value = "Agendar";
                            WC_Condicion_DGI = 5;  // Consimidor Final
                        }
                        else
                        {
                            dgPartes.Rows[i].Cells["AGENDAR"].Value = "Consultar";

                            SqlConnection BD = new SqlConnection(Program.Variables.WBaseMG);
                            // The LEFT JOINs return one row per client document, or a single row
                            // with null document columns when the client has none. Every row
                            // repeats the client's C_CONDICION_DGI.
                            string SQLDGI = "SELECT T_DOCUMENTOS.DESCRIPCION + SPACE(1) + CLIENTES_DOCUMENTOS.DESCRIPCION AS DOCUMENTO, T_DOCUMENTOS.DGI, C_CONDICION_DGI FROM CLIENTES " +
                                            " LEFT JOIN CLIENTES_DOCUMENTOS ON CLIENTES_DOCUMENTOS.C_CLIENTE = CLIENTES.C_CLIENTE " +
                                            " LEFT JOIN T_DOCUMENTOS ON T_DOCUMENTOS.C_DOCUMENTO = CLIENTES_DOCUMENTOS.C_DOCUMENTO " +
                                            " WHERE CLIENTES.C_CLIENTE = @C_CLIENTE";
                            SqlDataAdapter Daa = new SqlDataAdapter(SQLDGI, BD);
                            Daa.SelectCommand.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = rdr.GetInt32(rdr.GetOrdinal("C_CLIENTE"));
                            DataTable Dtt = new DataTable();

                            Daa.Fill(Dtt);

                            string DOCUMENTO = "";

                            if (Dtt.Rows.Count != 0)
                            {
                                for (int y = 0; y < Dtt.Rows.Count; y++)
                                {
                                    DataRow row = Dtt.Rows[y];

                                    // Since each row carries the same condition, the value left
                                    // after the loop is what gets displayed. Any condition other
                                    // than 1 blanks the A caption.
                                    WC_Condicion_DGI = Convert.ToInt32(row["C_CONDICION_DGI"].ToString());

                                    if (Convert.ToInt32(row["C_CONDICION_DGI"].ToString()) != 1)
                                        dgPartes.Rows[i].Cells["FACTURA_A"].Value = "";

                                    // For condition 1, every non-empty document is listed, one per
                                    // line. For other conditions, only documents whose DGI flag is
                                    // false are listed, and rows with a null flag are skipped. For
                                    // example, a condition-5 client with one document flagged
                                    // false and one flagged true shows only the first.
                                    if (WC_Condicion_DGI == 1)  // Inscripto
                                    {
                                        if (row["DOCUMENTO"].ToString() != null && row["DOCUMENTO"].ToString() != "")
                                            if (DOCUMENTO == "")
                                                DOCUMENTO = row["DOCUMENTO"].ToString().Trim();
                                            else
                                                DOCUMENTO = DOCUMENTO + Environment.NewLine + row["DOCUMENTO"].ToString().Trim();
                                    }
                                    else
                                    {
                                        dgPartes.Rows[i].Cells["FACTURA_A"].Value = ""; // NO PUEDE FACTURAR COMO 'A'

                                        if (row["DGI"].ToString() != null && row["DGI"].ToString() != "")
                                        {
                                            if (!Convert.ToBoolean(row["DGI"].ToString()))
                                            if (row["DOCUMENTO"].ToString() != null && row["DOCUMENTO"].ToString() != "")
                                                if (DOCUMENTO == "")
                                                    DOCUMENTO = row["DOCUMENTO"].ToString().Trim();
                                                else
                                                    DOCUMENTO = DOCUMENTO + Environment.NewLine + row["DOCUMENTO"].ToString().Trim();
                                        }
                                    }
                                }

                                // Rows grow to fit multi-line DOCUMENTO text, and the column wraps
                                // so each document stays on its own line.
                                dgPartes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                                dgPartes.Columns["DOCUMENTO"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                dgPartes.Rows[i].Cells["DOCUMENTO"].Value = DOCUMENTO;

                            }

                            BD.Close();
                        }

                        // Runs for every row, including condition 5 for unregistered parties. The
                        // reader is read without checking for a row, so the code must exist in
                        // T_CONDICION_DGI.
                        SqlConnection BDX = new SqlConnection(Program.Variables.WBaseMG);
                        string SQLX = "SELECT * From T_CONDICION_DGI where C_CONDICION_DGI = @C_CONDICION_DGI";
                        SqlCommand CmdX = new SqlCommand(SQLX, BDX);
                        CmdX.Parameters.Add("@C_CONDICION_DGI", SqlDbType.Int).Value = WC_Condicion_DGI;
                        BDX.Open();

                        SqlDataReader RdrX = CmdX.ExecuteReader();

                        RdrX.Read();

                        dgPartes.Rows[i].Cells["CONDICION_DGI"].Value = RdrX["DESCRIPCION"].ToString();
                        // The numeric code goes into the hidden C_CONDICION_DGI column beside the
                        // visible description.
                        dgPartes.Rows[i].Cells["C_CONDICION_DGI"].Value = WC_Condicion_DGI;

                        BDX.Close();
                    }
                    rdr.Close();
                }

                conn.Close();
            }
            catch (System.Exception excep)
            {
                // The full exception text, stack included, is shown to the user.
                MessageBox.Show(excep.ToString());
            }
            // Runs even after an error, so the A column matches whatever rows were loaded.
            Limpo_Columna_FACTURA_A();
        }

        /// <summary>
        /// Fills the grid for the single client WC_Cliente from TraerClientes. Captions, documents
        /// and condition follow the same rules as Cargo_Partes, but without party data. The party,
        /// percentage, agenda, ficha and FACTURAR columns are hidden, and ID_PARTE is stored as 0,
        /// so dgPartes_CellClick passes 0 as the last argument to the billing forms.
        /// </summary>
        private void Cargo_Cliente()
        {
            // Stays 5 only if TraerClientes returns no rows. In that case no row is added at all.
            int WC_Condicion_DGI = 5; //Consumidor Final

            dgPartes.Rows.Clear();

            try
            {
                SqlConnection conn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand cmd = new SqlCommand("TraerClientes", conn);
                SqlDataReader rdr = null;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                conn.Open();

                rdr = cmd.ExecuteReader();
                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        int i = dgPartes.Rows.Add();

                        if (RBFactura.Checked)
                        {
                            dgPartes.Rows[i].Cells["FACTURA_C"].Value = WTF + "'C'";
                            dgPartes.Rows[i].Cells["FACTURA_A"].Value = WTF + "'A'";
                            dgPartes.Rows[i].Cells["FACTURA_B"].Value = WTF + "'B'";
                            dgPartes.Rows[i].Cells["FACTURAR"].Value = "A facturar";
                            dgPartes.Columns["FACTURAR"].Visible = true;
                        }
                        else
                        {
                            if (RBNotaCredito.Checked)
                            {
                                dgPartes.Rows[i].Cells["FACTURA_C"].Value = "Nota Crédito 'C'";
                                dgPartes.Rows[i].Cells["FACTURA_A"].Value = "Nota Crédito 'A'";
                                dgPartes.Rows[i].Cells["FACTURA_B"].Value = "Nota Crédito 'B'";
                                dgPartes.Columns["FACTURAR"].Visible = false;
                            }
                            else
                            {
                                dgPartes.Rows[i].Cells["FACTURA_C"].Value = "Nota Débito 'C'";
                                dgPartes.Rows[i].Cells["FACTURA_A"].Value = "Nota Débito 'A'";
                                dgPartes.Rows[i].Cells["FACTURA_B"].Value = "Nota Débito 'B'";
                                dgPartes.Columns["FACTURAR"].Visible = false;
                            }
                        }

                        dgPartes.Rows[i].Cells["APELLIDO"].Value = rdr["APELLIDO"].ToString();
                        dgPartes.Rows[i].Cells["NOMBRE"].Value = rdr["NOMBRES"].ToString();
                        dgPartes.Rows[i].Cells["APYNOM"].Value = rdr.GetString(rdr.GetOrdinal("APELLIDO")).ToString() + ", " + rdr.GetString(rdr.GetOrdinal("NOMBRES")).ToString();

                        if (Convert.ToBoolean(rdr["PERSONA_FISICA"].ToString()))
                            dgPartes.Rows[i].Cells["PERSONA_FISICA"].Value = 1;
                        else
                            dgPartes.Rows[i].Cells["PERSONA_FISICA"].Value = 0;

                        {
                            // These columns only apply to asunto parties, so client mode hides
                            // them on every row. This includes FACTURAR, which the invoice branch
                            // above has just made visible.
                            dgPartes.Columns["PERSONA_FISICA"].Visible = false;
                            dgPartes.Columns["PARTES"].Visible = false;
                            dgPartes.Columns["PORCENTAJE"].Visible = false;
                            dgPartes.Columns["C_PARTE"].Visible = false;
                            dgPartes.Columns["AGENDAR"].Visible = false;
                            dgPartes.Columns["ID_PARTE"].Visible = false;
                            dgPartes.Columns["FACTURAR"].Visible = false;
                            dgPartes.Columns["FICHA"].Visible = false;
                        }

                        // The requested client code is stored from the field rather than the
                        // reader, so the row always points at WC_Cliente.
                        dgPartes.Rows[i].Cells["C_CLIENTE"].Value = WC_Cliente;
                        dgPartes.Rows[i].Cells["ID_PARTE"].Value = 0;

                        SqlConnection BD = new SqlConnection(Program.Variables.WBaseMG);
                        string SQLDGI = "SELECT T_DOCUMENTOS.DESCRIPCION + SPACE(1) + CLIENTES_DOCUMENTOS.DESCRIPCION AS DOCUMENTO, T_DOCUMENTOS.DGI, C_CONDICION_DGI FROM CLIENTES " +
                                        " LEFT JOIN CLIENTES_DOCUMENTOS ON CLIENTES_DOCUMENTOS.C_CLIENTE = CLIENTES.C_CLIENTE " +
                                        " LEFT JOIN T_DOCUMENTOS ON T_DOCUMENTOS.C_DOCUMENTO = CLIENTES_DOCUMENTOS.C_DOCUMENTO " +
                                        " WHERE CLIENTES.C_CLIENTE = @C_CLIENTE";
                        SqlDataAdapter Daa = new SqlDataAdapter(SQLDGI, BD);
                        Daa.SelectCommand.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                        DataTable Dtt = new DataTable();

                        Daa.Fill(Dtt);

                        string DOCUMENTO = "";

                        // Same document rules as in Cargo_Partes: the last row's condition is
                        // kept, condition 1 lists every document, and other conditions list only
                        // documents whose DGI flag is false.
                        if (Dtt.Rows.Count != 0)
                        {
                            for (int y = 0; y < Dtt.Rows.Count; y++)
                            {
                                DataRow row = Dtt.Rows[y];

                                WC_Condicion_DGI = Convert.ToInt32(row["C_CONDICION_DGI"].ToString());

                                if (Convert.ToInt32(row["C_CONDICION_DGI"].ToString()) != 1)
                                    dgPartes.Rows[i].Cells["FACTURA_A"].Value = "";

                                if (WC_Condicion_DGI == 1)  // Inscripto
                                {
                                    if (row["DOCUMENTO"].ToString() != null && row["DOCUMENTO"].ToString() != "")
                                        if (DOCUMENTO == "")
                                            DOCUMENTO = row["DOCUMENTO"].ToString().Trim();
                                        else
                                            DOCUMENTO = DOCUMENTO + Environment.NewLine + row["DOCUMENTO"].ToString().Trim();
                                }
                                else
                                {
                                    if (row["DGI"].ToString() != null && row["DGI"].ToString() != "")
                                    {
                                        if (!Convert.ToBoolean(row["DGI"].ToString()))
                                        if (row["DOCUMENTO"].ToString() != null && row["DOCUMENTO"].ToString() != "")
                                            if (DOCUMENTO == "")
                                                DOCUMENTO = row["DOCUMENTO"].ToString().Trim();
                                            else
                                                DOCUMENTO = DOCUMENTO + Environment.NewLine + row["DOCUMENTO"].ToString().Trim();
                                    }
                                }
                            }

                            dgPartes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                            dgPartes.Columns["DOCUMENTO"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            dgPartes.Rows[i].Cells["DOCUMENTO"].Value = DOCUMENTO;

                            // Unlike Cargo_Partes, the condition description is looked up only
                            // when the document query returned rows.
                            SqlConnection BDX = new SqlConnection(Program.Variables.WBaseMG);
                            string SQLX = "SELECT * From T_CONDICION_DGI where C_CONDICION_DGI = @C_CONDICION_DGI";
                            SqlCommand CmdX = new SqlCommand(SQLX, BDX);
                            CmdX.Parameters.Add("@C_CONDICION_DGI", SqlDbType.Int).Value = WC_Condicion_DGI;
                            BDX.Open();

                            SqlDataReader RdrX = CmdX.ExecuteReader();

                            RdrX.Read();

                            dgPartes.Rows[i].Cells["CONDICION_DGI"].Value = RdrX["DESCRIPCION"].ToString();
                            dgPartes.Rows[i].Cells["C_CONDICION_DGI"].Value = WC_Condicion_DGI;
                        }

                        BD.Close();
                    }
                }
                conn.Close();

                // The grid is shown again because the load handler hides it when the form starts
                // without an asunto or a client.
                dgPartes.Visible = true;
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.ToString());
            }
            // Runs even after an error, so the A column reflects the rows actually added.
            Limpo_Columna_FACTURA_A();
        }

        /// <summary>
        /// Clears WC_Cliente and opens frmFacturacionC with type 11, tipo "A", the current asunto
        /// and concept 0. Here 1 is passed first and WC_DATOS_FACTURACION fifth, an argument order
        /// unlike the grid handlers below.
        /// </summary>
        private void Factura_Click(object sender, EventArgs e)
        {
            WC_Cliente = 0;

            int WC_Concepto_AFIP = 0;

            frmFacturacionC FCucit = new frmFacturacionC(1, 11, 0, WC_Cliente, WC_DATOS_FACTURACION, "A", WNumero, WC_Concepto_AFIP);

            FCucit.ShowDialog();
        }

        /// <summary>
        /// Opens frmFacturacionC with type 12 for the current asunto, with no client and an empty
        /// tipo.
        /// </summary>
        private void NotaDebito_Click(object sender, EventArgs e)
        {
            frmFacturacionC FCucit = new frmFacturacionC(1, 12, 0, 0, WC_DATOS_FACTURACION, "", WNumero, 0);

            FCucit.ShowDialog();
        }

        /// <summary>
        /// Opens frmFacturacionC with type 13 for the current asunto, with no client and an empty
        /// tipo.
        /// </summary>
        private void NotaCredito_Click(object sender, EventArgs e)
        {
            frmFacturacionC FCucit = new frmFacturacionC(1, 13, 0, 0, WC_DATOS_FACTURACION, "", WNumero, 0);

            FCucit.ShowDialog();
        }

        /// <summary>
        /// Dispatches by the clicked column's name; clicks on other columns, such as names or
        /// documents, do nothing. Header clicks (row index -1) return before any cell is read. The
        /// row is taken from CurrentRow; with full-row selection, the clicked row becomes current.
        /// </summary>
        private void dgPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            // ID_PARTE becomes the last argument of every billing form (0 in client mode).
            // WC_Cliente is overwritten from the row on any cell click, so a later Comprobante
            // click bills that client.
            int WC_Concepto_AFIP = Convert.ToInt32(dgPartes.CurrentRow.Cells["ID_PARTE"].Value.ToString());
            WC_Cliente = Convert.ToInt32(dgPartes.CurrentRow.Cells["C_CLIENTE"].Value.ToString());

            if (dgPartes.Rows.Count == 0)
                return;

            switch (dgPartes.Columns[e.ColumnIndex].Name)
            {
                case "AGENDAR":
                    // C_CLIENTE "0" means the party has no client record. A new person or company
                    // form opens, prefilled through a pipe-separated string, and closing it reruns
                    // the loader so the row shows the new client data.
                    if (dgPartes.CurrentRow.Cells["C_CLIENTE"].Value.ToString() == "0")
                    {
                        if (dgPartes.CurrentRow.Cells["PERSONA_FISICA"].Value.ToString() == "1")
                        {
                            Program.Variables.WArray = "";
                            // Field order is client code (0 here), part id, surname, names and
                            // sex. The company form below gets only the first three fields.
                            string valor = Convert.ToString(WC_Cliente) + "|" + dgPartes.CurrentRow.Cells["ID_PARTE"].Value.ToString() + "|" + dgPartes.CurrentRow.Cells["APELLIDO"].Value.ToString() + "|" + dgPartes.CurrentRow.Cells["NOMBRE"].Value.ToString() + "|" + dgPartes.CurrentRow.Cells["SEXO"].Value.ToString();
                            frmClientes Cucit = new frmClientes(0, valor, 1, "");
                            Cucit.FormClosed += new FormClosedEventHandler(frmPartes_FormClosed);
                            Cucit.ShowDialog();
                        }
                        else
                        {
                            Program.Variables.WArray = "";
                            string valor = Convert.ToString(WC_Cliente) + "|" + dgPartes.CurrentRow.Cells["ID_PARTE"].Value.ToString() + "|" + dgPartes.CurrentRow.Cells["APELLIDO"].Value.ToString();
                            frmSociedades Socucit = new frmSociedades(0, valor, 1);
                            Socucit.FormClosed += new FormClosedEventHandler(frmPartes_FormClosed);
                            Socucit.ShowDialog();
                        }
                    }
                    else
                    {
                        // Registered parties open their existing record. No FormClosed handler is
                        // attached, so edits made there do not reload the grid.
                        WC_Cliente = Convert.ToInt32(dgPartes.CurrentRow.Cells["C_CLIENTE"].Value.ToString());

                        if (dgPartes.CurrentRow.Cells["PERSONA_FISICA"].Value.ToString() == "1")
                        {
                            frmClientes Cucit = new frmClientes(WC_Cliente, "", 1, "");

                            Cucit.ShowDialog();
                        }
                        else
                        {
                            frmSociedades Socucit = new frmSociedades(WC_Cliente, "", 1);

                            Socucit.ShowDialog();
                        }
                    }
                    break;
                // Opens frmFactAsunto for the whole asunto WNumero, passing the row's part id and
                // the billing record.
                case "FACTURAR":
                    frmFactAsunto FFAso = new frmFactAsunto(WNumero, WC_Concepto_AFIP, WC_DATOS_FACTURACION, 1);

                    FFAso.ShowDialog();
                    break;
                // C letter: with document type "F", the radio button picks type 11 (invoice), 13
                // (credit note) or 12 (debit note); any other document type sends 15. The fifth
                // argument is the concept selected in the combo.
                case "FACTURA_C":
                    if (WTIPO_DOCUMENTO == "F")
                    {
                        if (RBFactura.Checked)
                        {
                            frmFacturacionC FCucit = new frmFacturacionC(WC_DATOS_FACTURACION, 11, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), WTipo, WNumero, WC_Concepto_AFIP);

                            FCucit.ShowDialog();
                        }
                        else
                        {
                            if (RBNotaCredito.Checked)
                            {
                                frmFacturacionC FCucit = new frmFacturacionC(WC_DATOS_FACTURACION, 13, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), WTipo, WNumero, WC_Concepto_AFIP);

                                FCucit.ShowDialog();
                            }
                            else
                            {
                                frmFacturacionC FCucit = new frmFacturacionC(WC_DATOS_FACTURACION, 12, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), WTipo, WNumero, WC_Concepto_AFIP);

                                FCucit.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        frmFacturacionC FCucit = new frmFacturacionC(WC_DATOS_FACTURACION, 15, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), WTipo, WNumero, WC_Concepto_AFIP);

                        FCucit.ShowDialog();
                    }
                    break;
                // A opens only when the row's caption is not empty; the loaders leave it filled
                // only for clients whose every document row has condition 1. Types are 1, 3 and 2
                // for invoice, credit and debit, or 4 when the document type is not "F".
                case "FACTURA_A":
                    if (dgPartes.CurrentRow.Cells["FACTURA_A"].Value.ToString() != "")
                    {
                        if (WTIPO_DOCUMENTO == "F")
                        {
                            if (RBFactura.Checked)
                            {
                                frmFacturacion Fuvi = new frmFacturacion(WC_DATOS_FACTURACION, 1, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), WTipo, WNumero, WC_Concepto_AFIP);

                                Fuvi.ShowDialog();
                            }
                            else
                            {
                                if (RBNotaCredito.Checked)
                                {
                                    frmFacturacion Fuvi = new frmFacturacion(WC_DATOS_FACTURACION, 3, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), WTipo, WNumero, WC_Concepto_AFIP);

                                    Fuvi.ShowDialog();
                                }
                                else
                                {
                                    frmFacturacion Fuvi = new frmFacturacion(WC_DATOS_FACTURACION, 2, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), WTipo, WNumero, WC_Concepto_AFIP);

                                    Fuvi.ShowDialog();
                                }
                            }
                        }
                        else
                        {
                            frmFacturacion Fuvi = new frmFacturacion(WC_DATOS_FACTURACION, 4, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), WTipo, WNumero, WC_Concepto_AFIP);

                            Fuvi.ShowDialog();
                        }
                    }
                    break;
                // B uses 6, 8 and 7 for invoice, credit and debit, or 9 when the document type is
                // not "F". It has no caption check, so any row can be billed as B.
                case "FACTURA_B":
                    if (WTIPO_DOCUMENTO == "F")
                    {
                        if (RBFactura.Checked)
                        {
                            frmFacturacion Fuvi = new frmFacturacion(WC_DATOS_FACTURACION, 6, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), WTipo, WNumero, WC_Concepto_AFIP);

                            Fuvi.ShowDialog();
                        }
                        else
                        {
                            if (RBNotaCredito.Checked)
                            {
                                frmFacturacion Fuvi = new frmFacturacion(WC_DATOS_FACTURACION, 8, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), WTipo, WNumero, WC_Concepto_AFIP);

                                Fuvi.ShowDialog();
                            }
                            else
                            {
                                frmFacturacion Fuvi = new frmFacturacion(WC_DATOS_FACTURACION, 7, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), WTipo, WNumero, WC_Concepto_AFIP);

                                Fuvi.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        frmFacturacion Fuvi = new frmFacturacion(WC_DATOS_FACTURACION, 9, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), WTipo, WNumero, WC_Concepto_AFIP);

                        Fuvi.ShowDialog();
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs when a person or company form opened from Agendar closes, reloading the grid so the
        /// party shows as registered. In any other mode there is no grid to reload, and only the
        /// Comprobante caption is rebuilt from the titular condition and the credit radio button.
        /// </summary>
        private void frmPartes_FormClosed(object sender, FormClosedEventArgs e)
        {
            switch (WTipo)
            {
                case "A":
                    Cargo_Partes();
                    break;
                case "CLIENTE":
                    Cargo_Cliente();
                    break;
                default:
                    if (WC_CONDICION_DGI_TITULAR == 1)
                        if (RBNotaCredito.Checked)
                            Comprobante.Text = "Nota de crédito 'B'  CONSUMIDOR FINAL";
                        else
                            Comprobante.Text = "Factura 'B'  CONSUMIDOR FINAL";
                    else
                        if (RBNotaCredito.Checked)
                            Comprobante.Text = "Nota de crédito 'C'  CONSUMIDOR FINAL";
                        else
                            Comprobante.Text = "Factura 'C'  CONSUMIDOR FINAL";
                    break;
            }
        }

        /// <summary>
        /// Shows the FACTURA_A column only if at least one row still has a non-empty A caption;
        /// with no rows, the column is hidden. The test compares against the empty string that the
        /// loaders assign when a party cannot receive an A comprobante.
        /// </summary>
        private void Limpo_Columna_FACTURA_A()
        {
            bool totales = false;

            foreach (DataGridViewRow row in dgPartes.Rows)
            {
                if (row.Cells["FACTURA_A"].Value != "") totales = true;
            }

            if (!totales)
                dgPartes.Columns["FACTURA_A"].Visible = false; 
            else
                dgPartes.Columns["FACTURA_A"].Visible = true;
        }

        /// <summary>
        /// Bills without an asunto (empty tipo, asunto 0, part 0), for client WC_Cliente, which is
        /// 0 until client mode, the client search or a grid click sets it. Titular condition 1
        /// opens frmFacturacion with 6, 8 or 7, or 9 when the document type is not "F". Any other
        /// condition opens frmFacturacionC with 11, 13 or 12, or 15. This matches the B/C caption
        /// written by Control_Tipo.
        /// </summary>
        private void Comprobante_Click(object sender, EventArgs e)
        {
            if (WC_CONDICION_DGI_TITULAR == 1)
            {
                if (WTIPO_DOCUMENTO == "F")
                {
                    if (RBFactura.Checked)
                    {
                        // The concept comes from the combo, so a concept the user changed after
                        // load is the one sent.
                        frmFacturacion Fuvi = new frmFacturacion(WC_DATOS_FACTURACION, 6, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue),"", 0, 0);
                        Fuvi.ShowDialog();
                    }
                    else
                    {
                        if (RBNotaCredito.Checked)
                        {
                            frmFacturacion Fuvi = new frmFacturacion(WC_DATOS_FACTURACION, 8, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), "", 0, 0);
                            Fuvi.ShowDialog();
                        }
                        else
                        {
                            if (RBNotaDebito.Checked)
                            {
                                frmFacturacion Fuvi = new frmFacturacion(WC_DATOS_FACTURACION, 7, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), "", 0, 0);
                                Fuvi.ShowDialog();
                            }
                        }
                    }
                }
                else
                {
                    frmFacturacion Fuvi = new frmFacturacion(WC_DATOS_FACTURACION, 9, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), "", 0, 0);
                    Fuvi.ShowDialog();
                }
            }
            else
            {
                // Every condition other than 1, including 0 when no billing row was found, takes
                // the C branch.
                if (WTIPO_DOCUMENTO == "F")
                {
                    if (RBFactura.Checked)
                    {
                        frmFacturacionC FCucit = new frmFacturacionC(WC_DATOS_FACTURACION, 11, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), "", 0, 0);
                        FCucit.ShowDialog();
                    }
                    else
                    {
                        if (RBNotaCredito.Checked)
                        {
                            frmFacturacionC FCucit = new frmFacturacionC(WC_DATOS_FACTURACION, 13, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), "", 0, 0);
                            FCucit.ShowDialog();
                        }
                        else
                        {
                            if (RBNotaDebito.Checked)
                            {
                                frmFacturacionC FCucit = new frmFacturacionC(WC_DATOS_FACTURACION, 12, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), "", 0, 0);
                                FCucit.ShowDialog();
                            }
                        }
                    }
                }
                else
                {
                    frmFacturacionC FCucit = new frmFacturacionC(WC_DATOS_FACTURACION, 15, 0, WC_Cliente, Convert.ToInt32(comboConceptos.SelectedValue), "", 0, 0);
                    FCucit.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Closes only this form; the billing forms above are modal and already closed when control
        /// returns here.
        /// </summary>
        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the client search. When it closes, the form switches to client mode and loads the
        /// client code the search left in Program.Variables.WC_Entero.
        /// </summary>
        private void MClienteExistente_Click(object sender, EventArgs e)
        {
            frmBClientesF BCucit = new frmBClientesF();

            BCucit.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
            BCucit.ShowDialog();
        }

        /// <summary>
        /// No close handler is attached here, so a client created this way must then be chosen
        /// through Cliente Existente before it can be billed.
        /// </summary>
        private void MClienteNuevoC_Click(object sender, EventArgs e)
        {
            frmClientes ucit = new frmClientes(0, "", 1, "");

            ucit.ShowDialog();
        }

        /// <summary>
        /// Same as the person form: the new company is not loaded into the grid when this form
        /// closes.
        /// </summary>
        private void MClienteNuevoS_Click(object sender, EventArgs e)
        {
            frmSociedades socucit = new frmSociedades(0, "", 1);

            socucit.ShowDialog();
        }

        /// <summary>
        /// Switching WTipo to "CLIENTE" makes later radio clicks reload this client instead of
        /// hiding the grid. The handler runs however the search form was closed, so WC_Cliente
        /// takes whatever WC_Entero holds at that moment.
        /// </summary>
        private void Formularios_FormClosed(object sender, FormClosedEventArgs e)
        {
            WTipo = "CLIENTE";
            WC_Cliente = Program.Variables.WC_Entero;
            Cargo_Cliente();
        }

        /// <summary>
        /// Adds this calendar month's FACTURAS_C totals (by FECHA) and ASUNTOS_A_FACTURAR amounts
        /// (by FECHA_FACTURA) into Total_Facturado. It then shows that total next to Total_Facturar
        /// and their sum. For example, 1,500.00 in invoices plus 250.00 in asunto amounts shows
        /// Facturado: 1,750.00.
        /// </summary>
        private void Totales_Control()
        {
            decimal Total_Facturar = 0;
            decimal Total_Facturado = 0;
            decimal Total_Mes = 0;

           SqlConnection sqlConn = new SqlConnection(Program.Variables.WBaseMG);
            String WSQLx = "SELECT SUM(TOTAL) AS SUMA From FACTURAS_C WHERE YEAR(FECHA) = @ANIO AND MONTH(FECHA) = @MES";
            SqlCommand sqlComm = new SqlCommand(WSQLx, sqlConn);
            sqlComm.Parameters.Add("@ANIO", SqlDbType.Int).Value = DateTime.Now.Year;
            sqlComm.Parameters.Add("@MES", SqlDbType.Int).Value = DateTime.Now.Month;
            sqlConn.Open();
            SqlDataReader rd = sqlComm.ExecuteReader();
            rd.Read();
            // SUM returns NULL when no row matches; NULL reads as an empty string and is skipped,
            // so an empty month adds nothing and shows 0.00.
            if (rd["SUMA"].ToString() != "") Total_Facturado += Convert.ToDecimal(rd["SUMA"].ToString());
            sqlConn.Close();

            WSQLx = "SELECT SUM(IMPORTE) AS SUMA From ASUNTOS_A_FACTURAR WHERE YEAR(FECHA_FACTURA) = @ANIO AND MONTH(FECHA_FACTURA) = @MES";
            // The same connection is reopened after being closed, and a new command is built
            // because its parameters are added again.
            sqlComm = new SqlCommand(WSQLx, sqlConn);
            sqlComm.Parameters.Add("@ANIO", SqlDbType.Int).Value = DateTime.Now.Year;
            sqlComm.Parameters.Add("@MES", SqlDbType.Int).Value = DateTime.Now.Month;
            sqlConn.Open();
            rd = sqlComm.ExecuteReader();
            rd.Read();
            if (rd["SUMA"].ToString() != "") Total_Facturado += Convert.ToDecimal(rd["SUMA"].ToString());
            sqlConn.Close();

            // Total_Mes is the sum of the two totals.
            Total_Mes = Total_Facturar + Total_Facturado;

            LFacturado.Text = "Facturado: " + Total_Facturado.ToString("N2") + 
                              "          a Facturar: " + Total_Facturar.ToString("N2") +
                              "          Total mes: " + Total_Mes.ToString("N2") +
                              " en el mes " + DateTime.Now.ToString("MMMMM yyyy");
        }

        private void dgPartes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Each radio button calls Control_Tipo from its Click event, so the reload runs once per
        /// user click, even when the button was already checked.
        /// </summary>
        private void RBNotaCredito_Click(object sender, EventArgs e)
        {
            Control_Tipo();
        }

        /// <summary>
        /// Shared by the three radio buttons. It reloads the grid so the letter captions match the
        /// new kind of document, then rewrites the Comprobante caption: B for titular condition 1,
        /// C otherwise. These captions use fixed words rather than WTF.
        /// </summary>
        private void Control_Tipo()
        {
            switch (WTipo)
            {
                case "A":
                    Cargo_Partes();
                    break;
                case "CLIENTE":
                    Cargo_Cliente();
                    break;
                default:
                    // Without an asunto or a client there is nothing to reload, and the grid stays
                    // hidden.
                    dgPartes.Visible = false;
                    break;
            }

            if (WC_CONDICION_DGI_TITULAR == 1)
                if (RBNotaCredito.Checked)
                    Comprobante.Text = "Nota de crédito 'B'  CONSUMIDOR FINAL";
                else if (RBNotaDebito.Checked)
                    Comprobante.Text = "Nota de debito 'B'  CONSUMIDOR FINAL";
                else
                    Comprobante.Text = "Factura 'B'  CONSUMIDOR FINAL";
            else
                if (RBNotaCredito.Checked)
                Comprobante.Text = "Nota de crédito 'C'  CONSUMIDOR FINAL";
            else if (RBNotaDebito.Checked)
                Comprobante.Text = "Nota de débito 'C'  CONSUMIDOR FINAL";
            else
                Comprobante.Text = "Factura 'C'  CONSUMIDOR FINAL";
        }

        /// <summary>
        /// Returning to invoice mode makes the loaders show FACTURAR again for asunto parties.
        /// </summary>
        private void RBFactura_Click(object sender, EventArgs e)
        {
            Control_Tipo();
        }

        /// <summary>
        /// Debit mode uses the "Nota Débito" captions in the grid and types 12, 2 or 7 in the click
        /// handlers.
        /// </summary>
        private void RBNotaDebito_Click(object sender, EventArgs e)
        {
            Control_Tipo();
        }
    }
}
