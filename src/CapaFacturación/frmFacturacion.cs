/*
 * Windows Forms screen that builds, edits and saves one voucher (factura, nota de débito, nota de
 * crédito or recibo, letter A or B) in the SQL Server database named by Program.Variables.WBaseMG.
 * The constructor and Load handler fill the combos and the totals grid from T_CONDICIONES_AFIP and
 * DATOS_FACTURACION. They then either prefill client, party concepts and tributes for a subject,
 * or reload a saved invoice for editing. Item lines are typed into entry fields, priced by
 * Control_Linea into the shared fields WSUBTOTAL and WALICUOTA_IVA, and appended to dtMov by
 * Confirmar_Linea; other tributes go to dtOtros, and Control_Total recomputes dtTotales from both
 * grids after each change. ConfirmarF_Click writes header, lines, tributes, per-condition totals
 * and the subject link in one transaction, opens frmFacturaElectronica when PIDE_CAE is set, and
 * closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using VelsaRa.Clases;
using VelsaRa.CapaGestion;

namespace VelsaRa.CapaFacturación
{
    public partial class frmFacturacion : Form
    {
        private int WC_NOTARIO = 1;
        private int WC_CLIENTE = 0;
        /// <summary>
        /// Key of the DATOS_FACTURACION row whose flags, point of sale and PIDE_CAE setting shape
        /// this form; in INGRESO mode the loaded invoice overwrites it with its own value.
        /// </summary>
        private int WC_DATOS_FACTURACION = 0;
        /// <summary>
        /// Defaults read from DATOS_FACTURACION in Load; Limpio_linea puts them back into the
        /// quantity box and unit combo after each confirmed line.
        /// </summary>
        private int WDefault_Cantidad = 0;
        private int WDefault_Unidad = 0;
        /// <summary>
        /// Mode string from the caller: "A" or "CLIENTE" prefill from the client and party of a
        /// subject, and "INGRESO" reloads invoice WNumero for editing and makes saving delete its
        /// old rows first.
        /// </summary>
        private string WTipo = "";
        private int WID_FACTURA = 0;
        /// <summary>
        /// Index of the dtMov row picked with a right click, or -1 for none; Modificar and Borrar
        /// do nothing at -1 and reset it to -1 after removing the row.
        /// </summary>
        private int WRenglon_Index = -1;
        /// <summary>
        /// Same role as WRenglon_Index but for the dtOtros grid, used by ModificarOT and BorrarOT.
        /// </summary>
        private int WRenglon_IndexOT = -1;
        private int WTipoComprobante = 0;
        /// <summary>
        /// Invoice ID: Carga_de_Comprobante and Tomar_Tributos read it as ID_FACTURA and C_FACTURA,
        /// and ConfirmarF_Click deletes that ID's rows in INGRESO mode before reinserting.
        /// </summary>
        private int WNumero = 0;
        private int WParte = 0;
        private int WC_CONCEPTO_AFIP = 0;
        private int WC_ASUNTO = 0;
        /// <summary>
        /// Rate and net subtotal of the last line priced by Control_Linea or Control_Linea_Grilla;
        /// Confirmar_Linea copies both into the new dtMov row, so it must run right after
        /// Control_Linea for the same entry fields.
        /// </summary>
        private decimal WALICUOTA_IVA = 0;
        private decimal WSUBTOTAL = 0;
        /// <summary>
        /// Read from DATOS_FACTURACION.PIDE_CAE; when true, a successful save opens
        /// frmFacturaElectronica through frmEspera.
        /// </summary>
        private bool WPIDE_CAE = false;
        /// <summary>
        /// Number of T_TRIBUTOS rows for this billing data and the selected AFIP tribute, set by
        /// DATOS_FACTURACION_TRIBUTOS; above 1, Enter in the detail box searches those rows by text
        /// instead of moving on.
        /// </summary>
        private int CantTrib = 0;
        /// <summary>
        /// T_TRIBUTOS key stored with each new dtOtros row; it is set by the detail search in
        /// textODETALLE_KeyPress or by ModificarOT_Click, and otherwise keeps its last value.
        /// </summary>
        private int WC_TRIBUTO = 0;
        private int WC_JURISDICCION = 0;
        private string WOBSERVACION = "";
        #region CARGO INICIAL
        /// <summary>
        /// Stores the caller's keys and fills the combos that do not depend on the voucher type.
        /// The condition and document combos are filled in Load instead, because WTipoComprobante
        /// decides their filter there.
        /// </summary>
        public frmFacturacion(int C_DATOS_FACTURACION, int TipoComprobante, int Numero, int C_CLIENTE, int C_CONCEPTO_AFIP, string TIPO, int C_ASUNTO, int Parte)
        {
            InitializeComponent();
            WC_DATOS_FACTURACION = C_DATOS_FACTURACION;
            WTipo = TIPO;
            WTipoComprobante = TipoComprobante;
            WC_CONCEPTO_AFIP = C_CONCEPTO_AFIP;
            WC_CLIENTE = C_CLIENTE;
            WC_ASUNTO = C_ASUNTO;
            WNumero = Numero;
            WParte = Parte;
            Varias.Cargo_Combo(comboPcia, "select C_PROVINCIA AS C_ID, DESCRIPCION AS DESCRIPCION from PROVINCIAS ORDER BY DESCRIPCION", "Proncincias");
            // The unit combo only ever offers unit code 7, and the IVA combo only condition codes
            // 1 to 6 flagged IVA = 1, so typed lines can use no other unit or condition.
            Varias.Cargo_Combo(comboUNIDAD, "select C_UNIDAD_MEDIDA AS C_ID, DESC_CORTA AS DESCRIPCION from T_UNIDADES_MEDIDA WHERE C_UNIDAD_MEDIDA = 7", "UNIDADES DE MEDIDA");
            Varias.Cargo_Combo(comboIVA, "select C_CONDICION_AFIP AS C_ID, DESCRIPCION from T_CONDICIONES_AFIP WHERE IVA = 1 AND C_CONDICION_AFIP > 0 AND C_CONDICION_AFIP < 7 ORDER BY DESCRIPCION", "CONDICION AFIP");
            Varias.Cargo_Combo(comboTRIBUTO, "SELECT T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP AS C_ID, T_TRIBUTOS_AFIP.DESCRIPCION FROM T_TRIBUTOS_AFIP ORDER BY DESCRIPCION", "T_TRIBUTOS_AFIP");
            Varias.Cargo_Combo(ComboActos.ComboBox, "SELECT C_ACTO AS C_ID, LTRIM(RTRIM(ACTO + RESUMIDO)) AS DESCRIPCION FROM ACTOS ORDER BY DESCRIPCION", "ACTOS");
            ComboActos.ComboBox.SelectedValue = 0;
        }

        /// <summary>
        /// Runs once before the form shows. It sets the title and the receptor combos for the
        /// voucher letter, builds dtTotales with one row per AFIP condition plus the tributes and
        /// grand-total rows, and applies the DATOS_FACTURACION flags. It then bounds the date and
        /// prefills from subject, client or saved invoice as WTipo selects.
        /// </summary>
        private void frmFacturacion_Load(object sender, EventArgs e)
        {
            // Codes 1 to 4 offer only 'A' DGI conditions (default 1) and document 80; codes 6 to 9
            // offer 'B' conditions (default 5) and documents 80, 86, 87, 94 or 96 (default 96).
            // Any other code leaves both combos empty.
            switch (WTipoComprobante)
            {
                // Factura A
                case 1:
                    Text = "FACTURA";

                    LTipo.Text = "Factura" + System.Environment.NewLine + "A";
                    Varias.Cargo_Combo(comboCondicionDGI, "SELECT C_CONDICION_DGI AS C_ID, DESCRIPCION FROM T_CONDICION_DGI WHERE TIPO_FACTURA ='A' ORDER BY DESCRIPCION", "C_CONDICION_DGI");
                    comboCondicionDGI.SelectedValue = 1;
                    Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80  ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                    comboDocumento.SelectedValue = 80;

                    break;

                case 2:
                    Text = "NOTA DE DEBITO";

                    LTipo.Text = "Nota de débito" + System.Environment.NewLine + "A";
                    Varias.Cargo_Combo(comboCondicionDGI, "SELECT C_CONDICION_DGI AS C_ID, DESCRIPCION FROM T_CONDICION_DGI WHERE TIPO_FACTURA ='A' ORDER BY DESCRIPCION", "C_CONDICION_DGI");
                    comboCondicionDGI.SelectedValue = 1;
                    Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                    comboDocumento.SelectedValue = 80;

                    break;

                case 3:
                    Text = "NOTA DE CREDITO";
                    LTipo.Text = "Nota de crédito" + System.Environment.NewLine + "A";
                    Varias.Cargo_Combo(comboCondicionDGI, "SELECT C_CONDICION_DGI AS C_ID, DESCRIPCION FROM T_CONDICION_DGI WHERE TIPO_FACTURA ='A' ORDER BY DESCRIPCION", "C_CONDICION_DGI");
                    comboCondicionDGI.SelectedValue = 1;
                    Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                    comboDocumento.SelectedValue = 80;

                    break;
                case 4:
                    Text = "RECIBO";
                    LTipo.Text = "Recibo" + System.Environment.NewLine + "A";
                    Varias.Cargo_Combo(comboCondicionDGI, "SELECT C_CONDICION_DGI AS C_ID, DESCRIPCION FROM T_CONDICION_DGI WHERE TIPO_FACTURA ='A' ORDER BY DESCRIPCION", "C_CONDICION_DGI");
                    comboCondicionDGI.SelectedValue = 1;
                    Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                    comboDocumento.SelectedValue = 80;

                    break;

                // FACTURA B
                case 6:
                    Text = "FACTURA";

                    LTipo.Text = "Factura" + System.Environment.NewLine + "B";
                    Varias.Cargo_Combo(comboCondicionDGI, "SELECT C_CONDICION_DGI AS C_ID, DESCRIPCION FROM T_CONDICION_DGI WHERE TIPO_FACTURA ='B' ORDER BY DESCRIPCION", "C_CONDICION_DGI");
                    comboCondicionDGI.SelectedValue = 5;
                    Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80 OR C_DOCUMENTO = 86 OR C_DOCUMENTO = 87 OR C_DOCUMENTO = 94  OR C_DOCUMENTO = 96 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                    comboDocumento.SelectedValue = 96;

                    break;

                case 7:
                    Text = "NOTA DE DEBITO";

                    LTipo.Text = "Nota de débito" + System.Environment.NewLine + "B";
                    Varias.Cargo_Combo(comboCondicionDGI, "SELECT C_CONDICION_DGI AS C_ID, DESCRIPCION FROM T_CONDICION_DGI WHERE TIPO_FACTURA ='B' ORDER BY DESCRIPCION", "C_CONDICION_DGI");
                    comboCondicionDGI.SelectedValue = 5;
                    Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80 OR C_DOCUMENTO = 86 OR C_DOCUMENTO = 87 OR C_DOCUMENTO = 94  OR C_DOCUMENTO = 96 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                    comboDocumento.SelectedValue = 96;

                    break;

                case 8:
                    Text = "NOTA DE CREDITO";
                    LTipo.Text = "Nota de crédito" + System.Environment.NewLine + "B";
                    Varias.Cargo_Combo(comboCondicionDGI, "SELECT C_CONDICION_DGI AS C_ID, DESCRIPCION FROM T_CONDICION_DGI WHERE TIPO_FACTURA ='B' ORDER BY DESCRIPCION", "C_CONDICION_DGI");
                    comboCondicionDGI.SelectedValue = 5;
                    Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80 OR C_DOCUMENTO = 86 OR C_DOCUMENTO = 87 OR C_DOCUMENTO = 94  OR C_DOCUMENTO = 96 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                    comboDocumento.SelectedValue = 96;

                    break;

                case 9:
                    Text = "RECIBO";
                    LTipo.Text = "Recibo" + System.Environment.NewLine + "B";
                    Varias.Cargo_Combo(comboCondicionDGI, "SELECT C_CONDICION_DGI AS C_ID, DESCRIPCION FROM T_CONDICION_DGI WHERE TIPO_FACTURA ='B' ORDER BY DESCRIPCION", "C_CONDICION_DGI");
                    comboCondicionDGI.SelectedValue = 5;
                    Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80 OR C_DOCUMENTO = 86 OR C_DOCUMENTO = 87 OR C_DOCUMENTO = 94  OR C_DOCUMENTO = 96 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                    comboDocumento.SelectedValue = 96;

                    break;
            }

            // Lets long item descriptions wrap inside the DESCRIPCION column and makes rows grow
            // to fit them.
            dtMov.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dtMov.Columns["DESCRIPCION"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dtMov.Columns["DESCRIPCION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            comboPcia.SelectedValue = 1;
            comboIVA.SelectedValue = 5;
            string WSQL;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);

            SqlDataReader DR = null;
            SqlCommand CMD = null;
            int Renglon;

            // One dtTotales row per condition, ordered by ORDEN, each starting at zero base and
            // total. C_IVA holds the condition code that Control_Total and ConfirmarF_Click match
            // against the lines and switch on.
            WSQL = "SELECT * From T_CONDICIONES_AFIP ORDER BY ORDEN";
            CMD = new SqlCommand(WSQL, Conexion);
            Conexion.Open();
            DR = CMD.ExecuteReader();
            dtTotales.Rows.Clear();
            while (DR.Read())
            {
                Renglon = dtTotales.Rows.Add();
                dtTotales.Rows[Renglon].Cells["TDESCRIPCION"].Value = DR["DESCRIPCION_FACT"].ToString();
                dtTotales.Rows[Renglon].Cells["C_IVA"].Value = DR["C_CONDICION_AFIP"].ToString();
                dtTotales.Rows[Renglon].Cells["PORCENTAJE"].Value = DR["PORCENTAJE"].ToString();
                dtTotales.Rows[Renglon].Cells["BASE_IMPONIBLE"].Value = 0;
                dtTotales.Rows[Renglon].Cells["TTOTAL"].Value = 0;

                // Rows for these codes start hidden; code 7 and codes above 10 stay visible.
                // Control_Total makes any row visible once a line uses its condition.
                switch (Convert.ToInt32(DR["C_CONDICION_AFIP"].ToString()))
                {
                    // VALORES QUE SE OCULTAN EN dtTotales
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 8:
                    case 9:
                    case 10:
                        dtTotales.Rows[Renglon].Visible = false;
                        break;
                }
            }

            Conexion.Close();

            // The tributes row (C_IVA 97) and the grand-total row (C_IVA 99) are appended last.
            // Control_Total writes them by position as Count - 2 and Count - 1, so no row may be
            // added after them.
            Renglon = dtTotales.Rows.Add();
            dtTotales.Rows[Renglon].Cells["C_IVA"].Value = 97;
            dtTotales.Rows[Renglon].Cells["TDESCRIPCION"].Value = "Importe otros tributos";
            dtTotales.Rows[Renglon].Cells["TTOTAL"].Value = 0;

            Renglon = dtTotales.Rows.Add();
            dtTotales.Rows[Renglon].Cells["C_IVA"].Value = 99;
            dtTotales.Rows[Renglon].Cells["TDESCRIPCION"].Value = "Importe Total";
            dtTotales.Rows[Renglon].Cells["TTOTAL"].Value = 0;

            foreach (DataGridViewRow row in dtTotales.Rows)
            {
                row.Cells["BASE_IMPONIBLE"].Value = 0;
                row.Cells["TTOTAL"].Value = 0;
            }

            // The flags in this row hide the code, unit, quantity and bonificación inputs and
            // their grid columns when false, and supply the default quantity and unit.
            WSQL = "SELECT * From DATOS_FACTURACION where C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
            CMD = new SqlCommand(WSQL, Conexion);
            DR = null;
            Conexion.Open();
            DR = CMD.ExecuteReader();
            if (DR.HasRows)
            {
                DR.Read();
                lPuntoVenta.Text = DR["PUNTO_VENTA"].ToString();

                if (!Convert.ToBoolean(DR["CODIGO"].ToString()))
                {
                    dtMov.Columns["CODIGO"].Visible = false;
                    textCODIGO.Visible = false;
                    lCodigo.Visible = false;
                }

                if (!Convert.ToBoolean(DR["UNIDAD_MEDIDA"].ToString()))
                {
                    comboUNIDAD.Visible = false;
                    lUnidad.Visible = false;
                    dtMov.Columns["C_UNIDAD_MEDIDA"].Visible = false;
                    dtMov.Columns["UNIDAD"].Visible = false;
                }

                if (!Convert.ToBoolean(DR["CANTIDAD"].ToString()))
                {
                    lCantidad.Visible = false;
                    textCANTIDAD.Visible = false;
                    dtMov.Columns["CANTIDAD"].Visible = false;
                }

                if (!Convert.ToBoolean(DR["BONIFICACION"].ToString()))
                {
                    lPorcBonif.Visible = false;
                    textBONIFICACION.Visible = false;
                    lBonif.Visible = false;
                    textIMPORTE_BONIFICACION.Visible = false;
                    dtMov.Columns["BONIFICACION"].Visible = false;
                    dtMov.Columns["IMPORTE_BONIFICACION"].Visible = false;
                }

                WDefault_Cantidad = Convert.ToInt32(DR["DEFAULT_CANTIDAD"].ToString());
                WDefault_Unidad = Convert.ToInt32(DR["DEFAULT_UNIDAD_MEDIDA"].ToString());

                // The CUIT is stripped of mask characters and shown with the pattern #-########-#;
                // the first placeholder takes all extra leading digits, so 20123456789 appears as
                // 20-12345678-9.
                string WCuit = DR["CUIT"].ToString();
                WCuit = WCuit.Replace("(", "").Replace(")", "").Replace("_", "").Replace(",", "").Replace("-", "");
                long WC_cuit = Convert.ToInt64(WCuit.ToString());
                Text = Text + " CUIT N° " + WC_cuit.ToString("#-########-#");

                WPIDE_CAE = Convert.ToBoolean(DR["PIDE_CAE"].ToString());
            }

            // Applies the default unit after reading it; if DATOS_FACTURACION had no row,
            // WDefault_Unidad is still 0.
            comboUNIDAD.SelectedValue = WDefault_Unidad;
            Conexion.Close();

            // MAX always returns one row, so an empty FECHA means this billing data has no
            // invoices yet and the earliest date falls back to ten days ago; otherwise the picker
            // cannot go before the latest invoice date.
            WSQL = "SELECT MAX(FECHA) AS FECHA From FACTURAS WHERE C_DATOS_FACTURACION = " + Convert.ToInt32(WC_DATOS_FACTURACION);
            CMD = new SqlCommand(WSQL, Conexion);
            DR = null;
            Conexion.Open();
            DR = CMD.ExecuteReader();
            if (DR.HasRows)
            {
                DR.Read();
                if (DR["FECHA"].ToString() == "" || DR["FECHA"].ToString() == null)
                    FComprobante.MinDate = DateTime.Now.AddDays(-10);
                else
                    FComprobante.MinDate = Convert.ToDateTime(DR["FECHA"].ToString());
            }
            Conexion.Close();

            FComprobante.Value = DateTime.Now;

            // Clears the entry fields and loads the default quantity and unit before any prefill
            // writes into them.
            Limpio_linea();

            // "A" and "CLIENTE" start a new voucher for subject WC_ASUNTO, loading the client when
            // known and then the party's concepts and tributes. "INGRESO" reloads invoice WNumero,
            // and its title replaces the one built above.
            switch (WTipo)
            {
                case "A":
                case "CLIENTE":
                    Text = Text + " del ASUNTO " + WC_ASUNTO;
                    if (WC_CLIENTE != 0)
                    {
                        Cargo_Cliente();
                        if (textCODIGO.Visible == true)
                        {
                            textCODIGO.Focus();
                        }
                        else
                        {
                            textDESCRIPCION.Focus();
                        }
                    }

                    // Cargo_Parte runs after Cargo_Cliente, so its party name is used only when
                    // the client load left the razón social empty.
                    if (WParte != 0)
                        Cargo_Parte();

                    break;

                case "INGRESO":
                    Text = "Modificación de Comprobante";
                    Carga_de_Comprobante();
                    break;
            }
        }

        /// <summary>
        /// Fills the razón social from the party's APELLIDO and NOMBRES when it is still blank;
        /// with several rows the last one read wins. For voucher types 1, 4 and 6 it then adds the
        /// party's pending concepts as lines and its tributes to dtOtros.
        /// </summary>
        private void Cargo_Parte()
        {
            if (textRAZON_SOCIAL.Text.Trim() == "")
            {
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                string Wsql = "select * from PARTES WHERE ID_PARTE = " + WParte;

                SqlCommand cmd = new SqlCommand(Wsql, Conexion);
                SqlDataReader DR = null;
                Conexion.Open();
                DR = cmd.ExecuteReader();

                if (DR.HasRows)
                {
                    while (DR.Read())
                    {
                        textRAZON_SOCIAL.Text = (DR.GetString(DR.GetOrdinal("APELLIDO")).ToString() + " " + DR.GetString(DR.GetOrdinal("NOMBRES")).ToString()).Trim();
                    }
                }

                Conexion.Close();
            }
            if(WTipoComprobante == 1 || WTipoComprobante == 4 || WTipoComprobante == 6 )
            {
                Tomar_Concepto_Asuntos();
                Tomar_Asuntos_Tributos();
            }

        }

        /// <summary>
        /// Turns each ASUNTOS_A_FACTURAR row for this subject and party into an item line. It fills
        /// the entry fields exactly as a user would, then runs Control_Linea and Confirmar_Linea,
        /// so a concept whose computed SUBTOTAL_IVA is zero or less is not added.
        /// </summary>
        private void Tomar_Concepto_Asuntos()
        {
            string WSQL = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            WSQL = "SELECT ASUNTOS_A_FACTURAR.IMPORTE, T_CONCEPTOS_FACTURACION.* from ASUNTOS_A_FACTURAR, T_CONCEPTOS_FACTURACION WHERE ASUNTOS_A_FACTURAR.ID_CONCEPTO_A_FACTURAR = T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION AND C_ASUNTO = " + WC_ASUNTO + " AND ID_PARTE = " + WParte;
            SqlCommand CMD = new SqlCommand(WSQL, Conexion);
            SqlDataReader DR = null;
            SqlDataReader drAFIP;

            Conexion.Open();
            DR = CMD.ExecuteReader();

            while (DR.Read())
            {
                // A separate connection is opened because DR still holds the outer connection's
                // open reader.
                WSQL = "SELECT * from T_CONDICIONES_AFIP WHERE C_CONDICION_AFIP = " + DR["C_CONDICION_AFIP"].ToString();
                SqlConnection ConexionAFIP = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand CMDAFIP = new SqlCommand(WSQL, ConexionAFIP);
                drAFIP = null;

                ConexionAFIP.Open();
                drAFIP = CMDAFIP.ExecuteReader();
                if (drAFIP.HasRows)
                {
                    while (drAFIP.Read())
                    {
                        decimal WPrecio = Convert.ToDecimal(DR["IMPORTE"].ToString());
                        if (WPrecio != 0)
                        {
                            // IMPORTE is treated as already including IVA and is turned into a net
                            // unit price: with IMPORTE 121 and PORCENTAJE 21, 121 / (1 + 21/100) =
                            // 100, shown as 100,00.
                            WPrecio = WPrecio / (Convert.ToDecimal("1") + Convert.ToDecimal(drAFIP["PORCENTAJE"].ToString()) / Convert.ToDecimal("100"));
                        }

                        textPRECIO_UNITARIO.Text = WPrecio.ToString("N2");
                    }
                }
                ConexionAFIP.Close();

                textCODIGO.Text = DR["C_CONCEPTO_FACTURACION"].ToString();
                textDESCRIPCION.Text = DR["DESCRIPCION"].ToString();
                textCANTIDAD.Text = "1";
                textBONIFICACION.Text = "0";
                textIMPORTE_BONIFICACION.Text = "0";
                textIMPORTE_IVA.Text = "0";
                textSUBTOTAL_IVA.Text = "0";
                comboIVA.SelectedValue = Convert.ToInt32(DR["C_CONDICION_AFIP"].ToString());

                // Control_Linea recomputes the IVA and total from the net price and the condition
                // just selected, and Confirmar_Linea appends the line and clears the fields for
                // the next concept.
                Control_Linea();
                Confirmar_Linea();
            }
            Conexion.Close();
        }

        /// <summary>
        /// Reloads the saved tributes of invoice WNumero into dtOtros. Each importe is recomputed
        /// as base × alícuota / 100 when the alícuota is positive, and is 0 otherwise; for example,
        /// base 1000 and alícuota 3 give 30,00.
        /// </summary>
        private void Tomar_Tributos()
        {
            string WSQL = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            WSQL = "SELECT FACTURAS_OTROS_TRIBUTOS.BASE_IMPONIBLE,"
            + " FACTURAS_OTROS_TRIBUTOS.ALICUOTA AS ALI, FACTURAS_OTROS_TRIBUTOS.DETALLE AS DET, "
            + " FACTURAS_OTROS_TRIBUTOS.C_TRIBUTO_AFIP AS TRIB_AFIP, "
            + " T_TRIBUTOS.*, T_TRIBUTOS_AFIP.DESCRIPCION AS DESCRIP_AFIP"
            + " from FACTURAS_OTROS_TRIBUTOS "
            + " LEFT JOIN "
            + " T_TRIBUTOS_AFIP ON T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP=FACTURAS_OTROS_TRIBUTOS.C_TRIBUTO_AFIP "
            + " LEFT JOIN "
            + " T_TRIBUTOS ON T_TRIBUTOS.C_TRIBUTO=FACTURAS_OTROS_TRIBUTOS.C_TRIBUTO "
            + " WHERE C_FACTURA = " + WNumero;

            SqlCommand CMD = new SqlCommand(WSQL, Conexion);
            SqlDataReader DR = null;
            Conexion.Open();
            DR = CMD.ExecuteReader();

            while (DR.Read())
            {
                int WRenglon = dtOtros.Rows.Add();
                dtOtros.Rows[WRenglon].Cells["ODESCRIPCION"].Value = DR["DESCRIP_AFIP"].ToString();
                dtOtros.Rows[WRenglon].Cells["ODETALLE"].Value = DR["DET"].ToString();
                dtOtros.Rows[WRenglon].Cells["OBASE_IMPONIBLE"].Value = (Convert.ToDecimal(DR["BASE_IMPONIBLE"].ToString())).ToString("N2");
                dtOtros.Rows[WRenglon].Cells["OALICUOTA"].Value = (Convert.ToDecimal(DR["ALI"].ToString())).ToString("N2");
                decimal WImporte = 0;
                if (Convert.ToDecimal(DR["ALI"].ToString()) > 0)
                    WImporte = Convert.ToDecimal(DR["BASE_IMPONIBLE"].ToString()) * Convert.ToDecimal(DR["ALI"].ToString()) / 100;

                dtOtros.Rows[WRenglon].Cells["OIMPORTE"].Value = WImporte.ToString("N2");
                dtOtros.Rows[WRenglon].Cells["C_TRIBUTO_AFIP"].Value = (DR["TRIB_AFIP"].ToString());
                // The LEFT JOIN yields an empty C_TRIBUTO for tributes not tied to a T_TRIBUTOS
                // row; they are kept with code "0" so saving can still insert an integer.
                if (DR["C_TRIBUTO"].ToString() == "")
                    dtOtros.Rows[WRenglon].Cells["C_TRIBUTO"].Value = "0";
                else
                    dtOtros.Rows[WRenglon].Cells["C_TRIBUTO"].Value = (DR["C_TRIBUTO"].ToString());
            }

            // Totals are refreshed here because tributes feed the "Importe otros tributos" and
            // grand-total rows.
            Control_Total();
            Conexion.Close();
        }

        /// <summary>
        /// Adds the tributes stored for this subject and party to dtOtros, keeping their stored
        /// IMPORTE instead of recomputing it. The inner joins drop any row whose tribute or AFIP
        /// tribute is missing.
        /// </summary>
        private void Tomar_Asuntos_Tributos()
        {
            string WSQL = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);

            WSQL = "SELECT ASUNTOS_A_FACTURAR_TRIBUTOS.BASE_IMPONIBLE, ASUNTOS_A_FACTURAR_TRIBUTOS.ALICUOTA, ASUNTOS_A_FACTURAR_TRIBUTOS.IMPORTE, T_TRIBUTOS.DESCRIPCION,  T_TRIBUTOS_AFIP.DESCRIPCION AS DESCRIP_AFIP, T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP, T_TRIBUTOS.C_TRIBUTO "
            + " from ASUNTOS_A_FACTURAR_TRIBUTOS, T_TRIBUTOS, T_TRIBUTOS_AFIP WHERE ASUNTOS_A_FACTURAR_TRIBUTOS.C_TRIBUTO = T_TRIBUTOS.C_TRIBUTO AND T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP = T_TRIBUTOS.C_TRIBUTO_AFIP AND C_ASUNTO = " + WC_ASUNTO + " AND ID_PARTE = " + WParte;

            SqlCommand CMD = new SqlCommand(WSQL, Conexion);
            SqlDataReader DR = null;
            Conexion.Open();
            DR = CMD.ExecuteReader();

            while (DR.Read())
            {
                int WRenglon = dtOtros.Rows.Add();
                dtOtros.Rows[WRenglon].Cells["ODESCRIPCION"].Value = DR["DESCRIP_AFIP"].ToString();
                dtOtros.Rows[WRenglon].Cells["ODETALLE"].Value = DR["DESCRIPCION"].ToString();
                dtOtros.Rows[WRenglon].Cells["OBASE_IMPONIBLE"].Value = (Convert.ToDecimal(DR["BASE_IMPONIBLE"].ToString())).ToString("N2");
                dtOtros.Rows[WRenglon].Cells["OALICUOTA"].Value = (Convert.ToDecimal(DR["ALICUOTA"].ToString()));
                dtOtros.Rows[WRenglon].Cells["OIMPORTE"].Value = (Convert.ToDecimal(DR["IMPORTE"].ToString())).ToString("N2");
                dtOtros.Rows[WRenglon].Cells["C_TRIBUTO_AFIP"].Value = (DR["C_TRIBUTO_AFIP"].ToString());
                dtOtros.Rows[WRenglon].Cells["C_TRIBUTO"].Value = (DR["C_TRIBUTO"].ToString());
            }

            Control_Total();
            Conexion.Close();
        }

        /// <summary>
        /// Loads a saved invoice for editing: header and receptor fields, then its lines (re-priced
        /// through the normal entry path), the linked subject, and its tributes. An invoice with a
        /// CAE is shown read-only; otherwise the date is checked against the allowed minimum.
        /// </summary>
        private void Carga_de_Comprobante()
        {
            string WSQL = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);

            WSQL = "SELECT * from FACTURAS WHERE ID_FACTURA = " + WNumero;
            SqlCommand CMD = new SqlCommand(WSQL, Conexion);
            SqlDataReader DR = null;
            Conexion.Open();
            DR = CMD.ExecuteReader();

            while (DR.Read())
            {
                // MinDate is set to the invoice's own date before Value so the stored date is
                // never rejected by the picker.
                FComprobante.MinDate = Convert.ToDateTime(DR["FECHA"].ToString());
                WC_DATOS_FACTURACION = Convert.ToInt32(DR["C_DATOS_FACTURACION"].ToString());
                FComprobante.Value = Convert.ToDateTime(DR["FECHA"].ToString());

                WC_NOTARIO = Convert.ToInt32(DR["C_NOTARIO"].ToString());
                WTipoComprobante = Convert.ToInt32(DR["C_TIPO_AFIP"].ToString());

                WC_CONCEPTO_AFIP = Convert.ToInt32(DR["C_CONCEPTO_AFIP"].ToString());

                // Point of sale shown as four digits, for example 3 as 0003; ConfirmarF_Click
                // converts this label back with Convert.ToInt32.
                lPuntoVenta.Text = Convert.ToInt32(DR["PUNTO_VENTA"].ToString()).ToString("D4");
                WC_CLIENTE = Convert.ToInt32(DR["C_CLIENTE"].ToString());
                textRAZON_SOCIAL.Text = DR["RAZON_SOCIAL"].ToString();
                textDIRECCION.Text = DR["DIRECCION"].ToString();
                textLOCALIDAD.Text = DR["LOCALIDAD"].ToString();
                comboPcia.SelectedValue = Convert.ToInt32(DR["C_PROVINCIA"].ToString());
                comboDocumento.SelectedValue = Convert.ToInt32(DR["C_DOCUMENTO"].ToString());
                textDOCUMENTO.Text = DR["NRO_DOCUMENTO"].ToString();
                comboCondicionDGI.SelectedValue = Convert.ToInt32(DR["C_CONDICION_DGI"].ToString());
                textOBSERVACION.Text = DR["OBSERVACION"].ToString();
                // A non-empty CAE locks the voucher: the input panel is disabled, save and tool
                // controls are hidden, and the label shows point of sale and number, for example
                // 0003-00000125.
                if (DR["CAE"].ToString() != "")
                {
                    panel1.Enabled = false;

                    lNroComprobante.Text = "Número de comprobante";
                    lPuntoVenta.Text = Convert.ToInt32(DR["PUNTO_VENTA"]).ToString("D4") + "-" + Convert.ToInt32(DR["NRO_COMPROBANTE"]).ToString("D8");
                    ConfirmarF.Visible = false;
                    Herramientas.Visible = false;
                }
                else
                {
                    // All three dates start at ten days ago; WF_Lim becomes the latest invoice
                    // date in FACTURAS when that is later, otherwise it stays ten days ago.
                    DateTime WFecha_min, WFecha_Wmax, WF_Lim;
                    WFecha_min = DateTime.Now.AddDays(-10);
                    WFecha_Wmax = DateTime.Now.AddDays(-10);
                    WF_Lim = DateTime.Now.AddDays(-10);

                    SqlConnection ConexionMAX;
                    SqlCommand CMD1;
                    SqlDataReader DR1;

                    ConexionMAX = new SqlConnection(Program.Variables.WBaseMG);

                    // This maximum runs over every row in FACTURAS, not only those of this billing
                    // data.
                    WSQL = "SELECT MAX(FECHA) AS FECHA from FACTURAS";
                    CMD1 = new SqlCommand(WSQL, ConexionMAX);
                    DR1 = null;
                    ConexionMAX.Open();
                    DR1 = CMD1.ExecuteReader();

                    while (DR1.Read())
                    {
                        if (DR1["FECHA"].ToString() != "" && DR1["FECHA"].ToString() != null)
                        {
                            WFecha_Wmax = Convert.ToDateTime(DR1["FECHA"].ToString());
                        }
                    }
                    ConexionMAX.Close();

                    if (WFecha_Wmax > WFecha_min)
                        WF_Lim = WFecha_Wmax;

                    // An unsigned invoice older than the limit cannot keep its date: the picker
                    // minimum is raised to the limit and the message says whether a later invoice
                    // or the ten-day window caused it.
                    if (Convert.ToDateTime(DR["FECHA"].ToString()) < WF_Lim)
                    {
                        FComprobante.MinDate = WF_Lim;
                        if (WFecha_Wmax > WFecha_min)
                            MessageBox.Show("Fecha de factura es menor a úlima factura." + System.Environment.NewLine + "Cambiar fecha de factura" + System.Environment.NewLine + "La fecha debe ser mayor o igual a " + WFecha_Wmax.ToShortDateString(), "Error Factura");
                        else
                            MessageBox.Show("Fecha de factura está vencida." + System.Environment.NewLine + "Cambiar fecha de factura" + System.Environment.NewLine + "La fecha debe ser mayor o igual a " + WFecha_Wmax.ToShortDateString(), "Error Factura");
                    }
                }
            }

            Conexion.Close();

            // The inner join means that only lines whose CODIGO matches a T_CONCEPTOS_FACTURACION
            // concept are reloaded, and their descriptions come from the concept, not from the
            // saved line.
            WSQL = "SELECT FACTURAS_DETALLE.*, T_CONCEPTOS_FACTURACION.DESCRIPCION from FACTURAS_DETALLE, T_CONCEPTOS_FACTURACION WHERE FACTURAS_DETALLE.CODIGO = T_CONCEPTOS_FACTURACION.C_CONCEPTO_FACTURACION AND C_FACTURA = " + WNumero;
            CMD = new SqlCommand(WSQL, Conexion);
            DR = null;
            Conexion.Open();
            DR = CMD.ExecuteReader();

            while (DR.Read())
            {
                textCODIGO.Text = DR["CODIGO"].ToString();
                textDESCRIPCION.Text = DR["DESCRIPCION"].ToString();
                textCANTIDAD.Text = DR["CANTIDAD"].ToString();
                textPRECIO_UNITARIO.Text = Convert.ToDecimal(DR["PRECIO_UNITARIO"].ToString()).ToString("N2");
                textBONIFICACION.Text = Convert.ToDecimal(DR["BONIFICACION"].ToString()).ToString("N2");
                textIMPORTE_BONIFICACION.Text = Convert.ToDecimal(DR["IMPORTE_BONIFICACION"].ToString()).ToString("N2");
                comboIVA.SelectedValue = Convert.ToInt32(DR["C_CONDICION_AFIP"].ToString());
                // Each saved line is re-priced by Control_Linea with the current condition
                // percentage and then appended by Confirmar_Linea, so lines that now compute to
                // zero are not reloaded.
                textSUBTOTAL_IVA.Text = "0";

                Control_Linea();
                Confirmar_Linea();
            }

            Conexion.Close();

            // Only links of TIPO 'I' are read here, and saving inserts the link with that same
            // TIPO; with several rows the last subject read wins.
            WSQL = "SELECT * from ASUNTOS_FACTURA WHERE ID_FACTURA = " + WNumero + " AND TIPO = 'I'";
            CMD = new SqlCommand(WSQL, Conexion);
            DR = null;
            Conexion.Open();
            DR = CMD.ExecuteReader();

            while (DR.Read())
            {
                WC_ASUNTO = Convert.ToInt32(DR["C_ASUNTO"].ToString());               
            }

            Conexion.Close();

            Tomar_Tributos();
        }

        /// <summary>
        /// Fills receptor data for WC_CLIENTE from the TraerClientes and TraerClientesDireccion
        /// procedures and CLIENTES_DOCUMENTOS. When TraerClientes returns nothing, the method stops
        /// before address and document are read.
        /// </summary>
        private void Cargo_Cliente()
        {
            try
            {
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand CMD = new SqlCommand("TraerClientes", Conexion);
                SqlDataReader DR = null;
                CMD.CommandType = CommandType.StoredProcedure;

                CMD.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_CLIENTE;

                Conexion.Open();
                DR = CMD.ExecuteReader();

                if (DR.HasRows)
                {
                    while (DR.Read())
                    {
                        // The razón social is taken from PREFIJO; for voucher types 3 and below
                        // the client's DGI condition is also selected.
                        this.textRAZON_SOCIAL.Text = DR.GetString(DR.GetOrdinal("PREFIJO")).ToString();

                        if (WTipoComprobante <= 3)
                            comboCondicionDGI.SelectedValue = DR.GetInt32(DR.GetOrdinal("C_CONDICION_DGI"));
                    }
                    DR.Close();
                }
                else
                    return;

                Conexion.Close();

                CMD = new SqlCommand("TraerClientesDireccion", Conexion);
                DR = null;
                CMD.CommandType = CommandType.StoredProcedure;

                CMD.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_CLIENTE;

                Conexion.Open();
                DR = CMD.ExecuteReader();

                if (DR.HasRows)
                {
                    DR.Read();
                    textDIRECCION.Text = DR["CALLE_N_DEP"].ToString().Trim();
                    textLOCALIDAD.Text = DR["LOCALIDAD"].ToString().Trim();
                    comboPcia.SelectedValue = Convert.ToInt32(DR["C_PROVINCIA"].ToString());
                }
                DR.Close();

                Conexion.Close();

                // Ordering by DGI descending puts the document with the highest DGI value first,
                // and only that first row is shown.
                String WSQL = "select CLIENTES_DOCUMENTOS.* from CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE C_CLIENTE = " + WC_CLIENTE + " AND CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO ORDER BY DGI DESC";
                CMD = new SqlCommand(WSQL, Conexion);
                DR = null;
                Conexion.Open();
                DR = CMD.ExecuteReader();

                if (DR.HasRows)
                {
                    DR.Read();
                    comboDocumento.SelectedValue = Convert.ToInt32(DR["C_DOCUMENTO"].ToString());
                    textDOCUMENTO.Text = DR["DESCRIPCION"].ToString();
                }

                Conexion.Close();
            }
            finally
            {
            }
        }
        #endregion

        #region LINEAS DEL COMPROBANTE
        /// <summary>
        /// Prices the entry fields and appends them as a line; Confirmar_Linea refuses the line
        /// when its total is not positive.
        /// </summary>
        private void Agregar_Click(object sender, EventArgs e)
        {
            Control_Linea();
            Confirmar_Linea();
        }

        /// <summary>
        /// Appends the priced entry fields to dtMov, clears them and refreshes totals. It relies on
        /// Control_Linea having just run, because it takes SUBTOTAL and ALICUOTA_IVA from the
        /// WSUBTOTAL and WALICUOTA_IVA fields rather than from the text boxes.
        /// </summary>
        private void Confirmar_Linea()
        {
            // A zero or negative total, including the "0" that Control_Linea writes for a
            // bonificación over 100, sends focus back to quantity and adds nothing.
            if (Convert.ToDecimal(textSUBTOTAL_IVA.Text) <= 0)
            {                
                textCANTIDAD.Focus();
                return;
            }
            Int32 row_id;

            row_id = dtMov.Rows.Add();
            dtMov.Rows[row_id].Cells["CODIGO"].Value = textCODIGO.Text;
            dtMov.Rows[row_id].Cells["DESCRIPCION"].Value = textDESCRIPCION.Text.Trim();
            dtMov.Rows[row_id].Cells["CANTIDAD"].Value = textCANTIDAD.Text;
            dtMov.Rows[row_id].Cells["UNIDAD"].Value = comboUNIDAD.Text;
            dtMov.Rows[row_id].Cells["C_UNIDAD_MEDIDA"].Value = comboUNIDAD.SelectedValue.ToString();
            dtMov.Rows[row_id].Cells["CANTIDAD"].Value = textCANTIDAD.Text;
            // Both price columns receive the net unit price; the SUBTOTAL_IVA grid edit later
            // overwrites both with the same recomputed value.
            dtMov.Rows[row_id].Cells["PRECIO_UNITARIO_SIVA"].Value = textPRECIO_UNITARIO_SIVA.Text;
            dtMov.Rows[row_id].Cells["PRECIO_UNITARIO"].Value = textPRECIO_UNITARIO_SIVA.Text;
            dtMov.Rows[row_id].Cells["BONIFICACION"].Value = textBONIFICACION.Text;
            dtMov.Rows[row_id].Cells["IMPORTE_BONIFICACION"].Value = textIMPORTE_BONIFICACION.Text;
            dtMov.Rows[row_id].Cells["SUBTOTAL"].Value = WSUBTOTAL;
            dtMov.Rows[row_id].Cells["ALICUOTA_IVA"].Value = WALICUOTA_IVA;
            dtMov.Rows[row_id].Cells["IMPORTE_IVA"].Value = textIMPORTE_IVA.Text;
            dtMov.Rows[row_id].Cells["SUBTOTAL_IVA"].Value = textSUBTOTAL_IVA.Text;
            dtMov.Rows[row_id].Cells["C_CONDICION_AFIP"].Value = comboIVA.SelectedValue;


            // Limpio_linea runs before Control_Total, and totals are rebuilt from the grid rows
            // only, so clearing the fields does not affect them.
            Limpio_linea();
            Control_Total();
            if (textCODIGO.Visible == true)
                textCODIGO.Focus();
            else
                textDESCRIPCION.Focus();
        }

        private void dtMov_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds dtTotales from scratch out of dtMov and dtOtros. Conditions 1 and 2 show their
        /// net base as total. Every other condition shows its summed IVA, while its net base also
        /// adds into the row with code 7. Worked case: a condition 5 line with total 121 and IVA 21
        /// plus a condition 2 line of 50 give row 5 base 100 and total 21, row 2 base and total 50,
        /// and row 7 total 100. With tributes of 3, the grand total is 174.
        /// </summary>
        private void Control_Total()
        {
            decimal WTotalIva = 0;
            decimal WTOtOtro = 0;
            decimal WImporteIva = 0;
            decimal WTotal = 0;

            // Zeroing every row first keeps the result independent of earlier runs, so deleted or
            // edited lines leave no trace.
            foreach (DataGridViewRow row in dtTotales.Rows)
            {
                row.Cells["TTOTAL"].Value = 0;
                row.Cells["BASE_IMPONIBLE"].Value = 0;
            }

            foreach (DataGridViewRow row in dtMov.Rows)
            {
                WTotalIva = WTotalIva + Convert.ToDecimal(row.Cells["SUBTOTAL_IVA"].Value);

                foreach (DataGridViewRow rowTotales in dtTotales.Rows)
                {
                    // Codes are compared as strings because the line column may hold an int, a
                    // boxed selected value or text depending on which path created the row.
                    if (Convert.ToString(rowTotales.Cells["C_IVA"].Value) == Convert.ToString(row.Cells["C_CONDICION_AFIP"].Value))
                    {
                        WTotal = Convert.ToDecimal(rowTotales.Cells["BASE_IMPONIBLE"].Value);
                        WTotal = WTotal + Convert.ToDecimal(row.Cells["SUBTOTAL_IVA"].Value) - Convert.ToDecimal(row.Cells["IMPORTE_IVA"].Value);
                        rowTotales.Cells["BASE_IMPONIBLE"].Value = WTotal;

                        switch (Convert.ToInt32(rowTotales.Cells["C_IVA"].Value))
                        {
                            case 1:
                            case 2:
                                rowTotales.Cells["TTOTAL"].Value = rowTotales.Cells["BASE_IMPONIBLE"].Value;
                                break;

                            // Any condition other than 1 and 2 adds the line's IVA to its own
                            // total and the line's net amount to WImporteIva.
                            default:
                                WTotal = Convert.ToDecimal(rowTotales.Cells["TTOTAL"].Value);
                                WTotal = WTotal + Convert.ToDecimal(row.Cells["IMPORTE_IVA"].Value);
                                rowTotales.Cells["TTOTAL"].Value = WTotal;
                                WImporteIva = WImporteIva + Convert.ToDecimal(row.Cells["SUBTOTAL_IVA"].Value) - Convert.ToDecimal(row.Cells["IMPORTE_IVA"].Value);
                                break;
                        }
                        rowTotales.Visible = true;
                    }
                }

            }

            // The row with code 7 has its total replaced by the net sum of every taxed line, not
            // only of lines using code 7; ConfirmarF_Click saves this value as @NETO_GRAVADO.
            foreach (DataGridViewRow rowTot in dtTotales.Rows)
            {
                if (Convert.ToInt32(rowTot.Cells["C_IVA"].Value) == 7)
                    rowTot.Cells["TTOTAL"].Value = WImporteIva.ToString("N2");
            }

            foreach (DataGridViewRow row in dtOtros.Rows)
            {
                WTOtOtro = WTOtOtro + Convert.ToDecimal(row.Cells["OIMPORTE"].Value);
            }

            WTotalIva = WTotalIva + WTOtOtro;
            // Positional writes: the next-to-last row is the tributes total and the last is the
            // grand total, which is the sum of all line totals with IVA plus all tributes.
            dtTotales.Rows[(dtTotales.Rows.Count - 2)].Cells["TTOTAL"].Value = WTOtOtro;
            dtTotales.Rows[(dtTotales.Rows.Count - 1)].Cells["TTOTAL"].Value = WTotalIva;
        }

        /// <summary>
        /// Resets the entry fields for a new line, restoring the default quantity and unit and
        /// shrinking the description box that textDESCRIPCION_TextChanged may have enlarged.
        /// </summary>
        private void Limpio_linea()
        {
            textCODIGO.Text = "";
            textDESCRIPCION.Text = "";

            textCANTIDAD.Text = Convert.ToString(WDefault_Cantidad);
            comboUNIDAD.SelectedValue = WDefault_Unidad;

            textPRECIO_UNITARIO.Text = "";
            textBONIFICACION.Text = "";
            textSUBTOTAL_IVA.Text = "";
            textIMPORTE_BONIFICACION.Text = "";
            textIMPORTE_IVA.Text = "";
            textPRECIO_UNITARIO.Text = "";
            textPRECIO_UNITARIO_SIVA.Text = "";
            textDESCRIPCION.Height = textCANTIDAD.Height;
            textDESCRIPCION.ScrollBars = ScrollBars.None;
            textCODIGO.Focus();
        }

        /// <summary>
        /// Enter moves to bonificación when visible, otherwise to the add button. Backspace always
        /// passes. A typed '.' is turned into ',', and then only digits or the current culture's
        /// decimal separator are accepted, so with a '.' culture a typed '.' is dropped.
        /// </summary>
        private void textPRECIO_UNITARIO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                if (textBONIFICACION.Visible == true)
                    textBONIFICACION.Focus();
                else
                    Agregar.Focus();
            }
            else
            {
                if (e.KeyChar == (char)8)
                {
                    e.Handled = false;
                    return;
                }
                else
                {
                    if (e.KeyChar == '.')
                    {
                        e.KeyChar = ',';
                        e.Handled = false;
                    }
                }
            }

            CultureInfo Culturo = Thread.CurrentThread.CurrentCulture;

            if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == Culturo.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same numeric filter as the price box; Enter goes straight to the add button.
        /// </summary>
        private void textBONIFICACION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                Agregar.Focus();
            }
            else
            {
                if (e.KeyChar == (char)8)
                {
                    e.Handled = false;
                    return;
                }

                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
            }

            CultureInfo Culturo = Thread.CurrentThread.CurrentCulture;

            if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == Culturo.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void textCODIGO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textDESCRIPCION.Focus();
        }

        /// <summary>
        /// Same numeric filter; Enter moves to the unit combo when it is visible, otherwise to the
        /// price.
        /// </summary>
        private void textCANTIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                if (comboUNIDAD.Visible == true)
                    comboUNIDAD.Focus();
                else
                    textPRECIO_UNITARIO.Focus();
                return;
            }
            else
            {
                if (e.KeyChar == (char)8)
                {
                    e.Handled = false;
                    return;
                }

                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
            }

            CultureInfo Culturo = Thread.CurrentThread.CurrentCulture;

            if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == Culturo.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void comboUNIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textPRECIO_UNITARIO.Focus();
        }

        /// <summary>
        /// Re-prices the line whenever quantity, price, bonificación or condition loses focus, so
        /// the IVA and total boxes always reflect the entry fields.
        /// </summary>
        private void textCANTIDAD_Validated(object sender, EventArgs e)
        {
            Control_Linea();
        }

        /// <summary>
        /// Prices the entry line. It reads the condition percentage, sanitizes the inputs, applies
        /// the bonificación and IVA rounded to two decimals, writes the results back formatted, and
        /// leaves the net subtotal and rate in WSUBTOTAL and WALICUOTA_IVA. Example: quantity 3,
        /// price 100, bonificación 10 and PORCENTAJE 21 give 300, a discount of 30,00, net 270, IVA
        /// 56,70 and total 326,70.
        /// </summary>
        private void Control_Linea()
        {
            decimal WIVA = 0;
            WSUBTOTAL = 0;

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);

            SqlDataReader DR = null;
            SqlCommand CMD = null;

            // The condition percentage is read fresh from T_CONDICIONES_AFIP on every call.
            string WSQL = "SELECT * From T_CONDICIONES_AFIP where C_CONDICION_AFIP = " + comboIVA.SelectedValue;
            CMD = new SqlCommand(WSQL, Conexion);
            Conexion.Open();
            DR = CMD.ExecuteReader();
            DR.Read();
            WIVA = Convert.ToDecimal(DR["PORCENTAJE"].ToString());
            Conexion.Close();

            // Any non-numeric input is reset to "0" so the conversions below do not throw on blank
            // fields.
            if (!Varias.EsNumero(textCANTIDAD.Text))
                textCANTIDAD.Text = "0";

            if (!Varias.EsNumero(textPRECIO_UNITARIO.Text))
            {
                textPRECIO_UNITARIO.Text = "0";
                textPRECIO_UNITARIO_SIVA.Text = "0";
            }
            if (!Varias.EsNumero(textBONIFICACION.Text))
                textBONIFICACION.Text = "0";
            
            if (!Varias.EsNumero(textIMPORTE_BONIFICACION.Text))
                textIMPORTE_BONIFICACION.Text = "0";

            textPRECIO_UNITARIO_SIVA.Text = textPRECIO_UNITARIO.Text;

            // Dots are stripped as group separators so that text formatted N2 by an earlier pass
            // parses again; with a comma decimal separator, 1.234,50 becomes 1234,50.
            decimal WCantidad = Convert.ToDecimal(textCANTIDAD.Text.Replace(".", ""));
            decimal WGravado = decimal.Round(Convert.ToDecimal(textPRECIO_UNITARIO.Text.Replace(".", "")), 2);
            decimal WBonificacion = decimal.Round(Convert.ToDecimal(textBONIFICACION.Text.Replace(".", "")), 2);

            // A bonificación above 100 is rejected by forcing SUBTOTAL_IVA to "0", which makes
            // Confirmar_Linea refuse the line.
            if (WBonificacion > 100)
            {
                MessageBox.Show("Bonificación no debe superar el 100(Cien) porciento");
                textBONIFICACION.Focus();
                textSUBTOTAL_IVA.Text = "0";
                return;
            }

            // The subtotal uses the unrounded quantity and the price rounded to two decimals; the
            // bonificación amount is rounded before it is subtracted.
            WSUBTOTAL = WCantidad * WGravado;
            decimal WImporteBonif = 0;
            if (WBonificacion > 0)
            {
                WImporteBonif = decimal.Round((WSUBTOTAL * WBonificacion / 100), 2);
                WSUBTOTAL = WSUBTOTAL - WImporteBonif;
            }
            else
            {
                WImporteBonif = 0;
            }

            decimal WIVA2 = 0;
            decimal WTotal = 0;
            // IVA is computed only for a positive subtotal and rate; otherwise the total equals
            // the net subtotal.
            if (WSUBTOTAL > 0 && WIVA > 0)
                WIVA2 = decimal.Round((WSUBTOTAL * WIVA / 100), 2);
            WTotal = WSUBTOTAL + WIVA2;


            // For unit 7 the quantity is shown without decimals, but the subtotal above already
            // used the exact value.
            if (Convert.ToInt32(comboUNIDAD.SelectedValue) == 7)
                textCANTIDAD.Text = WCantidad.ToString("N0");
            else
                textCANTIDAD.Text = WCantidad.ToString("N2");

            textPRECIO_UNITARIO.Text = WGravado.ToString("N2");
            textBONIFICACION.Text = WBonificacion.ToString("N2");
            textIMPORTE_BONIFICACION.Text = WImporteBonif.ToString("N2");

            textIMPORTE_IVA.Text = WIVA2.ToString("N2");
            textSUBTOTAL_IVA.Text = WTotal.ToString("N2");
            WALICUOTA_IVA = WIVA;
        }

        private void textPRECIO_UNITARIO_Validated(object sender, EventArgs e)
        {
                Control_Linea();        
        }

        private void textBONIFICACION_Validated(object sender, EventArgs e)
        {
            Control_Linea();
        }

        #endregion

        #region OTROS TRIBUTOS
        /// <summary>
        /// Enter-key navigation through the other-tributes entry: description to detail, detail to
        /// base or search, base to alícuota, alícuota to importe, importe to the add button.
        /// </summary>
        private void textODESCRIPCION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textODETALLE.Focus();
        }

        /// <summary>
        /// With at most one matching tribute, Enter moves on, because DATOS_FACTURACION_TRIBUTOS
        /// has already filled detail and alícuota. With several, the typed text is searched with
        /// LIKE among this billing data's tributes; the first match supplies detail, alícuota and
        /// WC_TRIBUTO, and no match sets WC_TRIBUTO to 0.
        /// </summary>
        private void textODETALLE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (CantTrib <= 1)
                    textOBASE_IMPONIBLE.Focus();
                else
                {
                    SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                    // The detail text goes in as the @DETALLE parameter and is wrapped in % on the
                    // server side, so it matches anywhere in DESCRIPCION.
                    string Wsql = "SELECT ALICUOTA,DESCRIPCION,C_TRIBUTO From T_TRIBUTOS where C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " AND C_TRIBUTO_AFIP =  " + comboTRIBUTO.SelectedValue + " AND DESCRIPCION LIKE '%' + @DETALLE + '%'";

                    SqlCommand cmd = new SqlCommand(Wsql, Conexion);
                    cmd.Parameters.AddWithValue("@DETALLE", textODETALLE.Text);
                    SqlDataReader DR = null;
                    Conexion.Open();
                    DR = cmd.ExecuteReader();

                    if (DR.HasRows)
                    {
                        DR.Read();
                        textODETALLE.Text = DR["DESCRIPCION"].ToString();
                        textOALICUOTA.Text = Convert.ToDecimal(DR["ALICUOTA"].ToString()).ToString("N2");
                        WC_TRIBUTO = Convert.ToInt32(DR["C_TRIBUTO"].ToString());
                    }
                    else
                        WC_TRIBUTO = 0;

                    Conexion.Close();
                }
            }
                
        }

        /// <summary>
        /// Numeric filter as for item amounts; Enter moves to the alícuota.
        /// </summary>
        private void textOBASE_IMPONIBLE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textOALICUOTA.Focus();
            else
            {
                if (e.KeyChar == (char)8)
                {
                    e.Handled = false;
                    return;
                }

                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
            }

            CultureInfo Culturo = Thread.CurrentThread.CurrentCulture;

            if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == Culturo.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;

        }

        private void textOALICUOTA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textOIMPORTE.Focus();
            else
            {
                if (e.KeyChar == (char)8)
                {
                    e.Handled = false;
                    return;
                }

                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
            }

            CultureInfo Culturo = Thread.CurrentThread.CurrentCulture;

            if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == Culturo.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Recomputes the tribute, then appends it to dtOtros only when the importe is numeric and
        /// above zero. On success the entry fields are cleared and totals refreshed; on failure
        /// focus returns to the base.
        /// </summary>
        private void AgregarOtros_Click(object sender, EventArgs e)
        {
            Control_Linea_Otros();
            if (Varias.EsNumero(textOIMPORTE.Text))
            {
               // Dots are removed and the comma turned into a dot before converting; the result is
               // only compared with zero.
               if (Convert.ToDecimal(textOIMPORTE.Text.Replace(".", "").Replace( ",", ".")) > 0)
                {
                    int ORenglon = dtOtros.Rows.Add();
                    dtOtros.Rows[ORenglon].Cells["ODESCRIPCION"].Value = comboTRIBUTO.Text;
                    dtOtros.Rows[ORenglon].Cells["ODETALLE"].Value = textODETALLE.Text;
                    dtOtros.Rows[ORenglon].Cells["OBASE_IMPONIBLE"].Value = textOBASE_IMPONIBLE.Text;
                    dtOtros.Rows[ORenglon].Cells["OALICUOTA"].Value = textOALICUOTA.Text;
                    dtOtros.Rows[ORenglon].Cells["OIMPORTE"].Value = textOIMPORTE.Text;
                    dtOtros.Rows[ORenglon].Cells["C_TRIBUTO_AFIP"].Value = comboTRIBUTO.SelectedValue;
                    // C_TRIBUTO_AFIP comes from the combo, while C_TRIBUTO comes from WC_TRIBUTO
                    // as left by the last detail search or tribute edit.
                    dtOtros.Rows[ORenglon].Cells["C_TRIBUTO"].Value = WC_TRIBUTO;
                }
                else
                {
                    MessageBox.Show("El importe del tributo debe ser mayor a 0(Cero)", "Otros Tributos");
                    textOBASE_IMPONIBLE.Focus();
                    return;
                }
 
            }
            else
            {
                MessageBox.Show("Debe cargar un valor", "Otros Tributos");
                textOBASE_IMPONIBLE.Focus();
                return;
            }
            textODETALLE.Text = "";
            textOBASE_IMPONIBLE.Text = "";
            textOALICUOTA.Text = "";
            comboTRIBUTO.Text = "";
            textOIMPORTE.Text = "";

            Control_Total();
            comboTRIBUTO.Focus();
        }

        /// <summary>
        /// Derives the tribute importe from base and alícuota, rounded to two decimals; for
        /// example, base 1.000,00 and alícuota 3 give 30,00. With both at zero it changes nothing,
        /// so an importe typed directly stays. A base of zero or less clears the alícuota and sends
        /// focus to the importe for a fixed amount.
        /// </summary>
        private void Control_Linea_Otros()
        {
            decimal WFijo = 0;

            if (!Varias.EsNumero(textOBASE_IMPONIBLE.Text))
                textOBASE_IMPONIBLE.Text = WFijo.ToString("N2");

            if (!Varias.EsNumero(textOALICUOTA.Text))
                textOALICUOTA.Text = WFijo.ToString("N2");

            decimal WBaseImp = decimal.Round(Convert.ToDecimal(textOBASE_IMPONIBLE.Text.Replace(".", "").Replace(".", ",")), 2);
            decimal WAli = Convert.ToDecimal(textOALICUOTA.Text.Replace(".", "").Replace(".", ","));
            decimal WIvaTrib = 0;
            if (WBaseImp == 0 && WAli == 0)
                return;

            textOALICUOTA.Text = WAli.ToString();
            textOBASE_IMPONIBLE.Text = WBaseImp.ToString("N2");
            textOIMPORTE.Text = WIvaTrib.ToString("N2");
            // The importe box was set to 0,00 just above; it keeps that value when the base is
            // positive but the alícuota is zero.
            if (WBaseImp <= 0)
            {
                textOALICUOTA.Text = WFijo.ToString("N2");
                textOIMPORTE.Focus();
            }
            else
            {
                if (WAli > 0)
                {
                    WIvaTrib = decimal.Round((WBaseImp * WAli / 100), 2);
                }
                else
                    return;

                textOALICUOTA.Text = WAli.ToString();
                textOBASE_IMPONIBLE.Text = WBaseImp.ToString("N2");
                textOIMPORTE.Text = WIvaTrib.ToString("N2");
            }
        }

        private void textOBASE_IMPONIBLE_Validated(object sender, EventArgs e)
        {
            Control_Linea_Otros();
        }

        private void textOALICUOTA_Validated(object sender, EventArgs e)
        {
            Control_Linea_Otros();
        }

        #endregion

        #region Confirmar Comprobante y Grabar Datos 

        /// <summary>
        /// Validates and saves the voucher. It checks the date window, document, razón social and
        /// that at least one line exists. In one transaction it replaces an edited invoice's rows,
        /// inserts the header, lines, tributes, per-condition totals and the subject link, and
        /// then, after commit, optionally requests authorization and closes.
        /// </summary>
        private void ConfirmarF_Click(object sender, EventArgs e)
        {

            DateTime WF1 = DateTime.Now;
            DateTime WFecha = Convert.ToDateTime(FComprobante.Text);            
            // The date may be at most ten days in the past, the same window that Load and
            // Carga_de_Comprobante use for the picker.
            if (WFecha < WF1.AddDays(-10))
            {
                MessageBox.Show("Factura vencida."+ System.Environment.NewLine + "Cambiar fecha de factura" + System.Environment.NewLine + "La fecha debe ser mayor o igual a " + DateTime.Now.AddDays(-10).ToShortDateString(), "Error Factura");
                return;
            }

            // VALIDACIONES COMPROBANTE
            if (comboDocumento.SelectedValue == null)
            {
                // A null selected value means the document combo has no selection.
                MessageBox.Show("Debe seleccionar tipo de documento");
                comboDocumento.Focus();
                return;
            }
            // For documents 80 and 86 the number must pass Varias.EsCUIT after the mask characters
            // are removed, and it is then rewritten in the #-########-# layout; a blank number is
            // caught by the next check.
            switch (comboDocumento.SelectedValue.ToString())
            {
                case "80":
                case "86":
                    if (textDOCUMENTO.Text.Trim() != "")
                    {
                        string WCuit = textDOCUMENTO.Text;
                        WCuit = WCuit.Replace("(", "").Replace(")", "").Replace("_", "").Replace(",", "").Replace("-", "");
                        if (!Varias.EsCUIT(WCuit))
                        {
                            MessageBox.Show("N° de " + comboDocumento.Text + " Erróneo");
                            textDOCUMENTO.Focus();
                            return;

                        }
                        long WC_cuit = Convert.ToInt64(WCuit.ToString());
                        textDOCUMENTO.Text = WC_cuit.ToString("#-########-#");
                    }
                    break;
            }

            if (textDOCUMENTO.Text.Trim() == "")
            {
                MessageBox.Show("Debe cargar un número de documento");
                textDOCUMENTO.Focus();
                return;
            }
            if (textRAZON_SOCIAL.Text.Trim() == "")
            {
                MessageBox.Show("Debe cargar una razón social");
                textRAZON_SOCIAL.Focus();
                return;
            }

            // CONTROL ARCHIVOS
            if (dtMov.Rows.Count == 0)
            {
                // Lines are required; other tributes are optional.
                MessageBox.Show("Debe ingresar al menos un movimiento");
                textCODIGO.Focus();
                return;
            }


            // GRABAR COMPROBANTE
            SqlConnection Conexion_Enca;
            // All writes share this connection and the transaction below, so a failure at any
            // insert or delete leaves the database unchanged.
            Conexion_Enca = new SqlConnection(Program.Variables.WBaseMG);
            Conexion_Enca.Open();
            SqlTransaction Transaccion = Conexion_Enca.BeginTransaction();
            try
            {
            // Editing replaces the invoice rather than updating it. Its detail, header,
            // per-condition totals, tributes and error rows are deleted here, and everything is
            // inserted again below.
            if (WTipo == "INGRESO")
            {
                WID_FACTURA = WNumero;
                SqlCommand CMD;
                string WSQL;

                WSQL = "DELETE FROM FACTURAS_DETALLE WHERE C_FACTURA = " + WID_FACTURA;
                CMD = new SqlCommand(WSQL, Conexion_Enca, Transaccion);
                CMD.ExecuteNonQuery();

                WSQL = "DELETE FROM FACTURAS WHERE ID_FACTURA = " + WID_FACTURA;
                CMD = new SqlCommand(WSQL, Conexion_Enca, Transaccion);
                CMD.ExecuteNonQuery();

                WSQL = "DELETE FROM FACTURAS_ALICUOTA WHERE C_FACTURA = " + WID_FACTURA;
                CMD = new SqlCommand(WSQL, Conexion_Enca, Transaccion);
                CMD.ExecuteNonQuery();

                WSQL = "DELETE FROM FACTURAS_OTROS_TRIBUTOS WHERE C_FACTURA = " + WID_FACTURA;
                CMD = new SqlCommand(WSQL, Conexion_Enca, Transaccion);
                CMD.ExecuteNonQuery();

                WSQL = "DELETE FROM FACTURAS_ERROR WHERE C_FACTURA = " + WID_FACTURA;
                CMD = new SqlCommand(WSQL, Conexion_Enca, Transaccion);
                CMD.ExecuteNonQuery();

                
                // Only links of TIPO 'A' or 'B' are removed here.
                WSQL = "DELETE FROM ASUNTOS_FACTURA WHERE ID_FACTURA = " + WID_FACTURA +" AND (TIPO = 'A' OR TIPO = 'B')";
                CMD = new SqlCommand(WSQL, Conexion_Enca, Transaccion);
                CMD.ExecuteNonQuery();
                
            }

            SqlCommand CMD_Enca;
            // InsertarFactura returns the new invoice key in @ID_FACTURA, which every later insert
            // in this transaction uses as C_FACTURA or ID_FACTURA.
            CMD_Enca = new SqlCommand("InsertarFactura", Conexion_Enca, Transaccion);

            CMD_Enca.Parameters.Add("@ID_FACTURA", SqlDbType.Int).Direction = ParameterDirection.Output;
            DateTime WFECHA = Convert.ToDateTime(FComprobante.Text);

            CMD_Enca.Parameters.Add("@C_DATOS_FACTURACION", SqlDbType.Int).Value = WC_DATOS_FACTURACION;
            CMD_Enca.Parameters.Add("@FECHA", SqlDbType.DateTime).Value = WFECHA;
            CMD_Enca.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = WC_NOTARIO;
            CMD_Enca.Parameters.Add("@C_TIPO_AFIP", SqlDbType.Int).Value = WTipoComprobante;
            CMD_Enca.Parameters.Add("@C_CONCEPTO_AFIP", SqlDbType.NVarChar).Value = WC_CONCEPTO_AFIP;
            CMD_Enca.Parameters.Add("@PUNTO_VENTA", SqlDbType.Int).Value = Convert.ToInt32(lPuntoVenta.Text);
            CMD_Enca.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_CLIENTE;
            CMD_Enca.Parameters.Add("@RAZON_SOCIAL", SqlDbType.NVarChar).Value = textRAZON_SOCIAL.Text;
            CMD_Enca.Parameters.Add("@DIRECCION", SqlDbType.NVarChar).Value = textDIRECCION.Text;
            CMD_Enca.Parameters.Add("@LOCALIDAD", SqlDbType.NVarChar).Value = textLOCALIDAD.Text;
            CMD_Enca.Parameters.Add("@C_PROVINCIA", SqlDbType.Int).Value = Convert.ToInt32(comboPcia.SelectedValue);
            CMD_Enca.Parameters.Add("@C_DOCUMENTO", SqlDbType.Int).Value = Convert.ToInt32(comboDocumento.SelectedValue);
            // The document number is saved without dashes, so 20-12345678-9 is stored as
            // 20123456789.
            CMD_Enca.Parameters.Add("@NRO_DOCUMENTO", SqlDbType.NVarChar).Value = textDOCUMENTO.Text.Replace("-", ""); 
            double WIVA = 0;
            // Header amounts are read from dtTotales. Code 1 gives @NETO_NO_GRAVADO, 2 gives
            // @EXENTO, 7 gives @NETO_GRAVADO, 97 gives @TRIBUTOS and 99 gives @TOTAL, while the
            // totals of codes 3, 4, 5, 6, 8 and 9 add into @IVA. In the Control_Total example this
            // sends 100, 50, 21, 3 and 174. A parameter is added only when its row exists.
            foreach (DataGridViewRow row in dtTotales.Rows)
            {
                switch (row.Cells["C_IVA"].Value.ToString())
                {
                    case "1":
                        CMD_Enca.Parameters.Add("@NETO_NO_GRAVADO", SqlDbType.Money).Value = Convert.ToDouble(row.Cells["TTOTAL"].Value);
                        break;
                    case "2":
                        CMD_Enca.Parameters.Add("@EXENTO", SqlDbType.Money).Value = Convert.ToDouble(row.Cells["TTOTAL"].Value);
                        break;
                    case "7":
                        CMD_Enca.Parameters.Add("@NETO_GRAVADO", SqlDbType.Money).Value = Convert.ToDouble(row.Cells["TTOTAL"].Value);
                        break;
                    case "97":
                        CMD_Enca.Parameters.Add("@TRIBUTOS", SqlDbType.Money).Value = Convert.ToDouble(row.Cells["TTOTAL"].Value);
                        break;
                    case "99":
                        CMD_Enca.Parameters.Add("@TOTAL", SqlDbType.Money).Value = Convert.ToDouble(row.Cells["TTOTAL"].Value);
                        break;
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    case "8":
                    case "9":
                        WIVA = WIVA + Convert.ToDouble(row.Cells["TTOTAL"].Value);
                        break;
                }
            }
            CMD_Enca.Parameters.Add("@IVA", SqlDbType.Money).Value = WIVA;
            // Every voucher is saved with an empty CAE; Carga_de_Comprobante treats an empty CAE
            // as still editable.
            CMD_Enca.Parameters.Add("@CAE", SqlDbType.NVarChar).Value = "";
            CMD_Enca.Parameters.Add("@C_CONDICION_DGI", SqlDbType.Int).Value = Convert.ToInt32(comboCondicionDGI.SelectedValue);
            CMD_Enca.Parameters.Add("@OBSERVACION", SqlDbType.NVarChar).Value = textOBSERVACION.Text.Trim();


            CMD_Enca.CommandType = CommandType.StoredProcedure;
            CMD_Enca.ExecuteNonQuery();
            WID_FACTURA = Convert.ToInt32(CMD_Enca.Parameters["@ID_FACTURA"].Value);

            
            // One InsertarFactura_Detalle call per grid line, passing the cell values as they are,
            // whether numbers or formatted text.
            foreach (DataGridViewRow row_Linea in dtMov.Rows)
            {
                CMD_Enca = new SqlCommand("InsertarFactura_Detalle", Conexion_Enca, Transaccion);
                CMD_Enca.Parameters.Add("@C_FACTURA", SqlDbType.Int).Value = WID_FACTURA;
                CMD_Enca.Parameters.Add("@CODIGO", SqlDbType.NVarChar).Value = row_Linea.Cells["CODIGO"].Value.ToString();
                CMD_Enca.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = row_Linea.Cells["DESCRIPCION"].Value.ToString();
                CMD_Enca.Parameters.Add("@C_UNIDAD_MEDIDA", SqlDbType.Int).Value = row_Linea.Cells["C_UNIDAD_MEDIDA"].Value.ToString();
                CMD_Enca.Parameters.Add("@CANTIDAD", SqlDbType.Float).Value = row_Linea.Cells["CANTIDAD"].Value;
                CMD_Enca.Parameters.Add("@PRECIO_UNITARIO", SqlDbType.Money).Value = row_Linea.Cells["PRECIO_UNITARIO"].Value;
                CMD_Enca.Parameters.Add("@PRECIO_UNITARIO_SIVA", SqlDbType.Money).Value = row_Linea.Cells["PRECIO_UNITARIO_SIVA"].Value;
                CMD_Enca.Parameters.Add("@BONIFICACION", SqlDbType.Float).Value = row_Linea.Cells["BONIFICACION"].Value;
                CMD_Enca.Parameters.Add("@IMPORTE_BONIFICACION", SqlDbType.Money).Value = row_Linea.Cells["IMPORTE_BONIFICACION"].Value;
                CMD_Enca.Parameters.Add("@SUBTOTAL", SqlDbType.Money).Value = row_Linea.Cells["SUBTOTAL"].Value;
                CMD_Enca.Parameters.Add("@ALICUOTA_IVA", SqlDbType.Float).Value = row_Linea.Cells["ALICUOTA_IVA"].Value;
                CMD_Enca.Parameters.Add("@IMPORTE_IVA", SqlDbType.Money).Value = row_Linea.Cells["IMPORTE_IVA"].Value;
                CMD_Enca.Parameters.Add("@SUBTOTAL_CON_IVA", SqlDbType.Money).Value = row_Linea.Cells["SUBTOTAL_IVA"].Value;
                CMD_Enca.Parameters.Add("@C_CONDICION_AFIP", SqlDbType.Int).Value = row_Linea.Cells["C_CONDICION_AFIP"].Value;

                CMD_Enca.CommandType = CommandType.StoredProcedure;
                CMD_Enca.ExecuteNonQuery();
            }

            // Tributes go in with a parameterized INSERT, one row per dtOtros line, including the
            // zero-importe rows loaded for an acto.
            foreach (DataGridViewRow rotro in dtOtros.Rows)
            {
                String WOSql;
                WOSql = "INSERT INTO FACTURAS_OTROS_TRIBUTOS (C_FACTURA, C_TRIBUTO_AFIP, C_TRIBUTO, DETALLE, ALICUOTA, BASE_IMPONIBLE, IMPORTE) VALUES (@C_FACTURA, @C_TRIBUTO_AFIP, @C_TRIBUTO, @DETALLE, @ALICUOTA, @BASE_IMPONIBLE, @IMPORTE)";
                CMD_Enca = new SqlCommand(WOSql, Conexion_Enca, Transaccion);
                CMD_Enca.Parameters.Add("@C_FACTURA", SqlDbType.Decimal);
                CMD_Enca.Parameters.Add("@C_TRIBUTO_AFIP", SqlDbType.Int);
                CMD_Enca.Parameters.Add("@C_TRIBUTO", SqlDbType.Int);
                CMD_Enca.Parameters.Add("@DETALLE", SqlDbType.Text);
                CMD_Enca.Parameters.Add("@ALICUOTA", SqlDbType.Decimal);
                CMD_Enca.Parameters.Add("@BASE_IMPONIBLE", SqlDbType.Money);
                CMD_Enca.Parameters.Add("@IMPORTE", SqlDbType.Money);

                CMD_Enca.Parameters["@C_FACTURA"].Value = WID_FACTURA;
                CMD_Enca.Parameters["@C_TRIBUTO_AFIP"].Value = rotro.Cells["C_TRIBUTO_AFIP"].Value;
                CMD_Enca.Parameters["@C_TRIBUTO"].Value = rotro.Cells["C_TRIBUTO"].Value;
                CMD_Enca.Parameters["@DETALLE"].Value = rotro.Cells["ODETALLE"].Value.ToString();
                CMD_Enca.Parameters["@ALICUOTA"].Value = rotro.Cells["OALICUOTA"].Value;
                CMD_Enca.Parameters["@BASE_IMPONIBLE"].Value = rotro.Cells["OBASE_IMPONIBLE"].Value;
                CMD_Enca.Parameters["@IMPORTE"].Value = rotro.Cells["OIMPORTE"].Value;

                CMD_Enca.ExecuteNonQuery();
            }

            // Only conditions with a non-zero total and a code below 90 are saved per condition,
            // which excludes the tributes and grand-total rows.
            foreach (DataGridViewRow rotot in dtTotales.Rows)
            {
                if (Convert.ToDouble(rotot.Cells["TTOTAL"].Value) != 0 && Convert.ToInt32(rotot.Cells["C_IVA"].Value) < 90)
                {
                    String WOSql;
                    WOSql = "INSERT INTO FACTURAS_ALICUOTA (C_FACTURA, C_CONDICION_AFIP, PORCENTAJE, BASE_IMPONIBLE, IMPORTE) VALUES (@C_FACTURA, @C_CONDICION_AFIP, @PORCENTAJE, @BASE_IMPONIBLE, @IMPORTE)";
                    CMD_Enca = new SqlCommand(WOSql, Conexion_Enca, Transaccion);
                    CMD_Enca.Parameters.Add("@C_FACTURA", SqlDbType.Decimal);
                    CMD_Enca.Parameters.Add("@C_CONDICION_AFIP", SqlDbType.Int);
                    CMD_Enca.Parameters.Add("@PORCENTAJE", SqlDbType.Float);
                    CMD_Enca.Parameters.Add("@BASE_IMPONIBLE", SqlDbType.Money);
                    CMD_Enca.Parameters.Add("@IMPORTE", SqlDbType.Money);

                    CMD_Enca.Parameters["@C_FACTURA"].Value = WID_FACTURA;
                    CMD_Enca.Parameters["@C_CONDICION_AFIP"].Value = rotot.Cells["C_IVA"].Value;
                    CMD_Enca.Parameters["@PORCENTAJE"].Value = rotot.Cells["PORCENTAJE"].Value;
                    CMD_Enca.Parameters["@BASE_IMPONIBLE"].Value = rotot.Cells["BASE_IMPONIBLE"].Value;
                    CMD_Enca.Parameters["@IMPORTE"].Value = rotot.Cells["TTOTAL"].Value;

                    CMD_Enca.ExecuteNonQuery();
                }                
            }

                // The subject link is written with TIPO 'I', the same type Carga_de_Comprobante
                // reads back.
                if(WC_ASUNTO > 0)
                {
                    String WOSql;
                    WOSql = "INSERT INTO ASUNTOS_FACTURA (C_ASUNTO, TIPO, ID_FACTURA) VALUES (@C_ASUNTO, @TIPO, @ID_FACTURA)";
                    CMD_Enca = new SqlCommand(WOSql, Conexion_Enca, Transaccion);
                    CMD_Enca.Parameters.Add("@C_ASUNTO", SqlDbType.Int);
                    CMD_Enca.Parameters.Add("@TIPO", SqlDbType.NVarChar);
                    CMD_Enca.Parameters.Add("@ID_FACTURA", SqlDbType.Int);

                    CMD_Enca.Parameters["@C_ASUNTO"].Value = WC_ASUNTO;
                    CMD_Enca.Parameters["@TIPO"].Value = "I";
                    CMD_Enca.Parameters["@ID_FACTURA"].Value = WID_FACTURA;

                    CMD_Enca.ExecuteNonQuery();
                }
            Transaccion.Commit();
            }
            catch
            {
                // On any failure the transaction is undone, the connection closed and the
                // exception rethrown, so the form stays open with its data.
                Transaccion.Rollback();
                Conexion_Enca.Close();
                throw;
            }
            Conexion_Enca.Close();

                // Requesting the CAE happens after commit, so the invoice stays saved whatever the
                // electronic invoicing form does; frmEspera runs Pide_CAE as its action.
                if (WPIDE_CAE)
                {
                    using (frmEspera m = new frmEspera())
                    {
                        m.Title = "Pidiendo CAE";
                        m.Message = "Este formulario se cerrará cuando la tarea complete su trabajo. \nSólo espere unos segundos.";
                        m.ActionToExecute = Pide_CAE;
                        m.ShowDialog();
                    }
                }

                // The form closes right after a save, so these resets only affect the instance
                // being closed.
                dtMov.Rows.Clear();
                dtOtros.Rows.Clear();
                textDOCUMENTO.Text = "";
                textRAZON_SOCIAL.Text = "";
                textDOCUMENTO.Text = "";
                textLOCALIDAD.Text = "";
                textDOCUMENTO.Focus();
                Limpio_linea();
                Close();
        }

        /// <summary>
        /// Opens the electronic invoicing form modally for this billing data; it runs as the action
        /// given to frmEspera.
        /// </summary>
        private void Pide_CAE()
        {
            frmFacturaElectronica FACE = new frmFacturaElectronica(WC_DATOS_FACTURACION);
                FACE.ShowDialog();
        }

        #endregion

        #region ************* DATOS DEL RECEPTOR **************

        /// <summary>
        /// Enter-key navigation through the receptor fields: DGI condition, document type, number,
        /// razón social, address, locality, province and then the item code.
        /// </summary>
        private void comboCondicionDGI_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                comboDocumento.Focus();
        }

        private void comboDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textDOCUMENTO.Focus();
        }

        /// <summary>
        /// For documents 80, 86 and 96 only digits, control keys and separators reach the box;
        /// other document types accept any key.
        /// </summary>
        private void textDOCUMENTO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textRAZON_SOCIAL.Focus();

            switch (comboDocumento.SelectedValue.ToString())
            {
                case "80":
                case "86":
                case "96":
                    if (Char.IsDigit(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else if (Char.IsControl(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else if (Char.IsSeparator(e.KeyChar))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    break;
            }
        }

        private void textDIRECCION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textLOCALIDAD.Focus();
        }

        private void textLOCALIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                comboPcia.Focus();
        }

        private void comboPcia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textCODIGO.Focus();
        }
        
        private void textDOCUMENTO_Validated(object sender, EventArgs e)
        {
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void textRAZON_SOCIAL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textDIRECCION.Focus();
        }

        #endregion

        private void comboTRIBUTO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                textODETALLE.Focus();
        }

        private void textCODIGO_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Looks up the typed code among concepts with FACTURA = 1. A hit fills the description and
        /// condition; a miss opens frmBConceptos seeded with the text, and its FormClosed handler
        /// loads the chosen concept.
        /// </summary>
        private void textCODIGO_Validated(object sender, EventArgs e)
        {
            if (textCODIGO.Text.Trim() == "")
                return;

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            string Wsql = "SELECT * From T_CONCEPTOS_FACTURACION where C_CONCEPTO_FACTURACION = @CODIGO AND FACTURA = 1";
            SqlCommand cmd = new SqlCommand(Wsql, Conexion);
            cmd.Parameters.AddWithValue("@CODIGO", textCODIGO.Text.Trim());
            SqlDataReader DR = null;
            Conexion.Open();
            DR = cmd.ExecuteReader();

            if(DR.HasRows)
            {
                DR.Read();
                textDESCRIPCION.Text = DR["DESCRIPCION"].ToString().Trim();
                comboIVA.SelectedValue= Convert.ToInt32 (DR["C_CONDICION_AFIP"].ToString());
                textCODIGO.Focus();
                textDESCRIPCION.Focus();
                Conexion.Close();
            }
            else
            {
                Conexion.Close();
                frmBConceptos FrmB = new frmBConceptos(textCODIGO.Text);
                FrmB.FormClosed += new FormClosedEventHandler(frmBConceptos_FormClosed);
                FrmB.ShowDialog();
            }
             
        }
        /// <summary>
        /// Loads a concept by its ID (not its code) into the code, description and condition fields
        /// and moves focus to the quantity; an unknown ID only refocuses the code box.
        /// </summary>
        private void Cargo_Concepto(int ID_CONCEPTO)
        {
            SqlConnection  Conexion = new SqlConnection(Program.Variables.WBaseMG);
            string Wsql = "SELECT * From T_CONCEPTOS_FACTURACION where ID_CONCEPTO_FACTURACION = " + ID_CONCEPTO;
            SqlCommand cmd = new SqlCommand(Wsql, Conexion);
            SqlDataReader DR = null;
            Conexion.Open();
            DR = cmd.ExecuteReader();
            if (DR.HasRows)
            {
                DR.Read();
                textCODIGO.Text = DR["C_CONCEPTO_FACTURACION"].ToString();
                textDESCRIPCION.Text = DR["DESCRIPCION"].ToString();
                comboIVA.SelectedValue = Convert.ToInt32(DR["C_CONDICION_AFIP"].ToString());
                textCODIGO.Focus();
                textCANTIDAD.Focus();
            }
            else
            {
                textCODIGO.Focus();
            }

            Conexion.Close();
            
        }

        /// <summary>
        /// frmBConceptos leaves the chosen concept ID in Program.Variables.WC_Entero, where 0 means
        /// nothing was chosen.
        /// </summary>
        private void frmBConceptos_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.Variables.WC_Entero == 0)
            {
                textCODIGO.Focus();
                return;
            }
            Cargo_Concepto(Program.Variables.WC_Entero);
            
        }

        private void comboIVA_Validated(object sender, EventArgs e)
        {
            Control_Linea();
        }

        private void comboCondicionDGI_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps DGI condition 1 to document 80 and 6 to document 86, then shows that document's
        /// DESCRIPCION for the client whose code is in Program.Variables.WC_Entero.
        /// </summary>
        private void Cargo_Documento()
        {
            string WSQL = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
          
            switch (comboCondicionDGI.SelectedValue.ToString())
            {
                case "1":
                    comboDocumento.SelectedValue = 80;
                    WSQL = "SELECT * From CLIENTES_DOCUMENTOS where C_CLIENTE = " + Program.Variables.WC_Entero + " AND C_DOCUMENTO = 80";
                    break;
                case "6":
                    WSQL = "SELECT * From CLIENTES_DOCUMENTOS where C_CLIENTE = " + Program.Variables.WC_Entero + " AND C_DOCUMENTO = 86";
                    comboDocumento.SelectedValue = 86;
                    break;
            }


            SqlCommand CMD = new SqlCommand(WSQL, Conexion);
            SqlDataReader DR = null;

            Conexion.Open();
            DR = CMD.ExecuteReader();

            if (DR.HasRows)
            {
                DR.Read();
                textDOCUMENTO.Text = DR["DESCRIPCION"].ToString();
            }

            Conexion.Close();
        }
        /// <summary>
        /// Fills textDOCUMENTO with the document-80 DESCRIPCION of the client in
        /// Program.Variables.WC_Entero; no address field is touched.
        /// </summary>
        private void Cargo_Direccion()
        {
            string WSQL = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            WSQL = "SELECT * From CLIENTES_DOCUMENTOS where C_CLIENTE = " + Program.Variables.WC_Entero + " AND C_DOCUMENTO = 80";
            
            SqlCommand CMD = new SqlCommand(WSQL, Conexion);
            SqlDataReader DR = null;

            Conexion.Open();
            DR = CMD.ExecuteReader();

            if (DR.HasRows)
            {
                DR.Read();
                textDOCUMENTO.Text = DR["DESCRIPCION"].ToString();
            }

            Conexion.Close();
        }

        /// <summary>
        /// Opens frmImportes modally; its FormClosed handler turns the result left in
        /// Program.Variables.WCodigoF into item lines.
        /// </summary>
        private void TomarModelo_Click(object sender, EventArgs e)
        {
            frmImportes INDolar = new frmImportes();
            INDolar.FormClosed += new FormClosedEventHandler(frmImportes_FormClosed);
            INDolar.ShowDialog();

        }

        /// <summary>
        /// Parses WCodigoF as entries separated by '|', each with fields separated by ';'. Entries
        /// whose first field is "C" carry a price including IVA and a concept ID, so
        /// "C;121;5|C;50;8" adds two lines. Each is priced and confirmed exactly as in
        /// Tomar_Concepto_Asuntos.
        /// </summary>
        private void frmImportes_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.Variables.WCodigoF == "")
                return;

            int WRenglon = 0;
            char WDelimitador = '|';
            string WResultado = Program.Variables.WCodigoF;
            string[] DatosF, WDatosProd;
            char WDelimitador2 = ';';
            DatosF = WResultado.Split(WDelimitador);
            foreach (string WCodigo_barras in DatosF)
            {
                if (Program.Variables.WCodigoF == "")
                    return;

                WDatosProd = WCodigo_barras.Split(WDelimitador2);

                // Entries with any other first field are skipped.
                if (WDatosProd[0] == "C")
                {
                    string WGravado = WDatosProd[1];
                    string WID = WDatosProd[2]; 
                    SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
                    string WSQL = "SELECT * From T_CONCEPTOS_FACTURACION WHERE ID_CONCEPTO_FACTURACION = @ID";
                    SqlCommand CMD = new SqlCommand(WSQL, Conexion);
                    CMD.Parameters.AddWithValue("@ID", WID);
                    SqlDataReader DR = null;

                    Conexion.Open();
                    DR = CMD.ExecuteReader();
                    DR.Read();
                    WSQL = "SELECT * from T_CONDICIONES_AFIP WHERE C_CONDICION_AFIP = " + DR["C_CONDICION_AFIP"].ToString();
                    SqlConnection ConexionAFIP = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand CMDAFIP = new SqlCommand(WSQL, ConexionAFIP);
                    SqlDataReader drAFIP = null;
                    ConexionAFIP.Open();
                    drAFIP = CMDAFIP.ExecuteReader();
                    if (drAFIP.HasRows)
                    {
                        while (drAFIP.Read())
                        {
                            decimal WPrecio = Convert.ToDecimal(WGravado);
                            if (WPrecio != 0)
                            {
                                // As for subject concepts, the price is taken as including IVA and
                                // divided by 1 + PORCENTAJE/100, so 121 at 21 gives 100,00.
                                WPrecio = WPrecio / (Convert.ToDecimal("1") + Convert.ToDecimal(drAFIP["PORCENTAJE"].ToString()) / Convert.ToDecimal("100"));
                            }

                            textPRECIO_UNITARIO.Text = WPrecio.ToString("N2");
                        }
                    }
                    ConexionAFIP.Close();

                    textCODIGO.Text = DR["C_CONCEPTO_FACTURACION"].ToString();
                    textDESCRIPCION.Text = DR["DESCRIPCION"].ToString();
                    textCANTIDAD.Text = "1";
                    textBONIFICACION.Text = "0";
                    textIMPORTE_BONIFICACION.Text = "0";
                    textIMPORTE_IVA.Text = "0";
                    textSUBTOTAL_IVA.Text = "0";
                    comboIVA.SelectedValue = Convert.ToInt32(DR["C_CONDICION_AFIP"].ToString());

                    Control_Linea();
                    Confirmar_Linea();

                    WRenglon++;

                    Conexion.Close();
                }
            }
        }
        #region Funciones de la grilla dtMov

        private void textIMPORTE_BONIFICACION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }

                CultureInfo Culturo = Thread.CurrentThread.CurrentCulture;

                if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == Culturo.NumberFormat.NumberDecimalSeparator)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// A right click over a row selects it, stores its index and shows the Modificar and Borrar
        /// commands; a click outside any row hides them and leaves the stored index unchanged.
        /// </summary>
        private void dtMov_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Modificar.Visible = false;
                Borrar.Visible = false;

                DataGridView.HitTestInfo hitTestInfo = dtMov.HitTest(e.X, e.Y);
                dtMov.ClearSelection();
                if (hitTestInfo.RowIndex < 0)
                    return;

                dtMov.Rows[hitTestInfo.RowIndex].Selected = true;
                WRenglon_Index = hitTestInfo.RowIndex;
                Modificar.Visible = true;
                Borrar.Visible = true;
            }
        }

        /// <summary>
        /// Moves the chosen line back into the entry fields and removes it from the grid, so the
        /// user edits it and re-adds it with Agregar; totals drop the line until then.
        /// </summary>
        private void Modificar_Click(object sender, EventArgs e)
        {
            if (WRenglon_Index < 0)
                return;

            textCODIGO.Text = dtMov.Rows[WRenglon_Index].Cells["CODIGO"].Value.ToString();
            textDESCRIPCION.Text = dtMov.Rows[WRenglon_Index].Cells["DESCRIPCION"].Value.ToString();
            textCANTIDAD.Text = dtMov.Rows[WRenglon_Index].Cells["CANTIDAD"].Value.ToString();
            textPRECIO_UNITARIO.Text = dtMov.Rows[WRenglon_Index].Cells["PRECIO_UNITARIO"].Value.ToString();
            textPRECIO_UNITARIO_SIVA.Text = dtMov.Rows[WRenglon_Index].Cells["PRECIO_UNITARIO_SIVA"].Value.ToString();
            textBONIFICACION.Text = dtMov.Rows[WRenglon_Index].Cells["BONIFICACION"].Value.ToString();
            textIMPORTE_BONIFICACION.Text = dtMov.Rows[WRenglon_Index].Cells["IMPORTE_BONIFICACION"].Value.ToString();
            comboIVA.SelectedValue = Convert.ToInt32(dtMov.Rows[WRenglon_Index].Cells["C_CONDICION_AFIP"].Value.ToString());
            textIMPORTE_IVA.Text = dtMov.Rows[WRenglon_Index].Cells["IMPORTE_IVA"].Value.ToString();
            textSUBTOTAL_IVA.Text = dtMov.Rows[WRenglon_Index].Cells["SUBTOTAL_IVA"].Value.ToString();

            dtMov.Rows.RemoveAt(WRenglon_Index);
            WRenglon_Index = -1;
            Control_Total();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            if (WRenglon_Index < 0)
                return;

            dtMov.Rows.RemoveAt(WRenglon_Index);
            WRenglon_Index = -1;
            Control_Total();
        }

        #endregion

        #region FUNCIONES DE LA GRILLA dtOtros
        /// <summary>
        /// Same right-click selection as dtMov, for the tributes grid and its ModificarOT and
        /// BorrarOT commands.
        /// </summary>
        private void dtOtros_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ModificarOT.Visible = false;
                BorrarOT.Visible = false;

                DataGridView.HitTestInfo hitTestInfo = dtOtros.HitTest(e.X, e.Y);
                dtOtros.ClearSelection();
                if (hitTestInfo.RowIndex < 0)
                    return;

                dtOtros.Rows[hitTestInfo.RowIndex].Selected = true;
                WRenglon_IndexOT = hitTestInfo.RowIndex;
                ModificarOT.Visible = true;
                BorrarOT.Visible = true;
            }
        }

        /// <summary>
        /// Moves the chosen tribute back into the entry fields, keeping its C_TRIBUTO in WC_TRIBUTO
        /// so re-adding preserves it, and removes it from dtOtros.
        /// </summary>
        private void ModificarOT_Click(object sender, EventArgs e)
        {
            if (WRenglon_IndexOT < 0)
                return;

            comboTRIBUTO.SelectedValue = dtOtros.Rows[WRenglon_IndexOT].Cells["C_TRIBUTO_AFIP"].Value;
            textODETALLE.Text = dtOtros.Rows[WRenglon_IndexOT].Cells["ODETALLE"].Value.ToString();
            textOBASE_IMPONIBLE.Text = dtOtros.Rows[WRenglon_IndexOT].Cells["OBASE_IMPONIBLE"].Value.ToString();
            textOALICUOTA.Text = dtOtros.Rows[WRenglon_IndexOT].Cells["OALICUOTA"].Value.ToString();
            textOIMPORTE.Text = dtOtros.Rows[WRenglon_IndexOT].Cells["OIMPORTE"].Value.ToString();
            WC_TRIBUTO = Convert.ToInt32(dtOtros.Rows[WRenglon_IndexOT].Cells["C_TRIBUTO"].Value);

            dtOtros.Rows.RemoveAt(WRenglon_IndexOT);
            WRenglon_IndexOT = -1;
            Control_Total();
        }

        private void BorrarOT_Click(object sender, EventArgs e)
        {
            if (WRenglon_IndexOT < 0)
                return;

            dtOtros.Rows.RemoveAt(WRenglon_IndexOT);
            WRenglon_IndexOT = -1;
            Control_Total();
        }

        #endregion

        private void textPRECIO_UNITARIO_B_Validated(object sender, EventArgs e)
        {
            Control_Linea();
        }

        /// <summary>
        /// Enter moves to bonificación only when that box is visible; the key is then rejected by
        /// the numeric check at the end like any other non-digit.
        /// </summary>
        private void textPRECIO_UNITARIO_B_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                if (textBONIFICACION.Visible == true)
                    textBONIFICACION.Focus();
            }

            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
                return;
            }

            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }

            System.Globalization.CultureInfo Culturo = System.Threading.Thread.CurrentThread.CurrentCulture;

            if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == Culturo.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// When the description gets wider than the box, the box grows once to two line heights
        /// with a vertical scrollbar; Limpio_linea shrinks it back.
        /// </summary>
        private void textDESCRIPCION_TextChanged(object sender, EventArgs e)
        {
            if (TextRenderer.MeasureText(textDESCRIPCION.Text, textDESCRIPCION.Font).Width > textDESCRIPCION.Width)
            {
                if (textDESCRIPCION.Height == textCANTIDAD.Height)
                {
                    textDESCRIPCION.Height = textDESCRIPCION.Height + textCANTIDAD.Height;
                    textDESCRIPCION.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                }                
            }
        }

        /// <summary>
        /// Enter skips hidden fields, going to quantity, else unit, else price.
        /// </summary>
        private void textDESCRIPCION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                if (textCANTIDAD.Visible == true)
                    textCANTIDAD.Focus();
                else
                    if (comboUNIDAD.Visible == true)
                        comboUNIDAD.Focus();
                    else
                        textPRECIO_UNITARIO.Focus();
                return;
            }
        }

        private void BCliente_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void comboTRIBUTO_SelectedIndexChanged(object sender, EventArgs e)
        {
            DATOS_FACTURACION_TRIBUTOS();
        }

        /// <summary>
        /// Counts this billing data's T_TRIBUTOS rows for the selected AFIP tribute into CantTrib
        /// and prefills detail and alícuota from the first one, which textODETALLE_KeyPress uses to
        /// decide whether to search.
        /// </summary>
        private void DATOS_FACTURACION_TRIBUTOS()
        {
            // During data binding SelectedValue can still be the bound row object, whose text is
            // the type name; querying with it is skipped.
            if (comboTRIBUTO.SelectedValue.ToString() == "System.Data.DataRowView")
                return;

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            string Wsql = "SELECT ALICUOTA, DESCRIPCION From T_TRIBUTOS where C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " AND C_TRIBUTO_AFIP =  " + comboTRIBUTO.SelectedValue;

            SqlCommand cmd = new SqlCommand(Wsql, Conexion);
            SqlDataReader DR = null;
            Conexion.Open();
            DR = cmd.ExecuteReader();
            CantTrib = 0;
            if (DR.HasRows)
            {
                CantTrib = 1;
                DR.Read();
                textODETALLE.Text = DR["DESCRIPCION"].ToString();
                textOALICUOTA.Text = Convert.ToDecimal(DR["ALICUOTA"].ToString()).ToString("N2");
                while (DR.Read()) 
                {
                    CantTrib++;
                }
            }

            Conexion.Close();
        }

        private void comboTRIBUTO_SelectedValueChanged(object sender, EventArgs e)
        {
            DATOS_FACTURACION_TRIBUTOS();
        }

        private void textOIMPORTE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                AgregarOtros.Focus();
            }
            else
            {
                if (e.KeyChar == (char)8)
                {
                    e.Handled = false;
                    return;
                }

                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }
            }

            CultureInfo Culturo = Thread.CurrentThread.CurrentCulture;

            if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == Culturo.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void textOIMPORTE_Validated(object sender, EventArgs e)
        {
            Control_Linea_Otros_Importe();
        }

        /// <summary>
        /// Runs when the tribute importe loses focus. If base and alícuota are both zero, the typed
        /// importe is kept as a fixed amount. Otherwise the importe is compared with base ×
        /// alícuota / 100. If it differs, base and alícuota are cleared so the typed importe stands
        /// alone; for example, base 1000 and alícuota 3 give 30, so a typed 35 clears them.
        /// </summary>
        private void Control_Linea_Otros_Importe()
        {
            decimal WFijo = 0;

            if (!Varias.EsNumero(textOBASE_IMPONIBLE.Text))
                textOBASE_IMPONIBLE.Text = WFijo.ToString("N2");

            if (!Varias.EsNumero(textOALICUOTA.Text))
                textOALICUOTA.Text = WFijo.ToString("N2");

            if (!Varias.EsNumero(textOIMPORTE.Text))
                textOIMPORTE.Text = WFijo.ToString("N2");

            decimal WBaseImp = 0;
            decimal WAli = 0;
            decimal WIvaTrib = 0;
            decimal WImporte = 0;


            WBaseImp = decimal.Round(Convert.ToDecimal(textOBASE_IMPONIBLE.Text.Replace(".", "").Replace(".", ",")), 2);
            WAli = Convert.ToDecimal(textOALICUOTA.Text.Replace(".", "").Replace(".", ","));
            WImporte = decimal.Round(Convert.ToDecimal(textOIMPORTE.Text.Replace(".", "").Replace(".", ",")), 2);

            textOALICUOTA.Text = WAli.ToString();
            textOBASE_IMPONIBLE.Text = WBaseImp.ToString("N2");
            textOIMPORTE.Text = WImporte.ToString("N2");

            if (WBaseImp == 0 && WAli == 0)
            {
                textOIMPORTE.Text = WImporte.ToString("N2");
                return;
            }

            if (WAli > 0)
            {
                WIvaTrib = decimal.Round((WBaseImp * WAli / 100), 2);   
            }

            if (WIvaTrib != WImporte)
            {
                textOALICUOTA.Text = WFijo.ToString("N2");
                textOBASE_IMPONIBLE.Text = WFijo.ToString("N2");
            }

        }


        #region Codigo de Impuestos

        /// <summary>
        /// Opens frmCImpuestos for this subject as an owned, topmost and non-modal window, passing
        /// WC_DATOS_FACTURACION for both of its last two arguments.
        /// </summary>
        private void MImpuestos_Click(object sender, EventArgs e)
        {
            frmCImpuestos fChild = new frmCImpuestos(WC_ASUNTO, WC_DATOS_FACTURACION, WC_DATOS_FACTURACION);
            fChild.TopMost = true;
            fChild.Show(this);
        }

        #endregion

        private void ComboActos_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cargo_Grilla_Sin_Datos();
        }
        /// <summary>
        /// Replaces the grids with the concepts and tributes tied to the selected acto. When lines
        /// exist, the user is asked first and answering No keeps everything. Lines start at
        /// quantity 1, unit 7 and zero prices; tributes start at zero base and importe with their
        /// alícuota.
        /// </summary>
        private void Cargo_Grilla_Sin_Datos()
        {
            if (ComboActos.ComboBox.SelectedValue.ToString() == "System.Data.DataRowView")
                return;
            System.Windows.Forms.DialogResult rta;
            if(dtMov.Rows.Count>0)
            {
                rta = MessageBox.Show("Va a cambiar el ACTO y ya tiene items cargados en la factura. " + System.Environment.NewLine + "Desea BORRAR todos los items ingresados?", "BORRAR ITEMS" + this.Text, MessageBoxButtons.YesNo);
                if (rta == System.Windows.Forms.DialogResult.No)
                    return;
            }
            dtMov.Rows.Clear();
            string WSQL = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // The LEFT JOIN marks with ACTO = 1 the concepts linked to this acto; unlinked
            // concepts are also returned but skipped in the loop.
            WSQL = "SELECT T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION, IIF (T_FACTURAS_ACTOS.C_ACTO IS NULL,0,1) AS ACTO, DESCRIPCION, C_CONCEPTO_FACTURACION, C_CONDICION_AFIP from T_CONCEPTOS_FACTURACION LEFT JOIN T_FACTURAS_ACTOS ON T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION = T_FACTURAS_ACTOS.ID_CONCEPTO_FACTURACION AND C_ACTO = " + ComboActos.ComboBox.SelectedValue + " WHERE FACTURA = 1 ORDER BY ACTO DESC, DESCRIPCION";
            SqlCommand CMD = new SqlCommand(WSQL, Conexion);
            SqlDataReader DR = null;

            Conexion.Open();
            DR = CMD.ExecuteReader();

            int Renglon;
            while (DR.Read())
            {
                if (DR["ACTO"].ToString() == "1")
                {
                    Renglon = dtMov.Rows.Add();
                    dtMov.Rows[Renglon].Cells["CODIGO"].Value = DR["C_CONCEPTO_FACTURACION"].ToString();
                    dtMov.Rows[Renglon].Cells["DESCRIPCION"].Value = DR["DESCRIPCION"].ToString();
                    dtMov.Rows[Renglon].Cells["CANTIDAD"].Value = 1;
                    dtMov.Rows[Renglon].Cells["UNIDAD"].Value = "Unidad";
                    dtMov.Rows[Renglon].Cells["C_UNIDAD_MEDIDA"].Value = 7;
                    dtMov.Rows[Renglon].Cells["CANTIDAD"].Value = 1;
                    dtMov.Rows[Renglon].Cells["PRECIO_UNITARIO_SIVA"].Value = 0;
                    dtMov.Rows[Renglon].Cells["PRECIO_UNITARIO"].Value = 0;
                    dtMov.Rows[Renglon].Cells["BONIFICACION"].Value = 0;
                    dtMov.Rows[Renglon].Cells["IMPORTE_BONIFICACION"].Value = 0;
                    dtMov.Rows[Renglon].Cells["SUBTOTAL"].Value = 0;

                    // Each line's ALICUOTA_IVA is looked up now, because the SUBTOTAL_IVA grid
                    // edit and Control_Linea_Grilla read it from the row.
                    WSQL = "SELECT * from T_CONDICIONES_AFIP WHERE C_CONDICION_AFIP = " + DR["C_CONDICION_AFIP"].ToString();
                    SqlConnection ConexionMAX = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand CMD1 = new SqlCommand(WSQL, ConexionMAX);
                    SqlDataReader DR1 = null;

                    ConexionMAX.Open();
                    DR1 = CMD1.ExecuteReader();
                    if (DR1.HasRows)
                    {
                        DR1.Read();
                        dtMov.Rows[Renglon].Cells["ALICUOTA_IVA"].Value = Convert.ToDecimal(DR1["PORCENTAJE"].ToString());
                    }

                    ConexionMAX.Close();

                    dtMov.Rows[Renglon].Cells["IMPORTE_IVA"].Value = 0;
                    dtMov.Rows[Renglon].Cells["SUBTOTAL_IVA"].Value = 0;
                    dtMov.Rows[Renglon].Cells["C_CONDICION_AFIP"].Value = DR["C_CONDICION_AFIP"].ToString();
                }
            }

            Conexion.Close();

            // Control_Total is not called here; totals change when a price or total is edited in
            // the grid.
            dtOtros.Rows.Clear();
            
            WSQL = "SELECT T_TRIBUTOS.C_TRIBUTO, IIF (T_FACTURAS_TRIBUTOS.C_ACTO IS NULL,0,1) AS ACTO, T_TRIBUTOS_AFIP.DESCRIPCION AS DESCRIPCION_AFIP, T_TRIBUTOS.DESCRIPCION AS DESCRIPCION, ALICUOTA, T_TRIBUTOS.C_TRIBUTO_AFIP from T_TRIBUTOS INNER JOIN T_FACTURAS_TRIBUTOS ON T_TRIBUTOS.C_TRIBUTO = T_FACTURAS_TRIBUTOS.C_TRIBUTO AND C_ACTO = " + ComboActos.ComboBox.SelectedValue + " INNER JOIN T_TRIBUTOS_AFIP ON T_TRIBUTOS.C_TRIBUTO_AFIP = T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP ORDER BY ACTO DESC, DESCRIPCION";
            CMD = new SqlCommand(WSQL, Conexion);
            DR = null;

            Conexion.Open();
            DR = CMD.ExecuteReader();

            while (DR.Read())
            {
                Renglon = dtOtros.Rows.Add();
                dtOtros.Rows[Renglon].Cells["ODESCRIPCION"].Value = DR["DESCRIPCION_AFIP"].ToString();
                dtOtros.Rows[Renglon].Cells["ODETALLE"].Value = DR["DESCRIPCION"].ToString();
                dtOtros.Rows[Renglon].Cells["OBASE_IMPONIBLE"].Value = Convert.ToDecimal("0").ToString("N2");
                dtOtros.Rows[Renglon].Cells["OALICUOTA"].Value = Convert.ToDecimal(DR["ALICUOTA"].ToString());
                dtOtros.Rows[Renglon].Cells["OIMPORTE"].Value = Convert.ToDecimal("0").ToString("N2"); ;
                dtOtros.Rows[Renglon].Cells["C_TRIBUTO_AFIP"].Value = DR["C_TRIBUTO_AFIP"].ToString();
                dtOtros.Rows[Renglon].Cells["C_TRIBUTO"].Value = DR["C_TRIBUTO"].ToString();
            }

            Conexion.Close();
        }

        /// <summary>
        /// Handles price edits typed directly in dtMov. A new PRECIO_UNITARIO sets both price
        /// columns. A new SUBTOTAL_IVA is turned back into a net price, for example 121 at
        /// ALICUOTA_IVA 21 gives 121 / 1,21 = 100,00. The row is then re-priced and totals rebuilt;
        /// invalid text resets the price to zero.
        /// </summary>
        private void dtMov_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dtMov.Columns[e.ColumnIndex].Name == "PRECIO_UNITARIO")
            {
                if (Varias.EsNumero(dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value.ToString()))
                {
                    dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO_SIVA"].Value = Convert.ToDecimal(dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value.ToString().Replace(".", "").Replace(".",","));
                    dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO" ].Value = Convert.ToDecimal(dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value.ToString().Replace(".", "").Replace(".", ","));
                }
                else
                {
                    MessageBox.Show("Importe erroneo" + System.Environment.NewLine + "Ingreselo nuevamente");
                    dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO_SIVA"].Value = Convert.ToDecimal("0");
                    dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value = Convert.ToDecimal("0");
                }
                Control_Linea_Grilla();
                Control_Total();
                return;
            }
            if (dtMov.Columns[e.ColumnIndex].Name == "SUBTOTAL_IVA")
            {
                if (Varias.EsNumero(dtMov.Rows[e.RowIndex].Cells["SUBTOTAL_IVA"].Value.ToString()))
                {
                    decimal Wtotal = Math.Round(Convert.ToDecimal(dtMov.Rows[e.RowIndex].Cells["SUBTOTAL_IVA"].Value) / (Convert.ToDecimal(dtMov.Rows[e.RowIndex].Cells["ALICUOTA_IVA"].Value) / 100 + 1) ,2);
                    dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO_SIVA"].Value = Wtotal;
                    dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value = Wtotal;
                }
                else
                {
                    MessageBox.Show("Importe erroneo" + System.Environment.NewLine + "Ingreselo nuevamente");
                    dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO_SIVA"].Value = Convert.ToDecimal("0");
                    dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value = Convert.ToDecimal("0");
                }
                Control_Linea_Grilla();
                Control_Total();
                return;
            }
        }

        /// <summary>
        /// Committing on every change puts the typed text into the cell Value at once, which is
        /// what dtMov_CellValidating reads instead of the formatted value.
        /// </summary>
        private void dtMov_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtMov.IsCurrentCellDirty)
            {
                // Commit the current changes made to a cell
                dtMov.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Every TextBox editor that dtMov shows gets the numeric key filter, so grid cells accept
        /// only digits, backspace and the decimal separator.
        /// </summary>
        private void dtMov_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            }
        }

        private void txtbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                    e.Handled = false;
                }

                System.Globalization.CultureInfo Culturo = System.Threading.Thread.CurrentThread.CurrentCulture;

                if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == Culturo.NumberFormat.NumberDecimalSeparator)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Grid version of Control_Linea for the current row. It takes price, bonificación and rate
        /// from the row but the quantity from the textCANTIDAD entry box, then writes the formatted
        /// amounts back into the row with the same rounding rules.
        /// </summary>
        private void Control_Linea_Grilla()
        {
            decimal WIVA = 0;
            WSUBTOTAL = 0;

            WIVA = Convert.ToDecimal(dtMov.CurrentRow.Cells["ALICUOTA_IVA"].Value);

            if (!Varias.EsNumero(textPRECIO_UNITARIO.Text))
            {
                textPRECIO_UNITARIO.Text = "0";
                textPRECIO_UNITARIO_SIVA.Text = "0";
            }
            if (!Varias.EsNumero(textBONIFICACION.Text))
                textBONIFICACION.Text = "0";

            if (!Varias.EsNumero(textIMPORTE_BONIFICACION.Text))
                textIMPORTE_BONIFICACION.Text = "0";

            textPRECIO_UNITARIO_SIVA.Text = textPRECIO_UNITARIO.Text;

            // Same dot stripping as Control_Linea; the quantity box is not sanitized here, so it
            // must hold a number.
            decimal WCantidad = Convert.ToDecimal(textCANTIDAD.Text.Replace(".", ""));
            decimal WGravado = decimal.Round(Convert.ToDecimal(dtMov.CurrentRow.Cells["PRECIO_UNITARIO"].Value), 2);
            decimal WBonificacion = decimal.Round(Convert.ToDecimal(dtMov.CurrentRow.Cells["BONIFICACION"].Value), 2);

            if (WBonificacion > 100)
            {
                MessageBox.Show("Bonificación no debe superar el 100(Cien) porciento");
                textBONIFICACION.Focus();
                return;
            }

            WSUBTOTAL = WCantidad * WGravado;
            decimal WImporteBonif = 0;
            if (WBonificacion > 0)
            {
                WImporteBonif = decimal.Round((WSUBTOTAL * WBonificacion / 100), 2);
                WSUBTOTAL = WSUBTOTAL - WImporteBonif;
            }
            else
            {
                WImporteBonif = 0;
            }

            decimal WIVA2 = 0;
            decimal WTotal = 0;
            if (WSUBTOTAL > 0 && WIVA > 0)
                WIVA2 = decimal.Round((WSUBTOTAL * WIVA / 100), 2);
            WTotal = WSUBTOTAL + WIVA2;


            // The unit test reads the entry combo, not the row's C_UNIDAD_MEDIDA cell.
            if (Convert.ToInt32(comboUNIDAD.SelectedValue) == 7)
                dtMov.CurrentRow.Cells["CANTIDAD"].Value = WCantidad.ToString("N0");
            else
                dtMov.CurrentRow.Cells["CANTIDAD"].Value = WCantidad.ToString("N2");

            dtMov.CurrentRow.Cells["PRECIO_UNITARIO"].Value = WGravado.ToString("N2");
            dtMov.CurrentRow.Cells["BONIFICACION"].Value = WBonificacion.ToString("N2");
            dtMov.CurrentRow.Cells["IMPORTE_BONIFICACION"].Value = WImporteBonif.ToString("N2");

            dtMov.CurrentRow.Cells["IMPORTE_IVA"].Value = WIVA2.ToString("N2");
            dtMov.CurrentRow.Cells["SUBTOTAL_IVA"].Value = WTotal.ToString("N2");
            WALICUOTA_IVA = WIVA;
        }

        /// <summary>
        /// Clears any error text on the row once its edit ends.
        /// </summary>
        private void dtMov_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dtMov.Rows[e.RowIndex].ErrorText = String.Empty;
        }

        private void ComboActos_Click(object sender, EventArgs e)
        {

        }

    }
}
