/*
 * Windows Forms window that builds or reopens a budget: a customer header, priced concept lines,
 * other-tax rows and a three-row totals grid, saved through stored procedures and direct SQL. The
 * constructor stores the caller's context and fills the lookup combos. Load then reads the billing
 * settings and either prefills a new budget from client, party and act data or reloads a stored
 * one. Line fields are normalized by Control_Sin_IVA, appended to dtMov by Confirmar_Linea_C, and
 * every grid change ends in Control_Total. ConfirmarF_Click writes the header first, then the
 * detail and tax rows under the returned key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using VelsaRa.Clases;

namespace VelsaRa.CapaFacturación
{
    /// <summary>
    /// Most methods open a new SqlConnection on Program.Variables.WBaseMG for each query, read it
    /// through a SqlDataReader and close the connection before the next query, so no reader or
    /// connection is kept between event handlers.
    /// </summary>
    public class frmPresupuesto : Form
    {
        private ToolStrip BCliente;
        private ToolStripButton Salir;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem Modificar;
        private ToolStripMenuItem Borrar;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem ModificarOT;
        private ToolStripMenuItem BorrarOT;
        private ToolStripButton ConfirmarF;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Line grid: Cargo_Grilla_Sin_Datos, Confirmar_Linea_C and the grid's price editing add to
        /// it or change it, Factura_C sums its SUBTOTAL cells and ConfirmarF_Click saves its rows.
        /// </summary>
        private DataGridView dtMov;
        private Panel panelTributo;
        private ComboBox comboTRIBUTO;
        private TextBox textOALICUOTA;
        private Button AgregarOtros;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private TextBox textOBASE_IMPONIBLE;
        private TextBox textODETALLE;
        private TextBox textOIMPORTE;
        /// <summary>
        /// Other-tax grid: its OIMPORTE cells feed row 1 of dtTotales, and its hidden
        /// C_TRIBUTO_AFIP and C_TRIBUTO cells are the keys saved to PRESUPUESTOS_OTROS_TRIBUTOS.
        /// </summary>
        private DataGridView dtOtros;
        /// <summary>
        /// Holds exactly the three rows Load adds (0 subtotal, 1 other taxes, 2 total), which
        /// Factura_C and ConfirmarF_Click read by index.
        /// </summary>
        private DataGridView dtTotales;
        private Panel panel1;
        private TextBox textDESCRIPCION;
        private Panel panelTotal;
        private TextBox textSUBTOTAL_IVA;
        private Label lTotal;
        private Panel panelT;
        private Label lBonif;
        private TextBox textIMPORTE_BONIFICACION;
        private TextBox textBONIFICACION;
        private ComboBox comboUNIDAD;
        private Label lCantidad;
        private Label lUnidad;
        private TextBox textCANTIDAD;
        private TextBox textPRECIO_UNITARIO;
        private Label lPorcBonif;
        private Label label5;
        private Button Agregar;
        private Label label2;
        private Label lCodigo;
        private TextBox textCODIGO;
        private Label LTipo;
        private DateTimePicker FComprobante;
        private TextBox textDOCUMENTO;
        private Label label13;
        private ComboBox comboDocumento;
        private Label label14;
        private TextBox textDIRECCION;
        private Label label22;
        private Label label15;
        private TextBox textRAZON_SOCIAL;
        private Label label23;
        private TextBox textLOCALIDAD;
        private ComboBox comboPcia;
        private Label label24;
        private Label lNroComprobante;
        private Label lPuntoVenta;
        private ComboBox comboCondicionDGI;
        private Label label3;
        private SplitContainer Factura;
        private DataGridViewTextBoxColumn ODESCRIPCION;
        private DataGridViewTextBoxColumn ODETALLE;
        private DataGridViewTextBoxColumn OBASE_IMPONIBLE;
        private DataGridViewTextBoxColumn OALICUOTA;
        private DataGridViewTextBoxColumn OIMPORTE;
        private DataGridViewTextBoxColumn C_TRIBUTO_AFIP;
        private DataGridViewTextBoxColumn C_TRIBUTO;
        private ToolStripButton MImpuestos;
        private DataGridViewTextBoxColumn CODIGO;
        private DataGridViewTextBoxColumn DESCRIPCION;
        private DataGridViewTextBoxColumn CANTIDAD;
        private DataGridViewTextBoxColumn UNIDAD;
        private DataGridViewTextBoxColumn C_UNIDAD_MEDIDA;
        private DataGridViewTextBoxColumn PRECIO_UNITARIO;
        private DataGridViewTextBoxColumn BONIFICACION;
        private DataGridViewTextBoxColumn IMPORTE_BONIFICACION;
        private DataGridViewTextBoxColumn SUBTOTAL;
        private DataGridViewTextBoxColumn C_CONDICION_DGI;
        private Label label1;
        private TextBox textOBSERVACION;
        /// <summary>
        /// Selected act key; Cargo_Grilla_Sin_Datos puts it into its joins to choose which concepts
        /// and taxes are linked to that act.
        /// </summary>
        private ToolStripComboBox ComboActos;
        private ToolStripLabel toolStripLabel1;
        private DataGridViewTextBoxColumn TDESCRIPCION;
        private DataGridViewTextBoxColumn BASE_IMPONIBLE;
        private DataGridViewTextBoxColumn TTOTAL;
        private DataGridViewTextBoxColumn C_IVA;
        private DataGridViewTextBoxColumn PORCENTAJE;
        
        int WC_NOTARIO = 1;
        /// <summary>
        /// Zero means no client, and Load then skips Cargo_Cliente.
        /// </summary>
        int WC_CLIENTE = 0;
        /// <summary>
        /// Key of the billing settings row; Load reads the settings with it and the tribute lookups
        /// filter T_TRIBUTOS by it.
        /// </summary>
        int WC_DATOS_FACTURACION = 0;
       
        /// <summary>
        /// Quantity and unit defaults read from DATOS_FACTURACION; Limpio_linea puts them back into
        /// the entry fields after each confirmed line.
        /// </summary>
        int WDefault_Cantidad = 0;
        int WDefault_Unidad=0;
        /// <summary>
        /// Cargo_Parte pulls the asunto's concepts and taxes only when this is 11 or 15.
        /// </summary>
        int WTipoComprobante=0;
        /// <summary>
        /// Row picked by right-click in dtMov, or -1 when none; Modificar_Click and Borrar_Click do
        /// nothing at -1 and reset it to -1 after removing the row.
        /// </summary>
        int WRenglon_Index = -1;
        int WRenglon_IndexOT = -1;

        /// <summary>
        /// Key under which ConfirmarF_Click saves detail and tax rows: the stored procedure's
        /// output for a new budget, WNumero when reloading.
        /// </summary>
        int WID_PRESUPUESTO = 0;
        int WC_CONCEPTO_AFIP = 0;
        /// <summary>
        /// ID_PRESUPUESTO of the budget that Carga_de_Comprobante and Tomar_Tributos reload in
        /// "INGRESO" mode.
        /// </summary>
        int WNumero = 0;
        int WC_ASUNTO = 0;
        /// <summary>
        /// Mode chosen by the caller: "A" and "CLIENTE" start a new budget, "INGRESO" reloads
        /// WNumero; with any other value Load fills neither path.
        /// </summary>
        string WTipo = "";
        /// <summary>
        /// Party key; a nonzero value makes Load call Cargo_Parte and filters the asunto concept
        /// and tax queries.
        /// </summary>
        int WParte = 0;
        /// <summary>
        /// Net amount of the line in the entry fields, set by Control_Sin_IVA and copied by
        /// Confirmar_Linea_C into the SUBTOTAL cell, so Control_Linea must run before a line is
        /// appended.
        /// </summary>
        decimal WSUBTOTAL = 0;

        bool WPIDE_CAE = false;
        /// <summary>
        /// Number of local tributes that match the selected AFIP tribute for this billing setting,
        /// counted by DATOS_FACTURACION_TRIBUTOS; above 1, Enter in the detail box searches by the
        /// typed text.
        /// </summary>
        int CantTrib = 0;
        /// <summary>
        /// Local tribute key written into the C_TRIBUTO cell when Carga_Tributos adds a tax row; it
        /// is set by textODETALLE_KeyPress and ModificarOT_Click.
        /// </summary>
        int WC_TRIBUTO = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the caller's context in the W fields before Load runs; Load reads them to choose
        /// between a new budget and a reload.
        /// </summary>
        public frmPresupuesto(int C_DATOS_FACTURACION, int TipoComprobante, int Numero, int C_CLIENTE, int C_CONCEPTO_AFIP, string TIPO, int C_ASUNTO, int Parte)
        {
            InitializeComponent();
            WC_DATOS_FACTURACION = C_DATOS_FACTURACION;
            WTipoComprobante = TipoComprobante;
            WC_CLIENTE = C_CLIENTE;
            WC_CONCEPTO_AFIP = C_CONCEPTO_AFIP;
            WTipo = TIPO;
            WC_ASUNTO = C_ASUNTO;
            WNumero = Numero;
            WParte = Parte;
            // Each lookup query aliases the key as C_ID and the text as DESCRIPCION, the shape
            // these combo fills are given.
            Varias.Cargo_Combo(comboPcia, "select C_PROVINCIA AS C_ID, DESCRIPCION AS DESCRIPCION from PROVINCIAS ORDER BY DESCRIPCION", "Provincias");
            // The unit list has only unit 7, the unit for which Control_Sin_IVA shows quantities
            // without decimals.
            Varias.Cargo_Combo(comboUNIDAD, "select C_UNIDAD_MEDIDA AS C_ID, DESC_CORTA AS DESCRIPCION from T_UNIDADES_MEDIDA WHERE C_UNIDAD_MEDIDA = 7", "UNIDADES DE MEDIDA");
            Varias.Cargo_Combo(comboCondicionDGI, "SELECT C_CONDICION_DGI AS C_ID, DESCRIPCION FROM T_CONDICION_DGI ORDER BY DESCRIPCION", "C_CONDICION_DGI");
            Varias.Cargo_Combo(comboTRIBUTO, "SELECT T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP AS C_ID, T_TRIBUTOS_AFIP.DESCRIPCION FROM T_TRIBUTOS_AFIP ORDER BY DESCRIPCION", "T_TRIBUTOS_AFIP");
            // Act text is ACTO and RESUMIDO joined and trimmed, and the list is sorted by that
            // joined text.
            Varias.Cargo_Combo(ComboActos.ComboBox, "SELECT C_ACTO AS C_ID, LTRIM(RTRIM(ACTO + RESUMIDO)) AS DESCRIPCION FROM ACTOS ORDER BY DESCRIPCION", "ACTOS");
            // Cargo_Grilla_Sin_Datos, called later from Load and on each act change, builds its
            // joins from this selected value.
            ComboActos.ComboBox.SelectedValue = 0;
        }

        /// <summary>
        /// Order matters: the totals rows must exist before any Control_Total, the settings must be
        /// read before Limpio_linea applies their defaults, and the mode switch runs last.
        /// </summary>
        private void frmFacturacion_Load(object sender, EventArgs e)
        {
            LTipo.Text = "Presupuesto" + System.Environment.NewLine + "X";
            dtMov.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dtMov.Columns["DESCRIPCION"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dtMov.Columns["DESCRIPCION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Default province 1 and condition 5; the condition handler is called directly so the
            // document combo is filled even if setting the value raised no event; condition 5
            // offers types 80, 86, 87, 94 and 96 and selects 96.
            comboPcia.SelectedValue = 1;
            comboCondicionDGI.SelectedValue = 5;
            comboCondicionDGI_SelectedIndexChanged(comboCondicionDGI, EventArgs.Empty);
            lTotal.Text="Subtotal" ;

            string W_Comando;
            SqlConnection W_Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader W_Lector = null;
            SqlCommand W_SqlCommand;
            lTotal.Text = "Subtotal";
            // Builds the three fixed totals rows that Factura_C fills and ConfirmarF_Click sends
            // as @SUBTOTAL, @TRIBUTOS and @TOTAL.
            dtTotales.Rows.Add();
            dtTotales.Rows[0].Cells["C_IVA"].Value=98;
            dtTotales.Rows[0].Cells["TDESCRIPCION"].Value="Subtotal";

            dtTotales.Rows.Add();
            dtTotales.Rows[0].Cells["C_IVA"].Value = 97;

            dtTotales.Rows[1].Cells["TDESCRIPCION"].Value = "Importe otros tributos";
            dtTotales.Rows.Add();
            dtTotales.Rows[0].Cells["C_IVA"].Value = 99;

            dtTotales.Rows[2].Cells["TDESCRIPCION"].Value = "Importe Total";

            // Reads the billing settings that decide which line columns are shown, the line
            // defaults and the CUIT in the title.
            W_Comando = "SELECT * From DATOS_FACTURACION where C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
            W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
            W_Lector = null;
            W_Conexion.Open();
            W_Lector = W_SqlCommand.ExecuteReader();
            // With no settings row, every optional column stays visible and both defaults stay 0.
            if (W_Lector.HasRows)
            {
                W_Lector.Read();
                lPuntoVenta.Text = W_Lector["PUNTO_VENTA"].ToString();
                
                // Each false flag hides the entry box, its label and the matching grid column
                // together; the keyboard handlers check Visible to skip hidden boxes when moving
                // on with Enter.
                if (!Convert.ToBoolean(W_Lector["CODIGO"].ToString()))
                {
                    dtMov.Columns["CODIGO"].Visible=false;
                    textCODIGO.Visible = false;
                    lCodigo.Visible = false;
                }
                if (!Convert.ToBoolean(W_Lector["UNIDAD_MEDIDA"].ToString()))
                {
                    comboUNIDAD.Visible = false;
                    lUnidad.Visible = false;
                    dtMov.Columns["C_UNIDAD_MEDIDA"].Visible = false;
                    dtMov.Columns["UNIDAD"].Visible = false;                   
                }
                if (!Convert.ToBoolean(W_Lector["CANTIDAD"].ToString()))
                {
                    lCantidad.Visible = false;
                    textCANTIDAD.Visible = false;
                    dtMov.Columns["CANTIDAD"].Visible = false;                   
                }
                if (!Convert.ToBoolean(W_Lector["BONIFICACION"].ToString()))
                {
                    lPorcBonif.Visible = false;
                    textBONIFICACION.Visible = false;
                    lBonif.Visible=false;
                    textIMPORTE_BONIFICACION.Visible=false;
                    dtMov.Columns["BONIFICACION"].Visible = false;
                    dtMov.Columns["IMPORTE_BONIFICACION"].Visible = false;                   
                }
                WDefault_Cantidad=Convert.ToInt32(W_Lector["DEFAULT_CANTIDAD"].ToString());
                WDefault_Unidad = Convert.ToInt32(W_Lector["DEFAULT_UNIDAD_MEDIDA"].ToString());

                // The CUIT is stripped of brackets, underscores, commas and hyphens, read as a
                // number and shown with the #-########-# mask; for example "(30)11111111-2"
                // becomes 30111111112 and then "30-11111111-2".
                string W_CUIT = W_Lector["CUIT"].ToString();
                W_CUIT = W_CUIT.Replace("(", "").Replace(")", "").Replace("_", "").Replace(",", "").Replace("-", "");
                Int64 W_CUITF = Convert.ToInt64(W_CUIT.ToString());
                this.Text = this.Text+ " CUIT N° "+W_CUITF.ToString("#-########-#");
                WPIDE_CAE = Convert.ToBoolean(W_Lector["PIDE_CAE"].ToString());
            }
            comboUNIDAD.SelectedValue = WDefault_Unidad;
            W_Conexion.Close();

            // MAX always returns one row, so HasRows holds; with no budgets for this setting FECHA
            // is NULL, reads as an empty string, and the earliest pickable date becomes ten days
            // ago.
            W_Comando = "SELECT MAX(FECHA) AS FECHA From PRESUPUESTOS WHERE C_DATOS_FACTURACION = " + Convert.ToInt32(WC_DATOS_FACTURACION);
            W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
            W_Lector = null;
            W_Conexion.Open();
            W_Lector = W_SqlCommand.ExecuteReader();
            if (W_Lector.HasRows)
            {
                W_Lector.Read();
                if (W_Lector["FECHA"].ToString() == "" || W_Lector["FECHA"].ToString() == null) FComprobante.MinDate = DateTime.Now.AddDays(-10);
                else
                    FComprobante.MinDate = Convert.ToDateTime(W_Lector["FECHA"].ToString());
            }
            W_Conexion.Close();

            // Today is picked after the minimum is set; the line fields are then reset to the
            // defaults read above.
            FComprobante.Value = DateTime.Now;
            Limpio_linea();
            switch (WTipo)
            {
                // "A" and "CLIENTE" share one path: client data first, then party data, which
                // Cargo_Parte writes to the name only when the client left it empty;
                // Cargo_Grilla_Sin_Datos runs last and, once an act is selected, clears both grids
                // and refills them from the act links.
                case "A":
                case "CLIENTE":
                    {
                        this.Text = this.Text + " del ASUNTO "+ WC_ASUNTO;
                        if (WC_CLIENTE != 0)
                        {
                            Cargo_Cliente();
                            if (textCODIGO.Visible)
                            {
                                textCODIGO.Focus();
                            }
                            else
                                textDESCRIPCION.Focus();
                        }
                        if (WParte != 0)
                            Cargo_Parte();
                        
                        Cargo_Grilla_Sin_Datos();
                    }
                    break;
                // Reload path: Carga_de_Comprobante fills the header, lines and taxes from the
                // stored budget.
                case "INGRESO":
                    {
                        this.Text = "Modificación de Comprobante";
                        Carga_de_Comprobante();                       
                    }
                    break;             
            }

        }
        /// <summary>
        /// Builds placeholder lines for the selected act: concepts with FACTURA = 1 are left-joined
        /// to T_FACTURAS_ACTOS, and only rows linked to the act become lines with quantity 1, unit
        /// 7 and price 0, for the user to price in the grid's PRECIO_UNITARIO cell.
        /// </summary>
        void Cargo_Grilla_Sin_Datos()
        {
            //--MOVIMIENTOS--
            if (ComboActos.ComboBox.SelectedValue.ToString() == "System.Data.DataRowView") return;
            dtMov.Rows.Clear();
            string W_Comando = "";
            SqlConnection W_Conexion = new SqlConnection(Program.Variables.WBaseMG);
            W_Comando = "SELECT T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION, IIF (T_FACTURAS_ACTOS.C_ACTO IS NULL,0,1) AS ACTO, DESCRIPCION, C_CONCEPTO_FACTURACION from T_CONCEPTOS_FACTURACION " +
            "LEFT JOIN T_FACTURAS_ACTOS ON T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION = T_FACTURAS_ACTOS.ID_CONCEPTO_FACTURACION AND C_ACTO = " + ComboActos.ComboBox.SelectedValue + " WHERE FACTURA = 1 ORDER BY ACTO DESC, DESCRIPCION";
            SqlCommand W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
            SqlDataReader W_Lector = null;
            W_Conexion.Open();
            W_Lector = W_SqlCommand.ExecuteReader();
            int Wfila;
            while (W_Lector.Read())
            {
                // Rows come sorted linked-first; unlinked concepts are read but never added.
                if (W_Lector["ACTO"].ToString() == "1")
                {
                    Wfila = dtMov.Rows.Add();
                    dtMov.Rows[Wfila].Cells["CODIGO"].Value = W_Lector["C_CONCEPTO_FACTURACION"].ToString();
                    dtMov.Rows[Wfila].Cells["DESCRIPCION"].Value = W_Lector["DESCRIPCION"].ToString();
                    dtMov.Rows[Wfila].Cells["CANTIDAD"].Value = 1;
                    dtMov.Rows[Wfila].Cells["UNIDAD"].Value = "Unidad";
                    dtMov.Rows[Wfila].Cells["C_UNIDAD_MEDIDA"].Value = 7;
                    dtMov.Rows[Wfila].Cells["CANTIDAD"].Value = 1;
                    dtMov.Rows[Wfila].Cells["PRECIO_UNITARIO"].Value = 0;
                    dtMov.Rows[Wfila].Cells["BONIFICACION"].Value = 0;
                    dtMov.Rows[Wfila].Cells["IMPORTE_BONIFICACION"].Value = 0;
                    dtMov.Rows[Wfila].Cells["SUBTOTAL"].Value = 0;
                }
            }
            W_Conexion.Close();
            //--OTROS TRIBUTOS--
            dtOtros.Rows.Clear();
            W_Comando = "SELECT T_TRIBUTOS.C_TRIBUTO, IIF (T_FACTURAS_TRIBUTOS.C_ACTO IS NULL,0,1) AS ACTO, T_TRIBUTOS_AFIP.DESCRIPCION AS DESCRIPCION_AFIP, T_TRIBUTOS.DESCRIPCION AS DESCRIPCION, ALICUOTA, T_TRIBUTOS.C_TRIBUTO_AFIP from T_TRIBUTOS " +
            "LEFT JOIN T_FACTURAS_TRIBUTOS ON T_TRIBUTOS.C_TRIBUTO = T_FACTURAS_TRIBUTOS.C_TRIBUTO AND C_ACTO = " + ComboActos.ComboBox.SelectedValue + " " +
            "LEFT JOIN T_TRIBUTOS_AFIP ON T_TRIBUTOS.C_TRIBUTO_AFIP = T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP ORDER BY ACTO DESC, DESCRIPCION";
            W_Conexion = new SqlConnection(Program.Variables.WBaseMG);
            W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
            W_Lector = null;
            W_Conexion.Open();
            W_Lector = W_SqlCommand.ExecuteReader();
            while (W_Lector.Read())
            {
                Wfila = dtOtros.Rows.Add();
                dtOtros.Rows[Wfila].Cells["ODESCRIPCION"].Value = W_Lector["DESCRIPCION_AFIP"].ToString();
                dtOtros.Rows[Wfila].Cells["ODETALLE"].Value = W_Lector["DESCRIPCION"].ToString();
                dtOtros.Rows[Wfila].Cells["OBASE_IMPONIBLE"].Value = Convert.ToDecimal("0").ToString("N2");
                dtOtros.Rows[Wfila].Cells["OALICUOTA"].Value = Convert.ToDecimal(W_Lector["ALICUOTA"].ToString());
                dtOtros.Rows[Wfila].Cells["OIMPORTE"].Value = Convert.ToDecimal("0").ToString("N2");
                dtOtros.Rows[Wfila].Cells["C_TRIBUTO_AFIP"].Value = W_Lector["C_TRIBUTO_AFIP"].ToString();
                dtOtros.Rows[Wfila].Cells["C_TRIBUTO"].Value = W_Lector["C_TRIBUTO"].ToString();

            }
            W_Conexion.Close();
        }
       
        /// <summary>
        /// Reloads budget WNumero: the header fills the customer fields; when CAE is present the
        /// entry panel is locked, the full number is shown and Confirmar is hidden, otherwise the
        /// stored date is checked against the latest budget date.
        /// </summary>
        void Carga_de_Comprobante()
        {
            string W_Comando;
            SqlConnection W_Conexion = new SqlConnection(Program.Variables.WBaseMG);
            W_Comando = "SELECT * from PRESUPUESTOS WHERE ID_PRESUPUESTO = " + WNumero;
            SqlCommand W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
            SqlDataReader W_Lector = null;
            W_Conexion.Open();
            W_Lector = W_SqlCommand.ExecuteReader();
            while (W_Lector.Read())
            {
                // MinDate takes the stored date before Value does, so setting Value to that same
                // date stays inside the allowed range.
                FComprobante.MinDate = Convert.ToDateTime(W_Lector["FECHA"].ToString());
                WC_DATOS_FACTURACION = Convert.ToInt32(W_Lector["C_DATOS_FACTURACION"].ToString());
                FComprobante.Value = Convert.ToDateTime(W_Lector["FECHA"].ToString());
                WC_NOTARIO = Convert.ToInt32(W_Lector["C_NOTARIO"].ToString());
                WTipoComprobante = Convert.ToInt32(W_Lector["C_TIPO_AFIP"].ToString());
                WC_CONCEPTO_AFIP = Convert.ToInt32(W_Lector["C_CONCEPTO_AFIP"].ToString());
                // Point of sale is zero-padded to four digits; 3 shows as "0003", which
                // ConfirmarF_Click parses back to 3.
                lPuntoVenta.Text = Convert.ToInt32(W_Lector["PUNTO_VENTA"].ToString()).ToString("D4");
                WC_CLIENTE = Convert.ToInt32(W_Lector["C_CLIENTE"].ToString());
                textRAZON_SOCIAL.Text = W_Lector["RAZON_SOCIAL"].ToString();
                textDIRECCION.Text = W_Lector["DIRECCION"].ToString();
                textLOCALIDAD.Text = W_Lector["LOCALIDAD"].ToString();
                comboPcia.SelectedValue = Convert.ToInt32(W_Lector["C_PROVINCIA"].ToString());
                comboDocumento.SelectedValue = Convert.ToInt32(W_Lector["C_DOCUMENTO"].ToString());
                textDOCUMENTO.Text = W_Lector["NRO_DOCUMENTO"].ToString();
                textOBSERVACION.Text = W_Lector["OBSERVACION"].ToString();
                comboCondicionDGI.SelectedValue = Convert.ToInt32(W_Lector["C_CONDICION_DGI"].ToString());
                // A budget with a CAE becomes read-only; hiding ConfirmarF also keeps the combined
                // "0003-00000125" text (point 3, number 125) from ever reaching the
                // Convert.ToInt32 in ConfirmarF_Click.
                if (W_Lector["CAE"].ToString() != "")
                {
                    panel1.Enabled=false;
                    lNroComprobante.Text = "Número de comprobante";
                    lPuntoVenta.Text = Convert.ToInt32(W_Lector["PUNTO_VENTA"]).ToString("D4") + "-" + Convert.ToInt32(W_Lector["NRO_COMPROBANTE"]).ToString("D8");
                    ConfirmarF.Visible = false;
                }
                else
                {
                    // All three dates start ten days back; the latest date over all budgets
                    // replaces the last-date value when present, and the later of the two becomes
                    // the floor.
                    DateTime Wfeultimacomprobantea = DateTime.Now.AddDays(-10);
                    DateTime Wfeultimacomprobante = DateTime.Now.AddDays(-10);
                    DateTime WminFecha = DateTime.Now.AddDays(-10);

                    SqlConnection W_Conexion2 = new SqlConnection(Program.Variables.WBaseMG);
                    W_Comando = "SELECT MAX(FECHA) AS FECHA from PRESUPUESTOS";
                    SqlCommand W_SqlCommand2 = new SqlCommand(W_Comando, W_Conexion2);
                    SqlDataReader W_Lector2 = null;
                    W_Conexion2.Open();
                    W_Lector2 = W_SqlCommand2.ExecuteReader();
                    while (W_Lector2.Read())
                    {
                        if (W_Lector2["FECHA"].ToString() != "" && W_Lector2["FECHA"].ToString() != null)
                        {
                            Wfeultimacomprobante = Convert.ToDateTime(W_Lector2["FECHA"].ToString());
                        }
                    }
                    W_Conexion2.Close();

                    if (Wfeultimacomprobante > Wfeultimacomprobantea) WminFecha = Wfeultimacomprobante;
                    
                    // A stored date below the floor raises MinDate, which moves the picked date up
                    // to it, and the message tells whether the limit came from the latest budget
                    // or from the ten-day window.
                    if (Convert.ToDateTime(W_Lector["FECHA"].ToString()) < WminFecha)
                    {
                        FComprobante.MinDate = WminFecha;
                        if (Wfeultimacomprobante > Wfeultimacomprobantea)
                            MessageBox.Show("Fecha de Preupuesto es menor a úlima factura."+Wfeultimacomprobante.ToShortDateString()+Environment.NewLine+"Cambiar fecha de factura"+Environment.NewLine+"La fecha debe ser mayor o igual a "+ Wfeultimacomprobante.ToShortDateString(), "Error Factura");
                        else
                            MessageBox.Show("Fecha de Preupuesto está vencida." + Environment.NewLine + "Cambiar fecha de factura" + Environment.NewLine + "La fecha debe ser mayor o igual a " + Wfeultimacomprobante.ToShortDateString(), "Error Factura");
                    }
                }
            }
            W_Conexion.Close();

            // Each stored line goes through the same path as a typed line: its values go into the
            // entry fields, Control_Linea recomputes discount and subtotal, and Confirmar_Linea_C
            // appends it; quantity 2, price 150 and 10 percent give 300, 30 and 270, and lines
            // that compute to 0 or less are not appended.
            W_Comando = "SELECT PRESUPUESTOS_DETALLE.*, T_CONCEPTOS_FACTURACION.DESCRIPCION from PRESUPUESTOS_DETALLE, T_CONCEPTOS_FACTURACION WHERE PRESUPUESTOS_DETALLE.CODIGO = T_CONCEPTOS_FACTURACION.C_CONCEPTO_FACTURACION AND C_PRESUPUESTO = " + WNumero;
            W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
            W_Lector = null;
            W_Conexion.Open();
            W_Lector = W_SqlCommand.ExecuteReader();
            while (W_Lector.Read())
            {
                textCODIGO.Text = W_Lector["CODIGO"].ToString();
                textDESCRIPCION.Text = W_Lector["DESCRIPCION"].ToString();
                textCANTIDAD.Text = W_Lector["CANTIDAD"].ToString();
                textPRECIO_UNITARIO.Text = Convert.ToDecimal(W_Lector["PRECIO_UNITARIO"].ToString()).ToString("N2");
                textBONIFICACION.Text = Convert.ToDecimal(W_Lector["BONIFICACION"].ToString()).ToString("N2");
                textIMPORTE_BONIFICACION.Text = Convert.ToDecimal(W_Lector["IMPORTE_BONIFICACION"].ToString()).ToString("N2");
                textSUBTOTAL_IVA.Text = "0";
                Control_Linea();
                Confirmar_Linea_C();
            }
            W_Conexion.Close();

            // Only the 'C' link to an asunto is read; with several rows the last one read sets
            // WC_ASUNTO.
            W_Comando = "SELECT * from ASUNTOS_FACTURA WHERE ID_PRESUPUESTO = " + WNumero+" AND TIPO = 'C'";
            W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
            W_Lector = null;
            W_Conexion.Open();
            W_Lector = W_SqlCommand.ExecuteReader();
            while (W_Lector.Read())
            {
                WC_ASUNTO = Convert.ToInt32(W_Lector["C_ASUNTO"].ToString());
            }
            W_Conexion.Close();
            // Tax rows are loaded last and Tomar_Tributos recomputes the totals over both grids.
            Tomar_Tributos();
        }
        
        /// <summary>
        /// Fills the name from the party's APELLIDO and NOMBRES, trimmed, only when no name is
        /// present yet; GetString needs both columns to be non-null.
        /// </summary>
        void Cargo_Parte()
        {
            if (textRAZON_SOCIAL.Text.Trim() == "")
            {
                string W_Comando;
                SqlConnection W_Conexion = new SqlConnection(Program.Variables.WBaseMG);
                W_Comando = "select * from PARTES WHERE ID_PARTE = " + WParte;
                SqlCommand W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
                SqlDataReader W_Lector = null;
                W_Conexion.Open();
                W_Lector = W_SqlCommand.ExecuteReader();
                if (W_Lector.HasRows)
                {
                    while (W_Lector.Read())
                    {
                        textRAZON_SOCIAL.Text = (W_Lector.GetString(W_Lector.GetOrdinal("APELLIDO")).ToString() + " " + W_Lector.GetString(W_Lector.GetOrdinal("NOMBRES")).ToString()).Trim();
                    }
                }
                W_Conexion.Close();
            }
            // Only comprobante types 11 and 15 pull the asunto's priced concepts and taxes for
            // this party.
            if (WTipoComprobante == 11 || WTipoComprobante == 15)
            {
                Tomar_Concepto_Asuntos();
                Tomar_Asuntos_Tributos();
            }
        }

        /// <summary>
        /// Fills the customer header from three lookups: the client record (name and tax
        /// condition), the first address row, and the first document ordered by DGI descending;
        /// when the client record is missing it returns before the address and document steps.
        /// </summary>
        void Cargo_Cliente()
        {
            try
            {
                SqlConnection Wcnn = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand Wcmd = new SqlCommand("TraerClientes", Wcnn);
                SqlDataReader Wdr = null;
                Wcmd.CommandType = CommandType.StoredProcedure;
                Wcmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_CLIENTE;
                Wcnn.Open();
                Wdr = Wcmd.ExecuteReader();
                if (Wdr.HasRows)
                {
                    while (Wdr.Read())
                    {
                        textRAZON_SOCIAL.Text = Wdr["PREFIJO"].ToString();
                        // Changing the condition raises comboCondicionDGI_SelectedIndexChanged,
                        // which reloads the document combo, so the document lookup further down
                        // must run after this.
                        comboCondicionDGI.SelectedValue = Convert.ToInt32(Wdr["C_CONDICION_DGI"].ToString());
                    }
                    Wdr.Close();
                }
                else
                {
                    return;
                }
                Wcnn.Close();
                //--DIRECCIONES--
                Wcmd = new SqlCommand("TraerClientesDireccion", Wcnn);
                Wdr = null;
                Wcmd.CommandType = CommandType.StoredProcedure;
                Wcmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_CLIENTE;
                Wcnn.Open();
                Wdr = Wcmd.ExecuteReader();
                if (Wdr.HasRows)
                {
                    Wdr.Read();
                    textDIRECCION.Text = Wdr["CALLE_N_DEP"].ToString().Trim();
                    textLOCALIDAD.Text = Wdr["LOCALIDAD"].ToString().Trim();
                    comboPcia.SelectedValue = Convert.ToInt32(Wdr["C_PROVINCIA"].ToString());
                }
                Wdr.Close();
                Wcnn.Close();
                //--DOCUMENTOS--
                string Wcomando = "select CLIENTES_DOCUMENTOS.* from CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE C_CLIENTE = " + WC_CLIENTE + " AND CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO ORDER BY DGI DESC";
                Wcmd = new SqlCommand(Wcomando, Wcnn);
                Wdr = null;
                Wcnn.Open();
                Wdr = Wcmd.ExecuteReader();
                if (Wdr.HasRows)
                {
                    Wdr.Read();
                    comboDocumento.SelectedValue = Convert.ToInt32(Wdr["C_DOCUMENTO"].ToString());
                    textDOCUMENTO.Text = Wdr["DESCRIPCION"].ToString();
                }
                Wcnn.Close();
            }
            finally
            {

            }

        }
        private void Agregar_Click(object sender, EventArgs e)
        {
            Confirmar_Linea_C();
        }
        /// <summary>
        /// Control_Linea runs first so WSUBTOTAL and textSUBTOTAL_IVA match the fields; a subtotal
        /// of 0 or less (price 0, quantity 0, or bonus over 100) sends focus back to quantity and
        /// adds no row.
        /// </summary>
        void Confirmar_Linea_C()
        {
            Control_Linea();
            if (Convert.ToDecimal(textSUBTOTAL_IVA.Text) <= 0)
            {
                textCANTIDAD.Focus();
            }
            else
            {
                // Cells hold the formatted texts from the entry fields, while SUBTOTAL gets the
                // decimal WSUBTOTAL that Factura_C sums.
                int Wfila = dtMov.Rows.Add();
                dtMov.Rows[Wfila].Cells["CODIGO"].Value = textCODIGO.Text;
                dtMov.Rows[Wfila].Cells["DESCRIPCION"].Value = textDESCRIPCION.Text.Trim();
                dtMov.Rows[Wfila].Cells["CANTIDAD"].Value = textCANTIDAD.Text;
                dtMov.Rows[Wfila].Cells["UNIDAD"].Value = comboUNIDAD.Text;
                dtMov.Rows[Wfila].Cells["C_UNIDAD_MEDIDA"].Value = comboUNIDAD.SelectedValue.ToString();
                dtMov.Rows[Wfila].Cells["CANTIDAD"].Value = textCANTIDAD.Text;
                dtMov.Rows[Wfila].Cells["PRECIO_UNITARIO"].Value = textPRECIO_UNITARIO.Text;
                dtMov.Rows[Wfila].Cells["BONIFICACION"].Value = textBONIFICACION.Text;
                dtMov.Rows[Wfila].Cells["IMPORTE_BONIFICACION"].Value = textIMPORTE_BONIFICACION.Text;
                dtMov.Rows[Wfila].Cells["SUBTOTAL"].Value = WSUBTOTAL;
                // Reset, then totals, then focus on the first visible line field, ready for the
                // next line.
                Limpio_linea();
                Control_Total();
                if(textCODIGO.Visible)textCODIGO.Focus();
                else
                    textDESCRIPCION.Focus();
            }
        }

        private void dtMov_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }
        /// <summary>
        /// Single point every grid change calls to refresh dtTotales.
        /// </summary>
        void Control_Total()
        {
            Factura_C();
        }
        
        void Factura_C()
        {
            decimal Sub_IVA = 0;
            decimal Total = 0;
            decimal Sub_Otros = 0;
            foreach (DataGridViewRow Wfila in dtMov.Rows)
            {
                // Convert.ToDecimal reads text cells with the current culture, so a "1.234,50"
                // OIMPORTE cell is read correctly where comma is the decimal separator.
                Sub_IVA = Sub_IVA + Convert.ToDecimal(Wfila.Cells["SUBTOTAL"].Value);
            }
            foreach (DataGridViewRow Wfila in dtOtros.Rows)
            {
                Sub_Otros = Sub_Otros + Convert.ToDecimal(Wfila.Cells["OIMPORTE"].Value);
            }
            Total = Sub_IVA + Sub_Otros;
            dtTotales.Rows[0].Cells["TTOTAL"].Value = Sub_IVA;
            dtTotales.Rows[1].Cells["TTOTAL"].Value = Sub_Otros;
            dtTotales.Rows[2].Cells["TTOTAL"].Value = Total;
        }
        /// <summary>
        /// Restores quantity and unit to the settings defaults and shrinks the description box back
        /// to one line, undoing the growth done in textDESCRIPCION_TextChanged.
        /// </summary>
        void Limpio_linea()
        {
            textCODIGO.Text = "";
            textDESCRIPCION.Text = "";
            textCANTIDAD.Text = Convert.ToString(WDefault_Cantidad);
            comboUNIDAD.SelectedValue = WDefault_Unidad;
            textPRECIO_UNITARIO.Text = "";
            textBONIFICACION.Text = "";
            textSUBTOTAL_IVA.Text = "";
            textIMPORTE_BONIFICACION.Text = "";
            textPRECIO_UNITARIO.Text = "";

            textDESCRIPCION.Height = textCANTIDAD.Height;
            textDESCRIPCION.ScrollBars = ScrollBars.None;
            textCODIGO.Focus();
        }
        /// <summary>
        /// Enter moves on to the bonus, or to Agregar when the bonus is hidden; backspace passes;
        /// '.' becomes ','; then only digits and the current culture's decimal separator get
        /// through, so the comma made from '.' is kept only when that separator is a comma.
        /// </summary>
        private void textPRECIO_UNITARIO_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                if(textBONIFICACION.Visible)textBONIFICACION.Focus(); else Agregar.Focus();
            }
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }
            System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == currentCulture.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Same numeric filter as the price box; Enter moves to Agregar.
        /// </summary>
        private void textBONIFICACION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                Agregar.Focus();
            }
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }
            System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == currentCulture.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Enter only moves focus; textCODIGO_Validated does the concept lookup when the box loses
        /// focus.
        /// </summary>
        private void textCODIGO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                textDESCRIPCION.Focus();                
            }
        }

        /// <summary>
        /// Same numeric filter; Enter goes to the unit combo when visible, otherwise to the price.
        /// </summary>
        private void textCANTIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                if (comboUNIDAD.Visible) comboUNIDAD.Focus(); else textPRECIO_UNITARIO.Focus();
                e.Handled=false;
            }
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }
            System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == currentCulture.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;

        }

        private void comboUNIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) textPRECIO_UNITARIO.Focus();           
        }
        /// <summary>
        /// Quantity, price and bonus each recompute the line when they lose focus, so the subtotal
        /// box follows every edit.
        /// </summary>
        private void textCANTIDAD_Validated(object sender, EventArgs e)
        {
            Control_Linea();
        }
        
        void Control_Linea()
        {
            Control_Sin_IVA();
        }
        /// <summary>
        /// Non-numeric fields become "0", dots are removed as thousands marks and the rest is
        /// parsed; quantity 3, price 200 and bonus 25 give 600, a discount of 150 and a subtotal of
        /// 450. A bonus above 100 shows a message and forces the subtotal box to "0", so
        /// Confirmar_Linea_C refuses the line.
        /// </summary>
        void Control_Sin_IVA()
        {
            if (!Varias.EsNumero(textCANTIDAD.Text)) textCANTIDAD.Text = "0";
            if (!Varias.EsNumero(textPRECIO_UNITARIO.Text)) 
                textPRECIO_UNITARIO.Text = "0";
            if (!Varias.EsNumero(textBONIFICACION.Text)) textBONIFICACION.Text = "0";
            if (!Varias.EsNumero(textIMPORTE_BONIFICACION.Text)) textIMPORTE_BONIFICACION.Text = "0";
            decimal Wcantidad = Convert.ToDecimal(textCANTIDAD.Text.Replace(".", ""));
            decimal Wprecio_unitario = Convert.ToDecimal(textPRECIO_UNITARIO.Text.Replace(".", ""));
            decimal Wbonificacion = Convert.ToDecimal(textBONIFICACION.Text.Replace(".", ""));

            if (Wbonificacion > 100)
            {
                MessageBox.Show("Bonificación no debe superar el 100(Cien) porciento");
                textBONIFICACION.Focus();
                textSUBTOTAL_IVA.Text = "0";
            }
            else
            {
                WSUBTOTAL = 0;
                decimal Wimporte_bonificacion = 0;
                WSUBTOTAL = Wcantidad * Wprecio_unitario;
                if (Wbonificacion > 0)
                {
                    Wimporte_bonificacion = ((WSUBTOTAL * Wbonificacion) / 100);
                    WSUBTOTAL = WSUBTOTAL - Wimporte_bonificacion;
                }
                else
                {
                    Wimporte_bonificacion = 0;
                }
                // Unit 7 shows the quantity with no decimals, any other unit with two.
                if (Convert.ToInt32(comboUNIDAD.SelectedValue) == 7)
                    textCANTIDAD.Text = Wcantidad.ToString("N0");
                else
                    textCANTIDAD.Text = Wcantidad.ToString("N2");
                textPRECIO_UNITARIO.Text = Wprecio_unitario.ToString("N2");
                textBONIFICACION.Text = Wbonificacion.ToString("N2");
                textIMPORTE_BONIFICACION.Text = Wimporte_bonificacion.ToString("N2");
                textSUBTOTAL_IVA.Text = WSUBTOTAL.ToString("N2");

            }
        }

        private void textPRECIO_UNITARIO_Validated(object sender, EventArgs e)
        {
            Control_Linea();
        }

        private void textBONIFICACION_Validated(object sender, EventArgs e)
        {
            Control_Linea();
        }

        private void textODESCRIPCION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) textODETALLE.Focus();
        }

        /// <summary>
        /// With more than one local tribute for the chosen AFIP code, Enter looks up the typed
        /// detail with LIKE '%text%' and takes the first match's detail, rate and key, or sets
        /// WC_TRIBUTO to 0 when none match; with one or none, Enter just moves to the base box.
        /// </summary>
        private void textODETALLE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                if (CantTrib > 1)
                {
                    SqlConnection Wcnn = new SqlConnection(Program.Variables.WBaseMG);
                    string Wcomando = "SELECT ALICUOTA,DESCRIPCION,C_TRIBUTO From T_TRIBUTOS where C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " AND C_TRIBUTO_AFIP =  " + comboTRIBUTO.SelectedValue + " AND DESCRIPCION LIKE @DETALLE";
                    SqlCommand Wcmd = new SqlCommand(Wcomando, Wcnn);
                    Wcmd.Parameters.Add("@DETALLE", SqlDbType.NVarChar).Value = "%" + textODETALLE.Text + "%";
                    SqlDataReader Wdr = null;
                    Wcnn.Open();
                    Wdr = Wcmd.ExecuteReader();
                    if (Wdr.HasRows)
                    {
                        Wdr.Read();
                        textODETALLE.Text = Wdr["DESCRIPCION"].ToString();
                        textOALICUOTA.Text = Convert.ToDecimal(Wdr["ALICUOTA"].ToString()).ToString("N2");
                        WC_TRIBUTO = Convert.ToInt32(Wdr["C_TRIBUTO"].ToString());
                    }
                    else
                        WC_TRIBUTO = 0;
                    Wcnn.Close();
                }
                else
                    textOBASE_IMPONIBLE.Focus();
            }
        }

        private void textIMPORTE_IVA_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves to the rate box; the other keys go through the same numeric filter as the
        /// line fields.
        /// </summary>
        private void textOBASE_IMPONIBLE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) textOALICUOTA.Focus();
            else
            {
                if (e.KeyChar == 8)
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

            System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == currentCulture.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;

        }

        /// <summary>
        /// Enter moves to the amount box, whose Validating check then compares the amount with base
        /// and rate.
        /// </summary>
        private void textOALICUOTA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                textOIMPORTE.Focus();
            }
            else
            {
                if (e.KeyChar == 8)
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

            System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == currentCulture.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;

        }

        private void AgregarOtros_Click(object sender, EventArgs e)
        {
            Carga_Tributos();
        }
        /// <summary>
        /// Adds a tax row only for a numeric amount above zero; the comparison needs only the
        /// value's sign. The row keeps the texts as typed, the AFIP key from the combo and the
        /// local key from WC_TRIBUTO; on success the inputs are cleared and totals refreshed, on
        /// failure they are kept and focus returns to the base box.
        /// </summary>
        void Carga_Tributos()
        {
            if (Varias.EsNumero(textOIMPORTE.Text))
            {
                if (Convert.ToDecimal(textOIMPORTE.Text.Replace(".", "").Replace(",", ".")) > 0)
                {
                    int Wfila = dtOtros.Rows.Add();
                    dtOtros.Rows[Wfila].Cells["ODESCRIPCION"].Value = comboTRIBUTO.Text;
                    dtOtros.Rows[Wfila].Cells["ODETALLE"].Value = textODETALLE.Text;
                    dtOtros.Rows[Wfila].Cells["OBASE_IMPONIBLE"].Value = textOBASE_IMPONIBLE.Text;
                    dtOtros.Rows[Wfila].Cells["OALICUOTA"].Value = textOALICUOTA.Text;
                    dtOtros.Rows[Wfila].Cells["OIMPORTE"].Value = textOIMPORTE.Text;
                    dtOtros.Rows[Wfila].Cells["C_TRIBUTO_AFIP"].Value = comboTRIBUTO.SelectedValue;
                    dtOtros.Rows[Wfila].Cells["C_TRIBUTO"].Value = WC_TRIBUTO;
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
        /// Runs after the base or rate box loses focus: the base is rounded to two places and the
        /// amount is recomputed as base times rate over 100, so 1.000,00 at 3 gives 30,00. A base
        /// of 0 or less zeroes the rate and moves to the amount box for a direct amount; a rate of
        /// 0 leaves the amount at 0,00.
        /// </summary>
        void Control_Linea_Otros()
        {
            decimal WCero = 0;
            if (!Varias.EsNumero(textOBASE_IMPONIBLE.Text)) textOBASE_IMPONIBLE.Text = WCero.ToString("N2");
            if (!Varias.EsNumero(textOALICUOTA.Text)) textOALICUOTA.Text = WCero.ToString("N2");
                decimal WOBASE_IMPONIBLE = decimal.Round(Convert.ToDecimal(textOBASE_IMPONIBLE.Text.Replace(".", "").Replace(".", ",")), 2);
                decimal WOALICUOTA = Convert.ToDecimal(textOALICUOTA.Text.Replace(".", "").Replace(".", ","));
                decimal WOIMPORTE = 0;
                textOALICUOTA.Text = WOALICUOTA.ToString();
                textOBASE_IMPONIBLE.Text = WOBASE_IMPONIBLE.ToString("N2");
                textOIMPORTE.Text = WOIMPORTE.ToString("N2");
                if (WOBASE_IMPONIBLE <= 0)
                {
                    textOALICUOTA.Text = WCero.ToString("N2");
                    textOIMPORTE.Focus();
                }
                else
                {
                    if (WOALICUOTA > 0) WOIMPORTE = decimal.Round(WOBASE_IMPONIBLE * WOALICUOTA / 100, 2);
                    else
                    {
                        return;
                    }
                    textOALICUOTA.Text = WOALICUOTA.ToString();
                    textOBASE_IMPONIBLE.Text = WOBASE_IMPONIBLE.ToString("N2");
                    textOIMPORTE.Text = WOIMPORTE.ToString("N2");
                }
        }
        /// <summary>
        /// Runs when the amount box is validated: with base and rate both 0 the typed amount
        /// stands; otherwise the rounded base times rate over 100 is compared with it, and any
        /// difference zeroes base and rate so the row keeps only the typed amount. Base 1000 at 3
        /// accepts 30 but turns a typed 35 into base 0, rate 0.
        /// </summary>
        void Control_Linea_Otros_Importe()
        {
            decimal WCero = 0;
            if (!Varias.EsNumero(textOIMPORTE.Text)) textOIMPORTE.Text = WCero.ToString("N2");
            if (!Varias.EsNumero(textOBASE_IMPONIBLE.Text)) textOBASE_IMPONIBLE.Text = WCero.ToString("N2");
            if (!Varias.EsNumero(textOALICUOTA.Text)) textOALICUOTA.Text = WCero.ToString("N2");
            decimal WCIMPORTE = 0;
            decimal WOBASE_IMPONIBLE = decimal.Round(Convert.ToDecimal(textOBASE_IMPONIBLE.Text.Replace(".", "").Replace(".", ",")), 2);
            decimal WOALICUOTA = Convert.ToDecimal(textOALICUOTA.Text.Replace(".", "").Replace(".", ","));
            decimal WOIMPORTE = decimal.Round(Convert.ToDecimal(textOIMPORTE.Text.Replace(".", "").Replace(".", ",")), 2);
            textOALICUOTA.Text = WOALICUOTA.ToString();
            textOBASE_IMPONIBLE.Text = WOBASE_IMPONIBLE.ToString("N2");
            textOIMPORTE.Text = WOIMPORTE.ToString("N2");
            if (WOBASE_IMPONIBLE == 0 && WOALICUOTA == 0)
            {
                textOIMPORTE.Text = WOIMPORTE.ToString("N2");
            }
            else
            {
                if (WOALICUOTA > 0) WCIMPORTE = decimal.Round(WOBASE_IMPONIBLE * WOALICUOTA / 100, 2);
                if (WCIMPORTE != WOIMPORTE)
                {
                    textOALICUOTA.Text = WCero.ToString("N2");
                    textOBASE_IMPONIBLE.Text = WCero.ToString("N2");
                }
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

        private void Confirmar_Click(object sender, EventArgs e)
        {
            
        }

        

        private void comboDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                textDOCUMENTO.Focus();
            }
            
        }

        /// <summary>
        /// For document types 80, 86 and 96 only digits, control keys and separators are accepted;
        /// other types accept any key. Enter moves to the name.
        /// </summary>
        private void textDOCUMENTO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                textRAZON_SOCIAL.Focus();
            }
            switch (comboDocumento.SelectedValue.ToString())
            {
                case "80":
                case "86":
                case "96":
                    {
                        if (Char.IsDigit(e.KeyChar))
                        {
                            e.Handled = false;
                        }
                        else
                        {
                            if (Char.IsControl(e.KeyChar))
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
                        }
                    }
                    break;
            }
        }

        private void textDIRECCION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                textLOCALIDAD.Focus();
            }
        }

        private void textLOCALIDAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                comboPcia.Focus();
            }
        }

        private void comboPcia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                textCODIGO.Focus();
            }
        }

        private void textDOCUMENTO_Validated(object sender, EventArgs e)
        {
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textRAZON_SOCIAL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                textDIRECCION.Focus();
            }
        }

        private void comboTRIBUTO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return) textODETALLE.Focus();
        }

        /// <summary>
        /// Looks up the typed code among concepts with FACTURA = 1; on a match the description is
        /// filled and focus moves to it, otherwise frmBConceptos opens modally with the typed text
        /// and its FormClosed handler takes over.
        /// </summary>
        private void textCODIGO_Validated(object sender, EventArgs e)
        {
            if (textCODIGO.Text.Trim() == "") return;
            SqlConnection Wcnn = new SqlConnection(Program.Variables.WBaseMG);
            string Wcomando = "SELECT * From T_CONCEPTOS_FACTURACION where C_CONCEPTO_FACTURACION = @CODIGO AND FACTURA = 1";
            SqlCommand Wcmd = new SqlCommand(Wcomando, Wcnn);
            Wcmd.Parameters.Add("@CODIGO", SqlDbType.NVarChar).Value = textCODIGO.Text.Trim();
            SqlDataReader Wdr = null;
            Wcnn.Open();
            Wdr = Wcmd.ExecuteReader();
            if (Wdr.HasRows)
            {
                Wdr.Read();
                textDESCRIPCION.Text = Wdr["DESCRIPCION"].ToString().Trim();
                textCODIGO.Focus();
                textDESCRIPCION.Focus();
                Wcnn.Close();
            }
            else
            {
                Wcnn.Close();
                frmBConceptos Wbc = new frmBConceptos(textCODIGO.Text);
                Wbc.FormClosed += frmBConceptos_FormClosed;
                Wbc.ShowDialog();
            }
        }

        /// <summary>
        /// Loads a concept by its ID into code and description and moves to quantity; an unknown ID
        /// only returns focus to the code box.
        /// </summary>
        void Cargo_Concepto(int ID_CONCEPTO)
        {
            SqlConnection Wcnn = new SqlConnection(Program.Variables.WBaseMG);
            string Wcomando = "SELECT * From T_CONCEPTOS_FACTURACION where ID_CONCEPTO_FACTURACION = " + ID_CONCEPTO;
            SqlCommand Wcmd = new SqlCommand(Wcomando, Wcnn);
            SqlDataReader Wdr = null;
            Wcnn.Open();
            Wdr = Wcmd.ExecuteReader();
            if (Wdr.HasRows)
            {
                Wdr.Read();
                textCODIGO.Text = Wdr["C_CONCEPTO_FACTURACION"].ToString();
                textDESCRIPCION.Text = Wdr["DESCRIPCION"].ToString();
                textCODIGO.Focus();
                textCANTIDAD.Focus();
            }
            else
            {
                textCODIGO.Focus();
            }
            Wcnn.Close();
        }
        /// <summary>
        /// Program.Variables.WC_Entero carries the concept ID chosen in frmBConceptos; 0 means none
        /// was chosen and focus goes back to the code.
        /// </summary>
        private void frmBConceptos_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.Variables.WC_Entero == 0)
                textCODIGO.Focus();
            else
                Cargo_Concepto(Program.Variables.WC_Entero);            
        }

        private void comboIVA_Validated(object sender, EventArgs e)
        {
            Control_Linea();
        }

        /// <summary>
        /// Condition "1" selects document type 80 and "6" type 86, and the matching client document
        /// for Program.Variables.WC_Entero is read into the number box.
        /// </summary>
        void Cargo_Documento()
        {
            string W_Comando = "";
            SqlConnection W_Conexion = new SqlConnection(Program.Variables.WBaseMG);
            switch (comboCondicionDGI.SelectedValue.ToString())
            {
                case "1":
                    {
                        comboDocumento.SelectedValue = 80;
                        W_Comando = "SELECT * From CLIENTES_DOCUMENTOS where C_CLIENTE = " + Program.Variables.WC_Entero + " AND C_DOCUMENTO = 80";
                    }
                    break;
                case "6":
                    {
                        W_Comando = "SELECT * From CLIENTES_DOCUMENTOS where C_CLIENTE = " + Program.Variables.WC_Entero + " AND C_DOCUMENTO = 86";
                        comboDocumento.SelectedValue = 86;
                    }
                    break;
            }
            SqlCommand W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
            SqlDataReader W_Lector = null;
            W_Conexion.Open();
            W_Lector = W_SqlCommand.ExecuteReader();
            if (W_Lector.HasRows)
            {
                W_Lector.Read();
                textDOCUMENTO.Text = W_Lector["DESCRIPCION"].ToString();
            }
            W_Conexion.Close();
        }

        /// <summary>
        /// Reads the type 80 document of client Program.Variables.WC_Entero into the document
        /// number box.
        /// </summary>
        void Cargo_Direccion()
        {
            string W_Comando = "";
            SqlConnection W_Conexion = new SqlConnection(Program.Variables.WBaseMG);
            W_Comando = "SELECT * From CLIENTES_DOCUMENTOS where C_CLIENTE = " + Program.Variables.WC_Entero + " AND C_DOCUMENTO = 80";
            SqlCommand W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
            SqlDataReader W_Lector = null;
            W_Conexion.Open();
            W_Lector = W_SqlCommand.ExecuteReader();
            if (W_Lector.HasRows)
            {
                W_Lector.Read();
                textDOCUMENTO.Text = W_Lector["DESCRIPCION"].ToString();
            }
            W_Conexion.Close();
        }
        /// <summary>
        /// Program.Variables.WCodigoF holds rows split by '|' and columns split by ';'; column 1
        /// equal to "C" adds a concept line by the ID in column 2, anything else adds a tax row
        /// whose amount comes from column 1. Each row needs at least three columns.
        /// </summary>
        private void frmImportes_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.Variables.WCodigoF == "") return;
            int Wcont = 0;
            char separador1 = '|';
            string Ws = Program.Variables.WCodigoF;
            string[] wrenglon = Ws.Split(separador1);
            foreach (var renglon in wrenglon)
            {
                char separador = ';';
                string[] wcolumna = renglon.Split(separador);
                if (wcolumna[1] == "C")
                {
                    //--Concepto--
                    string Waux = wcolumna[1];
                    string Wid = wcolumna[2];
                    SqlConnection Wcnn = new SqlConnection(Program.Variables.WBaseMG);
                    string Wcomando = "SELECT * From T_CONCEPTOS_FACTURACION WHERE ID_CONCEPTO_FACTURACION = @ID";
                    SqlCommand Wcmd = new SqlCommand(Wcomando, Wcnn);
                    Wcmd.Parameters.AddWithValue("@ID", Wid);
                    SqlDataReader Wdr = null;
                    Wcnn.Open();
                    Wdr = Wcmd.ExecuteReader();
                    Wdr.Read();

                    textCODIGO.Text = Wdr["C_CONCEPTO_FACTURACION"].ToString();
                    textDESCRIPCION.Text = Wdr["DESCRIPCION"].ToString();
                    textCANTIDAD.Text = "1";
                    textPRECIO_UNITARIO.Text = Waux;
                    textBONIFICACION.Text = "0";
                    textIMPORTE_BONIFICACION.Text = "0";
                    textSUBTOTAL_IVA.Text = "0";

                    Wcnn.Close();
                    Control_Linea();
                    // The concept row goes through the same recompute-and-confirm path as a typed
                    // line.
                    Confirmar_Linea_C();
                    Wcont += 1;
                }
                else
                {
                    //--Tributo--
                    string Waux = wcolumna[1];
                    string Wid = wcolumna[2];
                    SqlConnection Wcnn = new SqlConnection(Program.Variables.WBaseMG);
                    string Wcomando = "SELECT * From T_FACTURAS_TRIBUTOS WHERE C_TRIBUTO = @ID";
                    SqlCommand Wcmd = new SqlCommand(Wcomando, Wcnn);
                    Wcmd.Parameters.AddWithValue("@ID", Wid);
                    SqlDataReader Wdr = null;
                    Wcnn.Open();
                    Wdr = Wcmd.ExecuteReader();
                    Wdr.Read();
                    comboTRIBUTO.SelectedValue = Convert.ToInt16(Wdr["C_TRIBUTO"]);
                    textOIMPORTE.Text = Convert.ToDecimal(Waux).ToString("N2");
                    // The tax row goes through Carga_Tributos, so the amount must be above zero to
                    // be added.
                    Carga_Tributos();
                }
            }

        }

        /// <summary>
        /// Each ASUNTOS_A_FACTURAR row for this asunto and party becomes a line with quantity 1
        /// priced at IMPORTE, through Control_Linea and Confirmar_Linea_C, so rows with a zero
        /// amount are dropped.
        /// </summary>
        void Tomar_Concepto_Asuntos()
        {
            string W_Comando = "";
            SqlConnection W_Conexion = new SqlConnection(Program.Variables.WBaseMG);
            W_Comando = "SELECT ASUNTOS_A_FACTURAR.IMPORTE, T_CONCEPTOS_FACTURACION.* from ASUNTOS_A_FACTURAR, T_CONCEPTOS_FACTURACION WHERE ASUNTOS_A_FACTURAR.ID_CONCEPTO_A_FACTURAR = " +
                            "T_CONCEPTOS_FACTURACION.ID_CONCEPTO_FACTURACION AND C_ASUNTO = " + WC_ASUNTO + " AND ID_PARTE = " + WParte;
            SqlCommand W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
            SqlDataReader W_Lector = null;
            W_Conexion.Open();
            W_Lector = W_SqlCommand.ExecuteReader();
            while (W_Lector.Read())
            {
                textCODIGO.Text = W_Lector["C_CONCEPTO_FACTURACION"].ToString();
                textDESCRIPCION.Text = W_Lector["DESCRIPCION"].ToString();
                textCANTIDAD.Text = "1";
                textPRECIO_UNITARIO.Text = Convert.ToDecimal(W_Lector["IMPORTE"].ToString()).ToString("N2");
                textBONIFICACION.Text = "0";
                textIMPORTE_BONIFICACION.Text = "0";
                textSUBTOTAL_IVA.Text = "0";
                Control_Linea();
                Confirmar_Linea_C();
            }
            W_Conexion.Close();
        }
        /// <summary>
        /// Copies the asunto's stored tax rows for this party straight into dtOtros with their
        /// base, rate and amount, then refreshes totals.
        /// </summary>
        void Tomar_Asuntos_Tributos()
        {
            string W_Comando = "";
            SqlConnection W_Conexion = new SqlConnection(Program.Variables.WBaseMG);
            W_Comando = "SELECT ASUNTOS_A_FACTURAR_TRIBUTOS.BASE_IMPONIBLE, ASUNTOS_A_FACTURAR_TRIBUTOS.ALICUOTA, ASUNTOS_A_FACTURAR_TRIBUTOS.IMPORTE, T_TRIBUTOS.DESCRIPCION, T_TRIBUTOS_AFIP.DESCRIPCION AS DESCRIP_AFIP, T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP, T_TRIBUTOS.C_TRIBUTO from ASUNTOS_A_FACTURAR_TRIBUTOS, T_TRIBUTOS, T_TRIBUTOS_AFIP WHERE " +
                         "ASUNTOS_A_FACTURAR_TRIBUTOS.C_TRIBUTO = T_TRIBUTOS.C_TRIBUTO AND T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP = T_TRIBUTOS.C_TRIBUTO_AFIP AND C_ASUNTO = " + WC_ASUNTO + " AND ID_PARTE = " + WParte;
            SqlCommand W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
            SqlDataReader W_Lector = null;
            W_Conexion.Open();
            W_Lector = W_SqlCommand.ExecuteReader();
            while (W_Lector.Read())
            {
                int Wfila = dtOtros.Rows.Add();
                dtOtros.Rows[Wfila].Cells["ODESCRIPCION"].Value = W_Lector["DESCRIP_AFIP"].ToString();
                dtOtros.Rows[Wfila].Cells["ODETALLE"].Value = W_Lector["DESCRIPCION"].ToString();
                dtOtros.Rows[Wfila].Cells["OBASE_IMPONIBLE"].Value = Convert.ToDecimal(W_Lector["BASE_IMPONIBLE"].ToString()).ToString("N2");
                dtOtros.Rows[Wfila].Cells["OALICUOTA"].Value = Convert.ToDecimal(W_Lector["ALICUOTA"].ToString());
                dtOtros.Rows[Wfila].Cells["OIMPORTE"].Value = Convert.ToDecimal(W_Lector["IMPORTE"].ToString()).ToString("N2");
                dtOtros.Rows[Wfila].Cells["C_TRIBUTO_AFIP"].Value = W_Lector["C_TRIBUTO_AFIP"].ToString();
                dtOtros.Rows[Wfila].Cells["C_TRIBUTO"].Value = W_Lector["C_TRIBUTO"].ToString();

            }
            Control_Total();
            W_Conexion.Close();

        }
        /// <summary>
        /// Reloads the budget's tax rows; the amount is recomputed from base and rate and not read
        /// from the table, so base 1000 at 2,5 shows 25,00 and a rate of 0 gives 0. A row with no
        /// matching local tribute gets C_TRIBUTO "0".
        /// </summary>
        void Tomar_Tributos()
        {
            string W_Comando = "";
            SqlConnection W_Conexion = new SqlConnection(Program.Variables.WBaseMG);
            W_Comando = "SELECT PRESUPUESTOS_OTROS_TRIBUTOS.BASE_IMPONIBLE, PRESUPUESTOS_OTROS_TRIBUTOS.ALICUOTA AS ALI, PRESUPUESTOS_OTROS_TRIBUTOS.DETALLE AS DET," +
                        " PRESUPUESTOS_OTROS_TRIBUTOS.C_TRIBUTO_AFIP AS TRIB_AFIP, T_TRIBUTOS.*, T_TRIBUTOS_AFIP.DESCRIPCION AS DESCRIP_AFIP from " +
                        " PRESUPUESTOS_OTROS_TRIBUTOS " +
                        " LEFT JOIN " +
                        " T_TRIBUTOS_AFIP ON T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP=PRESUPUESTOS_OTROS_TRIBUTOS.C_TRIBUTO_AFIP " +
                        " LEFT JOIN " +
                        " T_TRIBUTOS ON T_TRIBUTOS.C_TRIBUTO=PRESUPUESTOS_OTROS_TRIBUTOS.C_TRIBUTO " +
                        " WHERE C_PRESUPUESTO = " + WNumero;
            SqlCommand W_SqlCommand = new SqlCommand(W_Comando, W_Conexion);
            SqlDataReader W_Lector = null;
            W_Conexion.Open();
            W_Lector = W_SqlCommand.ExecuteReader();
            while (W_Lector.Read())
            {
                int Wfila = dtOtros.Rows.Add();
                dtOtros.Rows[Wfila].Cells["ODESCRIPCION"].Value = W_Lector["DESCRIP_AFIP"].ToString();
                dtOtros.Rows[Wfila].Cells["ODETALLE"].Value = W_Lector["DET"].ToString();
                dtOtros.Rows[Wfila].Cells["OBASE_IMPONIBLE"].Value = Convert.ToDecimal(W_Lector["BASE_IMPONIBLE"].ToString()).ToString("N2");
                dtOtros.Rows[Wfila].Cells["OALICUOTA"].Value = Convert.ToDecimal(W_Lector["ALI"].ToString()).ToString("N2");
                decimal Wimporte = 0;
                if (Convert.ToDecimal(W_Lector["ALI"].ToString()) > 0) Wimporte = (Convert.ToDecimal(W_Lector["BASE_IMPONIBLE"].ToString())) * Convert.ToDecimal(W_Lector["ALI"].ToString()) / 100;

                dtOtros.Rows[Wfila].Cells["OIMPORTE"].Value = Wimporte.ToString("N2");
                dtOtros.Rows[Wfila].Cells["C_TRIBUTO_AFIP"].Value = W_Lector["TRIB_AFIP"].ToString();
                if (W_Lector["C_TRIBUTO"].ToString() == "") dtOtros.Rows[Wfila].Cells["C_TRIBUTO"].Value = "0";
                else dtOtros.Rows[Wfila].Cells["C_TRIBUTO"].Value = W_Lector["C_TRIBUTO"].ToString();

            }
            Control_Total();
            W_Conexion.Close();

        }
        /// <summary>
        /// Same numeric filter as the other amount boxes, with no special handling of Enter.
        /// </summary>
        private void textIMPORTE_BONIFICACION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }
            System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == currentCulture.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// On right-click the menu items are hidden, and they are shown again only when the click
        /// lands on a row; that row is selected and its index kept for Modificar and Borrar.
        /// </summary>
        private void dtMov_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Modificar.Visible = false;
                Borrar.Visible = false;
                DataGridView.HitTestInfo hit = dtMov.HitTest(e.X, e.Y);
                dtMov.ClearSelection();
                if (hit.RowIndex < 0) return;
                dtMov.Rows[hit.RowIndex].Selected = true;
                WRenglon_Index = hit.RowIndex;
                Modificar.Visible = true;
                Borrar.Visible = true;
            }
        }

        /// <summary>
        /// Moves the chosen line back into the entry fields and removes it from the grid; it must
        /// be confirmed again with Agregar. The unit combo keeps its current value, and the totals
        /// drop the removed line at once.
        /// </summary>
        private void Modificar_Click(object sender, EventArgs e)
        {
            if (WRenglon_Index < 0) return;
            textCODIGO.Text = dtMov.Rows[WRenglon_Index].Cells["CODIGO"].Value.ToString();
            textDESCRIPCION.Text = dtMov.Rows[WRenglon_Index].Cells["DESCRIPCION"].Value.ToString();
            textCANTIDAD.Text = dtMov.Rows[WRenglon_Index].Cells["CANTIDAD"].Value.ToString();
            textPRECIO_UNITARIO.Text = dtMov.Rows[WRenglon_Index].Cells["PRECIO_UNITARIO"].Value.ToString();
            textBONIFICACION.Text = dtMov.Rows[WRenglon_Index].Cells["BONIFICACION"].Value.ToString();
            textIMPORTE_BONIFICACION.Text = dtMov.Rows[WRenglon_Index].Cells["IMPORTE_BONIFICACION"].Value.ToString();
            textSUBTOTAL_IVA.Text = dtMov.Rows[WRenglon_Index].Cells["SUBTOTAL"].Value.ToString();
            dtMov.Rows.RemoveAt(WRenglon_Index);
            WRenglon_Index = -1;
            Control_Total();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            if (WRenglon_Index < 0) return;
            dtMov.Rows.RemoveAt(WRenglon_Index);
            WRenglon_Index = -1;
            Control_Total();
        }

        /// <summary>
        /// Same right-click selection as dtMov_MouseDown, for the tax grid and its own index.
        /// </summary>
        private void dtOtros_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ModificarOT.Visible = false;
                BorrarOT.Visible = false;
                DataGridView.HitTestInfo hit = dtOtros.HitTest(e.X, e.Y);
                dtOtros.ClearSelection();
                if (hit.RowIndex < 0) return;
                dtOtros.Rows[hit.RowIndex].Selected = true;
                WRenglon_IndexOT = hit.RowIndex;
                ModificarOT.Visible = true;
                BorrarOT.Visible = true;
            }
        }
        
        /// <summary>
        /// The combo is set first because its change handlers overwrite detail and rate from
        /// T_TRIBUTOS; the row's own values are written afterwards so they win, and WC_TRIBUTO is
        /// restored so re-adding keeps the local link.
        /// </summary>
        private void ModificarOT_Click(object sender, EventArgs e)
        {
            if (WRenglon_IndexOT < 0) return;
            comboTRIBUTO.SelectedValue = dtOtros.Rows[WRenglon_IndexOT].Cells["C_TRIBUTO_AFIP"].Value;
            textODETALLE.Text = dtOtros.Rows[WRenglon_IndexOT].Cells["ODETALLE"].Value.ToString();
            textOBASE_IMPONIBLE.Text = dtOtros.Rows[WRenglon_IndexOT].Cells["OBASE_IMPONIBLE"].Value.ToString();
            textOALICUOTA.Text = dtOtros.Rows[WRenglon_IndexOT].Cells["OALICUOTA"].Value.ToString();
            textOIMPORTE.Text = dtOtros.Rows[WRenglon_IndexOT].Cells["OIMPORTE"].Value.ToString();
            WC_TRIBUTO=Convert.ToInt32(dtOtros.Rows[WRenglon_IndexOT].Cells["C_TRIBUTO"].Value);
            dtOtros.Rows.RemoveAt(WRenglon_IndexOT);
            WRenglon_IndexOT = -1;
            Control_Total();
        }

        private void BorrarOT_Click(object sender, EventArgs e)
        {
            if (WRenglon_IndexOT < 0) return;
            dtOtros.Rows.RemoveAt(WRenglon_IndexOT);
            WRenglon_IndexOT = -1;
            Control_Total();
        }

        /// <summary>
        /// Reloads the document type list for the tax condition: 2, 5 and 6 offer 80, 86, 87, 94
        /// and 96 and select 96; 8 and 9 offer 94 and 91 and select 94; any other condition offers
        /// only 80.
        /// </summary>
        private void comboCondicionDGI_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboCondicionDGI.SelectedValue.ToString()=="System.Data.DataRowView") return;
            switch (Convert.ToInt32(comboCondicionDGI.SelectedValue.ToString()))
            {
                case 2:
                case 5:
                case 6:
                    {
                        Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80 OR C_DOCUMENTO = 86 OR C_DOCUMENTO = 87 OR C_DOCUMENTO = 94  OR C_DOCUMENTO = 96 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                        comboDocumento.SelectedValue = 96;
                    }
                    break;
                case 8:
                case 9:
                    {
                        Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 94 OR C_DOCUMENTO = 91 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                        comboDocumento.SelectedValue = 94;
                    }
                    break;
                default:
                    {
                        Varias.Cargo_Combo(comboDocumento, "SELECT C_DOCUMENTO AS C_ID, DESCRIPCION FROM T_DOCUMENTOS WHERE C_DOCUMENTO = 80 ORDER BY DESCRIPCION", "T_DOCUMENTOS");
                        comboDocumento.SelectedValue = 80;
                    }
                    break;
            }
        }

        /// <summary>
        /// Requires a name and at least one line, then saves the header through InsertarPresupuesto
        /// with an output key, replaces the detail and tax rows, clears the form and closes it.
        /// </summary>
        private void ConfirmarF_Click(object sender, EventArgs e)
        {
            if (textRAZON_SOCIAL.Text.Trim() == "")
            {
                MessageBox.Show("Debe cargar una razón social");
                textRAZON_SOCIAL.Focus();
            }
            else
            {
                if (dtMov.Rows.Count == 0)
                {
                    MessageBox.Show("Debe ingresar al menos un movimiento");
                    textCODIGO.Focus();
                }
                else
                {
                    SqlConnection Wcnn = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand Wcmd = new SqlCommand("InsertarPresupuesto", Wcnn);
                    // @C_PRESUPUESTO carries the budget being edited, or 0 for a new one; only a
                    // new budget reads its key back from @ID_PRESUPUESTO.
                    Wcmd.Parameters.Add("@ID_PRESUPUESTO", SqlDbType.Int).Direction = ParameterDirection.Output;
                    if (WTipo == "INGRESO")
                        Wcmd.Parameters.Add("@C_PRESUPUESTO", SqlDbType.Int).Value = WNumero;
                    else
                        Wcmd.Parameters.Add("@C_PRESUPUESTO", SqlDbType.Int).Value = 0;
                    // The date is read back from the picker's text with the current culture.
                    DateTime WFECHA_FACTURA = Convert.ToDateTime(FComprobante.Text);
                    Wcmd.Parameters.Add("@C_DATOS_FACTURACION", SqlDbType.Int).Value = WC_DATOS_FACTURACION;
                    Wcmd.Parameters.Add("@FECHA", SqlDbType.DateTime).Value = WFECHA_FACTURA;
                    Wcmd.Parameters.Add("@C_NOTARIO", SqlDbType.Int).Value = WC_NOTARIO;
                    Wcmd.Parameters.Add("@C_TIPO_AFIP", SqlDbType.NVarChar).Value = WTipoComprobante;
                    Wcmd.Parameters.Add("@C_CONCEPTO_AFIP", SqlDbType.NVarChar).Value = WC_CONCEPTO_AFIP;
                    Wcmd.Parameters.Add("@PUNTO_VENTA", SqlDbType.Int).Value = Convert.ToInt32(lPuntoVenta.Text);
                    Wcmd.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_CLIENTE;
                    Wcmd.Parameters.Add("@RAZON_SOCIAL", SqlDbType.NVarChar).Value = textRAZON_SOCIAL.Text;
                    Wcmd.Parameters.Add("@DIRECCION", SqlDbType.NVarChar).Value = textDIRECCION.Text;
                    Wcmd.Parameters.Add("@LOCALIDAD", SqlDbType.NVarChar).Value = textLOCALIDAD.Text;
                    Wcmd.Parameters.Add("@C_PROVINCIA", SqlDbType.Int).Value = Convert.ToInt32(comboPcia.SelectedValue);
                    Wcmd.Parameters.Add("@C_DOCUMENTO", SqlDbType.Int).Value = Convert.ToInt32(comboDocumento.SelectedValue);
                    // Hyphens are removed from the document number before saving.
                    Wcmd.Parameters.Add("@NRO_DOCUMENTO", SqlDbType.NVarChar).Value = textDOCUMENTO.Text.Replace("-", "");
                    Wcmd.Parameters.Add("@SUBTOTAL", SqlDbType.Money).Value = dtTotales.Rows[0].Cells["TTOTAL"].Value;
                    Wcmd.Parameters.Add("@TRIBUTOS", SqlDbType.Money).Value = dtTotales.Rows[1].Cells["TTOTAL"].Value;
                    Wcmd.Parameters.Add("@TOTAL", SqlDbType.Money).Value = dtTotales.Rows[2].Cells["TTOTAL"].Value;
                    Wcmd.Parameters.Add("@C_CONDICION_DGI", SqlDbType.Int).Value = Convert.ToInt32(comboCondicionDGI.SelectedValue);
                    Wcmd.Parameters.Add("@OBSERVACION", SqlDbType.Text).Value = textOBSERVACION.Text.Trim();

                    Wcnn.Open();
                    Wcmd.CommandType = CommandType.StoredProcedure;
                    Wcmd.ExecuteNonQuery();
                    if (WTipo != "INGRESO")
                        WID_PRESUPUESTO = Convert.ToInt32(Wcmd.Parameters["@ID_PRESUPUESTO"].Value);
                    Wcnn.Close();
                    // When editing, the old detail, rate, other-tax and error rows are deleted
                    // before the current grids are reinserted under the same key.
                    if (WTipo == "INGRESO")
                    {
                        WID_PRESUPUESTO = WNumero;
                        Wcnn = new SqlConnection(Program.Variables.WBaseMG);
                        string Wcomando = "DELETE FROM PRESUPUESTOS_DETALLE WHERE C_PRESUPUESTO = " + WID_PRESUPUESTO;
                        Wcmd = new SqlCommand(Wcomando, Wcnn);
                        Wcnn.Open();
                        Wcmd.ExecuteNonQuery();
                        Wcnn.Close();
                        Wcomando = "DELETE FROM PRESUPUESTOS_ALICUOTA WHERE C_PRESUPUESTO = " + WID_PRESUPUESTO;
                        Wcmd = new SqlCommand(Wcomando, Wcnn);
                        Wcnn.Open();
                        Wcmd.ExecuteNonQuery();
                        Wcnn.Close();
                        Wcomando = "DELETE FROM PRESUPUESTOS_OTROS_TRIBUTOS WHERE C_PRESUPUESTO = " + WID_PRESUPUESTO;
                        Wcmd = new SqlCommand(Wcomando, Wcnn);
                        Wcnn.Open();
                        Wcmd.ExecuteNonQuery();
                        Wcnn.Close();
                        Wcomando = "DELETE FROM PRESUPUESTOS_ERROR WHERE C_PRESUPUESTO = " + WID_PRESUPUESTO;
                        Wcmd = new SqlCommand(Wcomando, Wcnn);
                        Wcnn.Open();
                        Wcmd.ExecuteNonQuery();
                        Wcnn.Close();
                    }
                    foreach (DataGridViewRow Wfila in dtMov.Rows)
                    {
                        // Lines with both subtotal and discount at 0, such as act placeholders
                        // never priced, are not saved.
                        if (Convert.ToDecimal(Wfila.Cells["SUBTOTAL"].Value.ToString()) != 0 || Convert.ToDecimal(Wfila.Cells["IMPORTE_BONIFICACION"].Value.ToString()) != 0)
                        {
                            Wcnn = new SqlConnection(Program.Variables.WBaseMG);
                            Wcmd = new SqlCommand("InsertarPresupuesto_Detalle", Wcnn);
                            Wcmd.Parameters.Add("@C_PRESUPUESTO", SqlDbType.Int).Value = WID_PRESUPUESTO;
                            Wcmd.Parameters.Add("@CODIGO", SqlDbType.NVarChar).Value = Wfila.Cells["CODIGO"].Value.ToString();
                            Wcmd.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = Wfila.Cells["DESCRIPCION"].Value.ToString();
                            Wcmd.Parameters.Add("@C_UNIDAD_MEDIDA", SqlDbType.Int).Value = Wfila.Cells["C_UNIDAD_MEDIDA"].Value.ToString(); ;
                            Wcmd.Parameters.Add("@CANTIDAD", SqlDbType.Float).Value = Wfila.Cells["CANTIDAD"].Value;
                            Wcmd.Parameters.Add("@PRECIO_UNITARIO", SqlDbType.Money).Value = Wfila.Cells["PRECIO_UNITARIO"].Value;
                            Wcmd.Parameters.Add("@BONIFICACION", SqlDbType.Float).Value = Wfila.Cells["BONIFICACION"].Value;
                            Wcmd.Parameters.Add("@IMPORTE_BONIFICACION", SqlDbType.Money).Value = Wfila.Cells["IMPORTE_BONIFICACION"].Value;
                            Wcmd.Parameters.Add("@SUBTOTAL", SqlDbType.Money).Value = Wfila.Cells["SUBTOTAL"].Value;
                            Wcnn.Open();
                            Wcmd.CommandType = CommandType.StoredProcedure;
                            Wcmd.ExecuteNonQuery();
                            Wcnn.Close();
                        }
                    }
                    foreach (DataGridViewRow Wfila in dtOtros.Rows)
                    {
                        // Tax rows with a zero amount, such as the unpriced rows from
                        // Cargo_Grilla_Sin_Datos, are not saved.
                        if (Convert.ToDecimal(Wfila.Cells["OIMPORTE"].Value) != 0)
                        {
                            string Wcomando = "INSERT INTO PRESUPUESTOS_OTROS_TRIBUTOS (C_PRESUPUESTO, C_TRIBUTO_AFIP, C_TRIBUTO, DETALLE, ALICUOTA, BASE_IMPONIBLE, IMPORTE) VALUES (" +
                                                                                    "@C_PRESUPUESTO, @C_TRIBUTO_AFIP, @C_TRIBUTO, @DETALLE, @ALICUOTA, @BASE_IMPONIBLE, @IMPORTE)";
                            Wcmd = new SqlCommand(Wcomando, Wcnn);
                            Wcmd.Parameters.Add("@C_PRESUPUESTO", SqlDbType.Int);
                            Wcmd.Parameters.Add("@C_TRIBUTO_AFIP", SqlDbType.Int);
                            Wcmd.Parameters.Add("@C_TRIBUTO", SqlDbType.Int);
                            Wcmd.Parameters.Add("@DETALLE", SqlDbType.Text);
                            Wcmd.Parameters.Add("@ALICUOTA", SqlDbType.Decimal);
                            Wcmd.Parameters.Add("@BASE_IMPONIBLE", SqlDbType.Money);
                            Wcmd.Parameters.Add("@IMPORTE", SqlDbType.Money);

                            Wcmd.Parameters["@C_PRESUPUESTO"].Value = WID_PRESUPUESTO;
                            Wcmd.Parameters["@C_TRIBUTO_AFIP"].Value = Wfila.Cells["C_TRIBUTO_AFIP"].Value;
                            Wcmd.Parameters["@C_TRIBUTO"].Value = Wfila.Cells["C_TRIBUTO"].Value;
                            Wcmd.Parameters["@DETALLE"].Value = Wfila.Cells["ODETALLE"].Value.ToString();
                            Wcmd.Parameters["@ALICUOTA"].Value = Wfila.Cells["OALICUOTA"].Value;
                            Wcmd.Parameters["@BASE_IMPONIBLE"].Value = Wfila.Cells["OBASE_IMPONIBLE"].Value;
                            Wcmd.Parameters["@IMPORTE"].Value = Wfila.Cells["OIMPORTE"].Value;
                            Wcnn.Open();
                            Wcmd.ExecuteNonQuery();
                            Wcnn.Close();
                        }
                    }
                    dtMov.Rows.Clear();
                    dtOtros.Rows.Clear();
                    textDOCUMENTO.Text = "";
                    textRAZON_SOCIAL.Text = "";
                    textDOCUMENTO.Text = "";
                    textLOCALIDAD.Text = "";
                    textDOCUMENTO.Focus();
                    Limpio_linea();
                    this.Close();
                }

            }
        }

        /// <summary>
        /// Marking Enter as handled keeps the multiline box from inserting a line break; focus
        /// moves to the next visible field.
        /// </summary>
        private void textDESCRIPCION_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                if (textCANTIDAD.Visible) textCANTIDAD.Focus();
                else
                    if (comboUNIDAD.Visible) comboUNIDAD.Focus(); else textPRECIO_UNITARIO.Focus();
            }
        }

        /// <summary>
        /// When the text is wider than the box and the box is still one line high, it grows by one
        /// line and gets a vertical scroll bar; it grows only once, and Limpio_linea restores it.
        /// </summary>
        private void textDESCRIPCION_TextChanged(object sender, EventArgs e)
        {
            if (TextRenderer.MeasureText(textDESCRIPCION.Text, textDESCRIPCION.Font).Width > textDESCRIPCION.Width)
            {
                if (textDESCRIPCION.Height == textCANTIDAD.Height)
                {
                    textDESCRIPCION.Height = textDESCRIPCION.Height + textCANTIDAD.Height;
                    textDESCRIPCION.ScrollBars = ScrollBars.Vertical;
                }
            }
        }

        /// <summary>
        /// Same Enter routing as the KeyPress handler, done on KeyDown.
        /// </summary>
        private void textDESCRIPCION_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (textCANTIDAD.Visible) textCANTIDAD.Focus();
                else
                    if (comboUNIDAD.Visible) comboUNIDAD.Focus(); else textPRECIO_UNITARIO.Focus();
            }
        }

        private void comboTRIBUTO_SelectedIndexChanged(object sender, EventArgs e)
        {
            DATOS_FACTURACION_TRIBUTOS();
        }
        /// <summary>
        /// Reads the local tributes for this billing setting and the chosen AFIP code: the first
        /// fills detail and rate, and CantTrib counts all of them (three rows give 3). With none,
        /// CantTrib is 0 and the boxes keep their text; WC_TRIBUTO is not changed here.
        /// </summary>
        void DATOS_FACTURACION_TRIBUTOS()
        {
            if (comboTRIBUTO.SelectedValue.ToString() == "System.Data.DataRowView") return;
            SqlConnection Wcnn = new SqlConnection(Program.Variables.WBaseMG);
            string Wcomando = "SELECT ALICUOTA, DESCRIPCION From T_TRIBUTOS where C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " AND C_TRIBUTO_AFIP =  " + comboTRIBUTO.SelectedValue;
            SqlCommand Wcmd = new SqlCommand(Wcomando, Wcnn);
            SqlDataReader Wdr = null;
            Wcnn.Open();
            Wdr = Wcmd.ExecuteReader();
            CantTrib = 0;
            if (Wdr.HasRows)
            {
                CantTrib = 1;
                Wdr.Read();
                textODETALLE.Text = Wdr["DESCRIPCION"].ToString();
                textOALICUOTA.Text = Convert.ToDecimal(Wdr["ALICUOTA"].ToString()).ToString("N2");
                while (Wdr.Read())
                {
                    CantTrib += 1;
                }
            }
            Wcnn.Close();
        }

        private void comboTRIBUTO_SelectedValueChanged(object sender, EventArgs e)
        {
            DATOS_FACTURACION_TRIBUTOS();
        }

        private void textOIMPORTE_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves to the add button, and leaving the box runs Control_Linea_Otros_Importe
        /// through its Validating event.
        /// </summary>
        private void textOIMPORTE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                AgregarOtros.Focus();
            }
            else
            {
                if (e.KeyChar == 8)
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
            System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == currentCulture.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Opens the tax calculation window, owned by this form and kept on top, without blocking
        /// this form; the billing setting key is passed twice.
        /// </summary>
        private void MImpuestos_Click(object sender, EventArgs e)
        {
            frmCImpuestos WfrmCImpuestos = new frmCImpuestos(WC_ASUNTO, WC_DATOS_FACTURACION, WC_DATOS_FACTURACION);
            WfrmCImpuestos.TopMost = true;
            WfrmCImpuestos.Show(this);
        }

        /// <summary>
        /// Only the price column is handled: a numeric price is parsed with dots removed and the
        /// line is recomputed from the row's quantity and bonus; "1.500,00" with quantity 2 and 10
        /// percent gives 3000, discount 300 and subtotal 2700. A non-numeric price zeroes price and
        /// subtotal. Totals refresh either way.
        /// </summary>
        private void dtMov_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            switch (this.dtMov.Columns[e.ColumnIndex].Name)
            {
                case "PRECIO_UNITARIO":
                    if (Varias.EsNumero(dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value.ToString()))
                    {
                        dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value = Convert.ToDecimal(dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value.ToString().Replace(".", "").Replace(".", ","));
                        decimal Wcant_Grilla = Convert.ToDecimal(dtMov.Rows[e.RowIndex].Cells["CANTIDAD"].Value.ToString().Replace(".", ""));
                        decimal Wbonif_Grilla = Convert.ToDecimal(dtMov.Rows[e.RowIndex].Cells["BONIFICACION"].Value.ToString().Replace(".", ""));
                        decimal Wsub_Grilla = Convert.ToDecimal(dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value) * Wcant_Grilla;
                        decimal Wimp_Bonif_Grilla = (Wsub_Grilla * Wbonif_Grilla) / 100;
                        dtMov.Rows[e.RowIndex].Cells["IMPORTE_BONIFICACION"].Value = Wimp_Bonif_Grilla;
                        dtMov.Rows[e.RowIndex].Cells["SUBTOTAL"].Value = Wsub_Grilla - Wimp_Bonif_Grilla;
                    }
                    else
                    {
                        MessageBox.Show("Importe erroneo" + Environment.NewLine + "Ingreselo nuevamente");
                        dtMov.Rows[e.RowIndex].Cells["PRECIO_UNITARIO"].Value = Convert.ToDecimal("0");
                        dtMov.Rows[e.RowIndex].Cells["SUBTOTAL"].Value = Convert.ToDecimal("0");
                    }
                    Control_Total();
                    break;
            }
        }

        /// <summary>
        /// Commits the edit as soon as the cell becomes dirty, so the cell's Value already holds
        /// the typed text when dtMov_CellValidating reads it.
        /// </summary>
        private void dtMov_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtMov.IsCurrentCellDirty)
            {
                dtMov.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Attaches the numeric filter to the grid's text editor; it is added each time editing
        /// starts in a text column.
        /// </summary>
        private void dtMov_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox Wtxt = e.Control as TextBox;
            if (Wtxt != null)
            {
                Wtxt.KeyPress += new KeyPressEventHandler(txtbox_KeyPress);
            }
        }
        /// <summary>
        /// Same numeric filter as the entry boxes, for cells being edited in dtMov.
        /// </summary>
        void txtbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
                e.Handled = false;
            }
            System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == currentCulture.NumberFormat.NumberDecimalSeparator)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void dtMov_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Never cancels; it only normalizes the amount, base and rate boxes.
        /// </summary>
        private void textOIMPORTE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control_Linea_Otros_Importe();
        }

        /// <summary>
        /// Changing the act rebuilds both grids from scratch, so lines already entered are
        /// discarded.
        /// </summary>
        private void ComboActos_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cargo_Grilla_Sin_Datos();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In dtMov only PRECIO_UNITARIO and BONIFICACION are editable and SUBTOTAL is hidden;
        /// dtOtros is read-only and dtTotales is disabled. Both Borrar items start hidden and are
        /// shown by the right-click handlers; textCODIGO, textCANTIDAD, textPRECIO_UNITARIO,
        /// textBONIFICACION, textOBASE_IMPONIBLE and textOALICUOTA run their checks on Validated,
        /// and textOIMPORTE on Validating.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPresupuesto));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.Modificar = new ToolStripMenuItem();
            this.Borrar = new ToolStripMenuItem();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.ModificarOT = new ToolStripMenuItem();
            this.BorrarOT = new ToolStripMenuItem();
            this.BCliente = new ToolStrip();
            this.ConfirmarF = new ToolStripButton();
            this.toolStripLabel1 = new ToolStripLabel();
            this.ComboActos = new ToolStripComboBox();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Salir = new ToolStripButton();
            this.MImpuestos = new ToolStripButton();
            this.dtMov = new DataGridView();
            this.CODIGO = new DataGridViewTextBoxColumn();
            this.DESCRIPCION = new DataGridViewTextBoxColumn();
            this.CANTIDAD = new DataGridViewTextBoxColumn();
            this.UNIDAD = new DataGridViewTextBoxColumn();
            this.C_UNIDAD_MEDIDA = new DataGridViewTextBoxColumn();
            this.PRECIO_UNITARIO = new DataGridViewTextBoxColumn();
            this.BONIFICACION = new DataGridViewTextBoxColumn();
            this.IMPORTE_BONIFICACION = new DataGridViewTextBoxColumn();
            this.SUBTOTAL = new DataGridViewTextBoxColumn();
            this.C_CONDICION_DGI = new DataGridViewTextBoxColumn();
            this.textOBSERVACION = new TextBox();
            this.panelTributo = new Panel();
            this.comboTRIBUTO = new ComboBox();
            this.textOALICUOTA = new TextBox();
            this.AgregarOtros = new Button();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.textOBASE_IMPONIBLE = new TextBox();
            this.textODETALLE = new TextBox();
            this.textOIMPORTE = new TextBox();
            this.dtOtros = new DataGridView();
            this.ODESCRIPCION = new DataGridViewTextBoxColumn();
            this.ODETALLE = new DataGridViewTextBoxColumn();
            this.OBASE_IMPONIBLE = new DataGridViewTextBoxColumn();
            this.OALICUOTA = new DataGridViewTextBoxColumn();
            this.OIMPORTE = new DataGridViewTextBoxColumn();
            this.C_TRIBUTO_AFIP = new DataGridViewTextBoxColumn();
            this.C_TRIBUTO = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.dtTotales = new DataGridView();
            this.TDESCRIPCION = new DataGridViewTextBoxColumn();
            this.BASE_IMPONIBLE = new DataGridViewTextBoxColumn();
            this.TTOTAL = new DataGridViewTextBoxColumn();
            this.C_IVA = new DataGridViewTextBoxColumn();
            this.PORCENTAJE = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.textDESCRIPCION = new TextBox();
            this.panelTotal = new Panel();
            this.textSUBTOTAL_IVA = new TextBox();
            this.lTotal = new Label();
            this.panelT = new Panel();
            this.lBonif = new Label();
            this.textIMPORTE_BONIFICACION = new TextBox();
            this.textBONIFICACION = new TextBox();
            this.comboUNIDAD = new ComboBox();
            this.lCantidad = new Label();
            this.lUnidad = new Label();
            this.textCANTIDAD = new TextBox();
            this.textPRECIO_UNITARIO = new TextBox();
            this.lPorcBonif = new Label();
            this.label5 = new Label();
            this.Agregar = new Button();
            this.label2 = new Label();
            this.lCodigo = new Label();
            this.textCODIGO = new TextBox();
            this.LTipo = new Label();
            this.FComprobante = new DateTimePicker();
            this.textDOCUMENTO = new TextBox();
            this.label13 = new Label();
            this.comboDocumento = new ComboBox();
            this.label14 = new Label();
            this.textDIRECCION = new TextBox();
            this.label22 = new Label();
            this.label15 = new Label();
            this.textRAZON_SOCIAL = new TextBox();
            this.label23 = new Label();
            this.textLOCALIDAD = new TextBox();
            this.comboPcia = new ComboBox();
            this.label24 = new Label();
            this.lNroComprobante = new Label();
            this.lPuntoVenta = new Label();
            this.comboCondicionDGI = new ComboBox();
            this.label3 = new Label();
            this.Factura = new SplitContainer();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.BCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMov)).BeginInit();
            this.panelTributo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtOtros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTotales)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelTotal.SuspendLayout();
            this.panelT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Factura)).BeginInit();
            this.Factura.Panel1.SuspendLayout();
            this.Factura.Panel2.SuspendLayout();
            this.Factura.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.Modificar,
            this.Borrar});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(126, 48);
            // 
            // Modificar
            // 
            this.Modificar.Name = "Modificar";
            this.Modificar.Size = new System.Drawing.Size(125, 22);
            this.Modificar.Text = "Modificar";
            this.Modificar.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(125, 22);
            this.Borrar.Text = "Borrar";
            this.Borrar.Visible = false;
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.ModificarOT,
            this.BorrarOT});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(126, 48);
            // 
            // ModificarOT
            // 
            this.ModificarOT.Name = "ModificarOT";
            this.ModificarOT.Size = new System.Drawing.Size(125, 22);
            this.ModificarOT.Text = "Modificar";
            this.ModificarOT.Click += new System.EventHandler(this.ModificarOT_Click);
            // 
            // BorrarOT
            // 
            this.BorrarOT.Name = "BorrarOT";
            this.BorrarOT.Size = new System.Drawing.Size(125, 22);
            this.BorrarOT.Text = "Borrar";
            this.BorrarOT.Visible = false;
            this.BorrarOT.Click += new System.EventHandler(this.BorrarOT_Click);
            // 
            // BCliente
            // 
            this.BCliente.GripStyle = ToolStripGripStyle.Hidden;
            this.BCliente.Items.AddRange(new ToolStripItem[] {
            this.ConfirmarF,
            this.toolStripLabel1,
            this.ComboActos,
            this.toolStripSeparator1,
            this.Salir,
            this.MImpuestos});
            this.BCliente.Location = new System.Drawing.Point(0, 0);
            this.BCliente.Name = "BCliente";
            this.BCliente.RenderMode = ToolStripRenderMode.Professional;
            this.BCliente.Size = new System.Drawing.Size(1202, 39);
            this.BCliente.TabIndex = 49;
            this.BCliente.Text = "Cliente";
            // 
            // ConfirmarF
            // 
            this.ConfirmarF.AutoSize = false;
            this.ConfirmarF.Image = ((System.Drawing.Image)(resources.GetObject("ConfirmarF.Image")));
            this.ConfirmarF.ImageScaling = ToolStripItemImageScaling.None;
            this.ConfirmarF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConfirmarF.Name = "ConfirmarF";
            this.ConfirmarF.Size = new System.Drawing.Size(200, 36);
            this.ConfirmarF.Text = "Confirmar";
            this.ConfirmarF.Click += new System.EventHandler(this.ConfirmarF_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(107, 36);
            this.toolStripLabel1.Text = "Seleccón de ACTO:";
            // 
            // ComboActos
            // 
            this.ComboActos.AutoSize = false;
            this.ComboActos.Name = "ComboActos";
            this.ComboActos.Size = new System.Drawing.Size(400, 23);
            this.ComboActos.Text = "Actos";
            this.ComboActos.ToolTipText = "Actos";
            this.ComboActos.SelectedIndexChanged += new System.EventHandler(this.ComboActos_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // Salir
            // 
            this.Salir.Alignment = ToolStripItemAlignment.Right;
            this.Salir.AutoSize = false;
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(123, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // MImpuestos
            // 
            this.MImpuestos.Image = ((System.Drawing.Image)(resources.GetObject("MImpuestos.Image")));
            this.MImpuestos.ImageScaling = ToolStripItemImageScaling.None;
            this.MImpuestos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MImpuestos.Name = "MImpuestos";
            this.MImpuestos.Size = new System.Drawing.Size(157, 36);
            this.MImpuestos.Text = "Cálculo de Impuestos";
            this.MImpuestos.Click += new System.EventHandler(this.MImpuestos_Click);
            // 
            // dtMov
            // 
            this.dtMov.AllowUserToAddRows = false;
            this.dtMov.AllowUserToDeleteRows = false;
            this.dtMov.AllowUserToOrderColumns = true;
            this.dtMov.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dtMov.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dtMov.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtMov.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtMov.Columns.AddRange(new DataGridViewColumn[] {
            this.CODIGO,
            this.DESCRIPCION,
            this.CANTIDAD,
            this.UNIDAD,
            this.C_UNIDAD_MEDIDA,
            this.PRECIO_UNITARIO,
            this.BONIFICACION,
            this.IMPORTE_BONIFICACION,
            this.SUBTOTAL,
            this.C_CONDICION_DGI});
            this.dtMov.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dtMov.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtMov.Location = new System.Drawing.Point(3, 3);
            this.dtMov.MultiSelect = false;
            this.dtMov.Name = "dtMov";
            this.dtMov.RowHeadersVisible = false;
            this.dtMov.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dtMov.Size = new System.Drawing.Size(1193, 251);
            this.dtMov.TabIndex = 0;
            this.dtMov.CellValidated += new DataGridViewCellEventHandler(this.dtMov_CellValidated);
            this.dtMov.CellValidating += new DataGridViewCellValidatingEventHandler(this.dtMov_CellValidating);
            this.dtMov.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtMov_CurrentCellDirtyStateChanged);
            this.dtMov.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dtMov_EditingControlShowing);
            this.dtMov.MouseDown += new MouseEventHandler(this.dtMov_MouseDown);
            // 
            // CODIGO
            // 
            this.CODIGO.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.CODIGO.DefaultCellStyle = dataGridViewCellStyle3;
            this.CODIGO.Frozen = true;
            this.CODIGO.HeaderText = "Código";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.ReadOnly = true;
            this.CODIGO.Width = 65;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.DESCRIPCION.DefaultCellStyle = dataGridViewCellStyle4;
            this.DESCRIPCION.HeaderText = "Descripción";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.ReadOnly = true;
            // 
            // CANTIDAD
            // 
            this.CANTIDAD.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.CANTIDAD.DefaultCellStyle = dataGridViewCellStyle5;
            this.CANTIDAD.HeaderText = "Cantidad";
            this.CANTIDAD.Name = "CANTIDAD";
            this.CANTIDAD.ReadOnly = true;
            this.CANTIDAD.Width = 74;
            // 
            // UNIDAD
            // 
            this.UNIDAD.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.UNIDAD.HeaderText = "Unidad";
            this.UNIDAD.Name = "UNIDAD";
            this.UNIDAD.ReadOnly = true;
            this.UNIDAD.Width = 66;
            // 
            // C_UNIDAD_MEDIDA
            // 
            this.C_UNIDAD_MEDIDA.HeaderText = "C_UNIDAD_MEDIDA";
            this.C_UNIDAD_MEDIDA.Name = "C_UNIDAD_MEDIDA";
            this.C_UNIDAD_MEDIDA.ReadOnly = true;
            this.C_UNIDAD_MEDIDA.Visible = false;
            // 
            // PRECIO_UNITARIO
            // 
            this.PRECIO_UNITARIO.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            this.PRECIO_UNITARIO.DefaultCellStyle = dataGridViewCellStyle6;
            this.PRECIO_UNITARIO.HeaderText = "Precio Unitario";
            this.PRECIO_UNITARIO.Name = "PRECIO_UNITARIO";
            this.PRECIO_UNITARIO.Width = 130;
            // 
            // BONIFICACION
            // 
            this.BONIFICACION.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.BONIFICACION.DefaultCellStyle = dataGridViewCellStyle7;
            this.BONIFICACION.HeaderText = "%Bonif.";
            this.BONIFICACION.Name = "BONIFICACION";
            this.BONIFICACION.Width = 67;
            // 
            // IMPORTE_BONIFICACION
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.IMPORTE_BONIFICACION.DefaultCellStyle = dataGridViewCellStyle8;
            this.IMPORTE_BONIFICACION.HeaderText = "Bonificación";
            this.IMPORTE_BONIFICACION.Name = "IMPORTE_BONIFICACION";
            this.IMPORTE_BONIFICACION.ReadOnly = true;
            // 
            // SUBTOTAL
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.SUBTOTAL.DefaultCellStyle = dataGridViewCellStyle9;
            this.SUBTOTAL.HeaderText = "Subtotal";
            this.SUBTOTAL.Name = "SUBTOTAL";
            this.SUBTOTAL.ReadOnly = true;
            this.SUBTOTAL.Resizable = DataGridViewTriState.False;
            this.SUBTOTAL.Visible = false;
            this.SUBTOTAL.Width = 130;
            // 
            // C_CONDICION_DGI
            // 
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.C_CONDICION_DGI.DefaultCellStyle = dataGridViewCellStyle10;
            this.C_CONDICION_DGI.HeaderText = "C_CONDICION_DGI";
            this.C_CONDICION_DGI.Name = "C_CONDICION_DGI";
            this.C_CONDICION_DGI.Visible = false;
            // 
            // textOBSERVACION
            // 
            this.textOBSERVACION.Location = new System.Drawing.Point(84, 257);
            this.textOBSERVACION.MaxLength = 1000;
            this.textOBSERVACION.Multiline = true;
            this.textOBSERVACION.Name = "textOBSERVACION";
            this.textOBSERVACION.Size = new System.Drawing.Size(651, 48);
            this.textOBSERVACION.TabIndex = 50;
            // 
            // panelTributo
            // 
            this.panelTributo.Controls.Add(this.comboTRIBUTO);
            this.panelTributo.Controls.Add(this.textOALICUOTA);
            this.panelTributo.Controls.Add(this.AgregarOtros);
            this.panelTributo.Controls.Add(this.label16);
            this.panelTributo.Controls.Add(this.label17);
            this.panelTributo.Controls.Add(this.label18);
            this.panelTributo.Controls.Add(this.label19);
            this.panelTributo.Controls.Add(this.label20);
            this.panelTributo.Controls.Add(this.textOBASE_IMPONIBLE);
            this.panelTributo.Controls.Add(this.textODETALLE);
            this.panelTributo.Controls.Add(this.textOIMPORTE);
            this.panelTributo.Controls.Add(this.dtOtros);
            this.panelTributo.Location = new System.Drawing.Point(6, 307);
            this.panelTributo.Name = "panelTributo";
            this.panelTributo.Size = new System.Drawing.Size(735, 160);
            this.panelTributo.TabIndex = 24;
            // 
            // comboTRIBUTO
            // 
            this.comboTRIBUTO.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboTRIBUTO.FormattingEnabled = true;
            this.comboTRIBUTO.ItemHeight = 13;
            this.comboTRIBUTO.Location = new System.Drawing.Point(7, 16);
            this.comboTRIBUTO.Name = "comboTRIBUTO";
            this.comboTRIBUTO.Size = new System.Drawing.Size(223, 21);
            this.comboTRIBUTO.TabIndex = 1;
            this.comboTRIBUTO.SelectedIndexChanged += new System.EventHandler(this.comboTRIBUTO_SelectedIndexChanged);
            this.comboTRIBUTO.SelectedValueChanged += new System.EventHandler(this.comboTRIBUTO_SelectedValueChanged);
            this.comboTRIBUTO.KeyPress += new KeyPressEventHandler(this.comboTRIBUTO_KeyPress);
            // 
            // textOALICUOTA
            // 
            this.textOALICUOTA.Location = new System.Drawing.Point(492, 17);
            this.textOALICUOTA.MaxLength = 6;
            this.textOALICUOTA.Name = "textOALICUOTA";
            this.textOALICUOTA.Size = new System.Drawing.Size(47, 20);
            this.textOALICUOTA.TabIndex = 4;
            this.textOALICUOTA.TextAlign = HorizontalAlignment.Right;
            this.textOALICUOTA.KeyPress += new KeyPressEventHandler(this.textOALICUOTA_KeyPress);
            this.textOALICUOTA.Validated += new System.EventHandler(this.textOALICUOTA_Validated);
            // 
            // AgregarOtros
            // 
            this.AgregarOtros.Image = ((System.Drawing.Image)(resources.GetObject("AgregarOtros.Image")));
            this.AgregarOtros.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AgregarOtros.Location = new System.Drawing.Point(629, 1);
            this.AgregarOtros.Name = "AgregarOtros";
            this.AgregarOtros.Size = new System.Drawing.Size(102, 36);
            this.AgregarOtros.TabIndex = 6;
            this.AgregarOtros.Text = "Tributo";
            this.AgregarOtros.UseVisualStyleBackColor = true;
            this.AgregarOtros.Click += new System.EventHandler(this.AgregarOtros_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(236, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Detalle";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 13);
            this.label17.TabIndex = 15;
            this.label17.Text = "Descripción";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(581, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 13);
            this.label18.TabIndex = 23;
            this.label18.Text = "Importe";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label19.Location = new System.Drawing.Point(511, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(15, 13);
            this.label19.TabIndex = 21;
            this.label19.Text = "%";
            this.label19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(411, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 13);
            this.label20.TabIndex = 19;
            this.label20.Text = "Base Imponible";
            // 
            // textOBASE_IMPONIBLE
            // 
            this.textOBASE_IMPONIBLE.Location = new System.Drawing.Point(414, 17);
            this.textOBASE_IMPONIBLE.MaxLength = 20;
            this.textOBASE_IMPONIBLE.Name = "textOBASE_IMPONIBLE";
            this.textOBASE_IMPONIBLE.Size = new System.Drawing.Size(72, 20);
            this.textOBASE_IMPONIBLE.TabIndex = 3;
            this.textOBASE_IMPONIBLE.TextAlign = HorizontalAlignment.Right;
            this.textOBASE_IMPONIBLE.KeyPress += new KeyPressEventHandler(this.textOBASE_IMPONIBLE_KeyPress);
            this.textOBASE_IMPONIBLE.Validated += new System.EventHandler(this.textOBASE_IMPONIBLE_Validated);
            // 
            // textODETALLE
            // 
            this.textODETALLE.Location = new System.Drawing.Point(236, 17);
            this.textODETALLE.MaxLength = 30;
            this.textODETALLE.Name = "textODETALLE";
            this.textODETALLE.Size = new System.Drawing.Size(172, 20);
            this.textODETALLE.TabIndex = 2;
            this.textODETALLE.KeyPress += new KeyPressEventHandler(this.textODETALLE_KeyPress);
            // 
            // textOIMPORTE
            // 
            this.textOIMPORTE.Location = new System.Drawing.Point(545, 17);
            this.textOIMPORTE.MaxLength = 20;
            this.textOIMPORTE.Name = "textOIMPORTE";
            this.textOIMPORTE.Size = new System.Drawing.Size(78, 20);
            this.textOIMPORTE.TabIndex = 5;
            this.textOIMPORTE.TextAlign = HorizontalAlignment.Right;
            this.textOIMPORTE.KeyPress += new KeyPressEventHandler(this.textOIMPORTE_KeyPress);
            this.textOIMPORTE.Validating += new System.ComponentModel.CancelEventHandler(this.textOIMPORTE_Validating);
            // 
            // dtOtros
            // 
            this.dtOtros.AllowUserToAddRows = false;
            this.dtOtros.AllowUserToDeleteRows = false;
            this.dtOtros.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.dtOtros.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dtOtros.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtOtros.Columns.AddRange(new DataGridViewColumn[] {
            this.ODESCRIPCION,
            this.ODETALLE,
            this.OBASE_IMPONIBLE,
            this.OALICUOTA,
            this.OIMPORTE,
            this.C_TRIBUTO_AFIP,
            this.C_TRIBUTO});
            this.dtOtros.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            this.dtOtros.DefaultCellStyle = dataGridViewCellStyle12;
            this.dtOtros.Location = new System.Drawing.Point(7, 43);
            this.dtOtros.Name = "dtOtros";
            this.dtOtros.ReadOnly = true;
            this.dtOtros.RowHeadersVisible = false;
            this.dtOtros.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtOtros.Size = new System.Drawing.Size(724, 112);
            this.dtOtros.TabIndex = 1;
            this.dtOtros.MouseDown += new MouseEventHandler(this.dtOtros_MouseDown);
            // 
            // ODESCRIPCION
            // 
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ODESCRIPCION.DefaultCellStyle = dataGridViewCellStyle13;
            this.ODESCRIPCION.HeaderText = "Descripción";
            this.ODESCRIPCION.Name = "ODESCRIPCION";
            this.ODESCRIPCION.ReadOnly = true;
            this.ODESCRIPCION.Width = 200;
            // 
            // ODETALLE
            // 
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ODETALLE.DefaultCellStyle = dataGridViewCellStyle14;
            this.ODETALLE.HeaderText = "Detalle";
            this.ODETALLE.Name = "ODETALLE";
            this.ODETALLE.ReadOnly = true;
            this.ODETALLE.Width = 200;
            // 
            // OBASE_IMPONIBLE
            // 
            this.OBASE_IMPONIBLE.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0";
            this.OBASE_IMPONIBLE.DefaultCellStyle = dataGridViewCellStyle15;
            this.OBASE_IMPONIBLE.HeaderText = "Base Imponible";
            this.OBASE_IMPONIBLE.Name = "OBASE_IMPONIBLE";
            this.OBASE_IMPONIBLE.ReadOnly = true;
            this.OBASE_IMPONIBLE.Width = 96;
            // 
            // OALICUOTA
            // 
            this.OALICUOTA.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.OALICUOTA.DefaultCellStyle = dataGridViewCellStyle16;
            this.OALICUOTA.HeaderText = "% Alícuota";
            this.OALICUOTA.Name = "OALICUOTA";
            this.OALICUOTA.ReadOnly = true;
            this.OALICUOTA.Width = 77;
            // 
            // OIMPORTE
            // 
            this.OIMPORTE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = "0";
            this.OIMPORTE.DefaultCellStyle = dataGridViewCellStyle17;
            this.OIMPORTE.HeaderText = "Importe";
            this.OIMPORTE.Name = "OIMPORTE";
            this.OIMPORTE.ReadOnly = true;
            // 
            // C_TRIBUTO_AFIP
            // 
            this.C_TRIBUTO_AFIP.HeaderText = "C_TRIBUTO_AFIP";
            this.C_TRIBUTO_AFIP.Name = "C_TRIBUTO_AFIP";
            this.C_TRIBUTO_AFIP.ReadOnly = true;
            this.C_TRIBUTO_AFIP.Visible = false;
            // 
            // C_TRIBUTO
            // 
            this.C_TRIBUTO.HeaderText = "C_TRIBUTO";
            this.C_TRIBUTO.Name = "C_TRIBUTO";
            this.C_TRIBUTO.ReadOnly = true;
            this.C_TRIBUTO.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 257);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Observación";
            // 
            // dtTotales
            // 
            this.dtTotales.AllowUserToAddRows = false;
            this.dtTotales.AllowUserToDeleteRows = false;
            this.dtTotales.AllowUserToResizeColumns = false;
            this.dtTotales.AllowUserToResizeRows = false;
            this.dtTotales.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtTotales.BorderStyle = BorderStyle.None;
            this.dtTotales.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dtTotales.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtTotales.ColumnHeadersVisible = false;
            this.dtTotales.Columns.AddRange(new DataGridViewColumn[] {
            this.TDESCRIPCION,
            this.BASE_IMPONIBLE,
            this.TTOTAL,
            this.C_IVA,
            this.PORCENTAJE});
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            this.dtTotales.DefaultCellStyle = dataGridViewCellStyle18;
            this.dtTotales.Enabled = false;
            this.dtTotales.GridColor = System.Drawing.SystemColors.Control;
            this.dtTotales.Location = new System.Drawing.Point(804, 254);
            this.dtTotales.Name = "dtTotales";
            this.dtTotales.ReadOnly = true;
            this.dtTotales.RowHeadersVisible = false;
            this.dtTotales.Size = new System.Drawing.Size(388, 205);
            this.dtTotales.TabIndex = 1;
            // 
            // TDESCRIPCION
            // 
            this.TDESCRIPCION.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TDESCRIPCION.DefaultCellStyle = dataGridViewCellStyle19;
            this.TDESCRIPCION.FillWeight = 150F;
            this.TDESCRIPCION.HeaderText = "DESCRIPCION";
            this.TDESCRIPCION.Name = "TDESCRIPCION";
            this.TDESCRIPCION.ReadOnly = true;
            this.TDESCRIPCION.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // BASE_IMPONIBLE
            // 
            this.BASE_IMPONIBLE.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.BASE_IMPONIBLE.DefaultCellStyle = dataGridViewCellStyle20;
            this.BASE_IMPONIBLE.HeaderText = "BASE_IMPONIBLE";
            this.BASE_IMPONIBLE.Name = "BASE_IMPONIBLE";
            this.BASE_IMPONIBLE.ReadOnly = true;
            this.BASE_IMPONIBLE.Visible = false;
            // 
            // TTOTAL
            // 
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = "0";
            this.TTOTAL.DefaultCellStyle = dataGridViewCellStyle21;
            this.TTOTAL.HeaderText = "TOTAL";
            this.TTOTAL.Name = "TTOTAL";
            this.TTOTAL.ReadOnly = true;
            this.TTOTAL.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TTOTAL.Width = 150;
            // 
            // C_IVA
            // 
            dataGridViewCellStyle22.Format = "N0";
            dataGridViewCellStyle22.NullValue = "0";
            this.C_IVA.DefaultCellStyle = dataGridViewCellStyle22;
            this.C_IVA.HeaderText = "C_IVA";
            this.C_IVA.Name = "C_IVA";
            this.C_IVA.ReadOnly = true;
            this.C_IVA.Visible = false;
            // 
            // PORCENTAJE
            // 
            this.PORCENTAJE.HeaderText = "PORCENTAJE";
            this.PORCENTAJE.Name = "PORCENTAJE";
            this.PORCENTAJE.ReadOnly = true;
            this.PORCENTAJE.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textDESCRIPCION);
            this.panel1.Controls.Add(this.panelTotal);
            this.panel1.Controls.Add(this.panelT);
            this.panel1.Controls.Add(this.Agregar);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lCodigo);
            this.panel1.Controls.Add(this.textCODIGO);
            this.panel1.Location = new System.Drawing.Point(6, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1193, 53);
            this.panel1.TabIndex = 24;
            // 
            // textDESCRIPCION
            // 
            this.textDESCRIPCION.Anchor = AnchorStyles.None;
            this.textDESCRIPCION.Location = new System.Drawing.Point(78, 16);
            this.textDESCRIPCION.Multiline = true;
            this.textDESCRIPCION.Name = "textDESCRIPCION";
            this.textDESCRIPCION.ScrollBars = ScrollBars.Horizontal;
            this.textDESCRIPCION.Size = new System.Drawing.Size(625, 20);
            this.textDESCRIPCION.TabIndex = 7;
            this.textDESCRIPCION.TextChanged += new System.EventHandler(this.textDESCRIPCION_TextChanged);
            this.textDESCRIPCION.KeyDown += new KeyEventHandler(this.textDESCRIPCION_KeyDown);
            this.textDESCRIPCION.KeyPress += new KeyPressEventHandler(this.textDESCRIPCION_KeyPress);
            // 
            // panelTotal
            // 
            this.panelTotal.Controls.Add(this.textSUBTOTAL_IVA);
            this.panelTotal.Controls.Add(this.lTotal);
            this.panelTotal.Location = new System.Drawing.Point(1058, 0);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Size = new System.Drawing.Size(94, 41);
            this.panelTotal.TabIndex = 16;
            // 
            // textSUBTOTAL_IVA
            // 
            this.textSUBTOTAL_IVA.Enabled = false;
            this.textSUBTOTAL_IVA.Location = new System.Drawing.Point(6, 14);
            this.textSUBTOTAL_IVA.MaxLength = 20;
            this.textSUBTOTAL_IVA.Name = "textSUBTOTAL_IVA";
            this.textSUBTOTAL_IVA.Size = new System.Drawing.Size(84, 20);
            this.textSUBTOTAL_IVA.TabIndex = 17;
            this.textSUBTOTAL_IVA.TextAlign = HorizontalAlignment.Right;
            // 
            // lTotal
            // 
            this.lTotal.AutoSize = true;
            this.lTotal.Location = new System.Drawing.Point(42, 1);
            this.lTotal.Name = "lTotal";
            this.lTotal.Size = new System.Drawing.Size(46, 13);
            this.lTotal.TabIndex = 13;
            this.lTotal.Text = "Subtotal";
            // 
            // panelT
            // 
            this.panelT.Controls.Add(this.lBonif);
            this.panelT.Controls.Add(this.textIMPORTE_BONIFICACION);
            this.panelT.Controls.Add(this.textBONIFICACION);
            this.panelT.Controls.Add(this.comboUNIDAD);
            this.panelT.Controls.Add(this.lCantidad);
            this.panelT.Controls.Add(this.lUnidad);
            this.panelT.Controls.Add(this.textCANTIDAD);
            this.panelT.Controls.Add(this.textPRECIO_UNITARIO);
            this.panelT.Controls.Add(this.lPorcBonif);
            this.panelT.Controls.Add(this.label5);
            this.panelT.Location = new System.Drawing.Point(709, 0);
            this.panelT.Name = "panelT";
            this.panelT.Size = new System.Drawing.Size(347, 42);
            this.panelT.TabIndex = 8;
            // 
            // lBonif
            // 
            this.lBonif.AutoSize = true;
            this.lBonif.Location = new System.Drawing.Point(274, 1);
            this.lBonif.Name = "lBonif";
            this.lBonif.Size = new System.Drawing.Size(65, 13);
            this.lBonif.TabIndex = 22;
            this.lBonif.Text = "Bonificación";
            // 
            // textIMPORTE_BONIFICACION
            // 
            this.textIMPORTE_BONIFICACION.Enabled = false;
            this.textIMPORTE_BONIFICACION.Location = new System.Drawing.Point(271, 14);
            this.textIMPORTE_BONIFICACION.MaxLength = 15;
            this.textIMPORTE_BONIFICACION.Name = "textIMPORTE_BONIFICACION";
            this.textIMPORTE_BONIFICACION.Size = new System.Drawing.Size(68, 20);
            this.textIMPORTE_BONIFICACION.TabIndex = 13;
            this.textIMPORTE_BONIFICACION.TextAlign = HorizontalAlignment.Right;
            this.textIMPORTE_BONIFICACION.KeyPress += new KeyPressEventHandler(this.textIMPORTE_BONIFICACION_KeyPress);
            // 
            // textBONIFICACION
            // 
            this.textBONIFICACION.Location = new System.Drawing.Point(224, 14);
            this.textBONIFICACION.MaxLength = 6;
            this.textBONIFICACION.Name = "textBONIFICACION";
            this.textBONIFICACION.Size = new System.Drawing.Size(41, 20);
            this.textBONIFICACION.TabIndex = 12;
            this.textBONIFICACION.TextAlign = HorizontalAlignment.Right;
            this.textBONIFICACION.KeyPress += new KeyPressEventHandler(this.textBONIFICACION_KeyPress);
            this.textBONIFICACION.Validated += new System.EventHandler(this.textBONIFICACION_Validated);
            // 
            // comboUNIDAD
            // 
            this.comboUNIDAD.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboUNIDAD.FormattingEnabled = true;
            this.comboUNIDAD.Location = new System.Drawing.Point(60, 14);
            this.comboUNIDAD.Name = "comboUNIDAD";
            this.comboUNIDAD.Size = new System.Drawing.Size(76, 21);
            this.comboUNIDAD.TabIndex = 10;
            this.comboUNIDAD.KeyPress += new KeyPressEventHandler(this.comboUNIDAD_KeyPress);
            // 
            // lCantidad
            // 
            this.lCantidad.AutoSize = true;
            this.lCantidad.Location = new System.Drawing.Point(1, 1);
            this.lCantidad.Name = "lCantidad";
            this.lCantidad.Size = new System.Drawing.Size(49, 13);
            this.lCantidad.TabIndex = 7;
            this.lCantidad.Text = "Cantidad";
            // 
            // lUnidad
            // 
            this.lUnidad.AutoSize = true;
            this.lUnidad.Location = new System.Drawing.Point(60, 1);
            this.lUnidad.Name = "lUnidad";
            this.lUnidad.Size = new System.Drawing.Size(78, 13);
            this.lUnidad.TabIndex = 5;
            this.lUnidad.Text = "Unidad medida";
            // 
            // textCANTIDAD
            // 
            this.textCANTIDAD.Location = new System.Drawing.Point(4, 15);
            this.textCANTIDAD.MaxLength = 10;
            this.textCANTIDAD.Name = "textCANTIDAD";
            this.textCANTIDAD.Size = new System.Drawing.Size(53, 20);
            this.textCANTIDAD.TabIndex = 9;
            this.textCANTIDAD.TextAlign = HorizontalAlignment.Right;
            this.textCANTIDAD.KeyPress += new KeyPressEventHandler(this.textCANTIDAD_KeyPress);
            this.textCANTIDAD.Validated += new System.EventHandler(this.textCANTIDAD_Validated);
            // 
            // textPRECIO_UNITARIO
            // 
            this.textPRECIO_UNITARIO.Location = new System.Drawing.Point(143, 14);
            this.textPRECIO_UNITARIO.MaxLength = 20;
            this.textPRECIO_UNITARIO.Name = "textPRECIO_UNITARIO";
            this.textPRECIO_UNITARIO.Size = new System.Drawing.Size(76, 20);
            this.textPRECIO_UNITARIO.TabIndex = 11;
            this.textPRECIO_UNITARIO.TextAlign = HorizontalAlignment.Right;
            this.textPRECIO_UNITARIO.KeyPress += new KeyPressEventHandler(this.textPRECIO_UNITARIO_KeyPress);
            this.textPRECIO_UNITARIO.Validated += new System.EventHandler(this.textPRECIO_UNITARIO_Validated);
            // 
            // lPorcBonif
            // 
            this.lPorcBonif.AutoSize = true;
            this.lPorcBonif.Location = new System.Drawing.Point(224, 1);
            this.lPorcBonif.Name = "lPorcBonif";
            this.lPorcBonif.Size = new System.Drawing.Size(42, 13);
            this.lPorcBonif.TabIndex = 11;
            this.lPorcBonif.Text = "% Bonif";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(142, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Precio unitario";
            // 
            // Agregar
            // 
            this.Agregar.Image = ((System.Drawing.Image)(resources.GetObject("Agregar.Image")));
            this.Agregar.Location = new System.Drawing.Point(1158, 10);
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new System.Drawing.Size(25, 24);
            this.Agregar.TabIndex = 18;
            this.Agregar.UseVisualStyleBackColor = true;
            this.Agregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Descripción";
            // 
            // lCodigo
            // 
            this.lCodigo.AutoSize = true;
            this.lCodigo.Location = new System.Drawing.Point(9, 1);
            this.lCodigo.Name = "lCodigo";
            this.lCodigo.Size = new System.Drawing.Size(40, 13);
            this.lCodigo.TabIndex = 1;
            this.lCodigo.Text = "Código";
            // 
            // textCODIGO
            // 
            this.textCODIGO.Location = new System.Drawing.Point(9, 15);
            this.textCODIGO.MaxLength = 10;
            this.textCODIGO.Name = "textCODIGO";
            this.textCODIGO.Size = new System.Drawing.Size(62, 20);
            this.textCODIGO.TabIndex = 6;
            this.textCODIGO.KeyPress += new KeyPressEventHandler(this.textCODIGO_KeyPress);
            this.textCODIGO.Validated += new System.EventHandler(this.textCODIGO_Validated);
            // 
            // LTipo
            // 
            this.LTipo.AutoSize = true;
            this.LTipo.BorderStyle = BorderStyle.FixedSingle;
            this.LTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LTipo.Location = new System.Drawing.Point(548, 3);
            this.LTipo.Name = "LTipo";
            this.LTipo.Size = new System.Drawing.Size(27, 26);
            this.LTipo.TabIndex = 26;
            this.LTipo.Text = "X";
            this.LTipo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FComprobante
            // 
            this.FComprobante.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FComprobante.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FComprobante.Format = DateTimePickerFormat.Short;
            this.FComprobante.Location = new System.Drawing.Point(1065, 16);
            this.FComprobante.Name = "FComprobante";
            this.FComprobante.Size = new System.Drawing.Size(126, 26);
            this.FComprobante.TabIndex = 28;
            // 
            // textDOCUMENTO
            // 
            this.textDOCUMENTO.Location = new System.Drawing.Point(361, 17);
            this.textDOCUMENTO.MaxLength = 13;
            this.textDOCUMENTO.Name = "textDOCUMENTO";
            this.textDOCUMENTO.Size = new System.Drawing.Size(125, 20);
            this.textDOCUMENTO.TabIndex = 3;
            this.textDOCUMENTO.KeyPress += new KeyPressEventHandler(this.textDOCUMENTO_KeyPress);
            this.textDOCUMENTO.Validated += new System.EventHandler(this.textDOCUMENTO_Validated);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 38;
            this.label13.Text = "Condición IVA";
            // 
            // comboDocumento
            // 
            this.comboDocumento.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboDocumento.FormattingEnabled = true;
            this.comboDocumento.Location = new System.Drawing.Point(279, 16);
            this.comboDocumento.Name = "comboDocumento";
            this.comboDocumento.Size = new System.Drawing.Size(76, 21);
            this.comboDocumento.TabIndex = 2;
            this.comboDocumento.KeyPress += new KeyPressEventHandler(this.comboDocumento_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(276, 2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(124, 13);
            this.label14.TabIndex = 39;
            this.label14.Text = "Tipo y N° de Documento";
            // 
            // textDIRECCION
            // 
            this.textDIRECCION.Location = new System.Drawing.Point(314, 56);
            this.textDIRECCION.MaxLength = 50;
            this.textDIRECCION.Name = "textDIRECCION";
            this.textDIRECCION.Size = new System.Drawing.Size(366, 20);
            this.textDIRECCION.TabIndex = 5;
            this.textDIRECCION.KeyPress += new KeyPressEventHandler(this.textDIRECCION_KeyPress);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(313, 42);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(98, 13);
            this.label22.TabIndex = 41;
            this.label22.Text = "Domicilio Comercial";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(4, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 42;
            this.label15.Text = "Razón Social";
            // 
            // textRAZON_SOCIAL
            // 
            this.textRAZON_SOCIAL.Location = new System.Drawing.Point(7, 56);
            this.textRAZON_SOCIAL.MaxLength = 50;
            this.textRAZON_SOCIAL.Name = "textRAZON_SOCIAL";
            this.textRAZON_SOCIAL.Size = new System.Drawing.Size(301, 20);
            this.textRAZON_SOCIAL.TabIndex = 4;
            this.textRAZON_SOCIAL.KeyPress += new KeyPressEventHandler(this.textRAZON_SOCIAL_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(683, 42);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 13);
            this.label23.TabIndex = 44;
            this.label23.Text = "Localidad";
            // 
            // textLOCALIDAD
            // 
            this.textLOCALIDAD.Location = new System.Drawing.Point(686, 56);
            this.textLOCALIDAD.MaxLength = 50;
            this.textLOCALIDAD.Name = "textLOCALIDAD";
            this.textLOCALIDAD.Size = new System.Drawing.Size(208, 20);
            this.textLOCALIDAD.TabIndex = 6;
            this.textLOCALIDAD.KeyPress += new KeyPressEventHandler(this.textLOCALIDAD_KeyPress);
            // 
            // comboPcia
            // 
            this.comboPcia.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboPcia.FormattingEnabled = true;
            this.comboPcia.Location = new System.Drawing.Point(900, 55);
            this.comboPcia.Name = "comboPcia";
            this.comboPcia.Size = new System.Drawing.Size(226, 21);
            this.comboPcia.TabIndex = 7;
            this.comboPcia.KeyPress += new KeyPressEventHandler(this.comboPcia_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(897, 41);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(51, 13);
            this.label24.TabIndex = 47;
            this.label24.Text = "Provincia";
            // 
            // lNroComprobante
            // 
            this.lNroComprobante.AutoSize = true;
            this.lNroComprobante.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNroComprobante.Location = new System.Drawing.Point(854, 0);
            this.lNroComprobante.Name = "lNroComprobante";
            this.lNroComprobante.Size = new System.Drawing.Size(97, 16);
            this.lNroComprobante.TabIndex = 50;
            this.lNroComprobante.Text = "Punto de venta";
            // 
            // lPuntoVenta
            // 
            this.lPuntoVenta.AutoSize = true;
            this.lPuntoVenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPuntoVenta.Location = new System.Drawing.Point(853, 21);
            this.lPuntoVenta.Name = "lPuntoVenta";
            this.lPuntoVenta.Size = new System.Drawing.Size(49, 20);
            this.lPuntoVenta.TabIndex = 51;
            this.lPuntoVenta.Text = "0000";
            // 
            // comboCondicionDGI
            // 
            this.comboCondicionDGI.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCondicionDGI.FormattingEnabled = true;
            this.comboCondicionDGI.Location = new System.Drawing.Point(7, 16);
            this.comboCondicionDGI.Name = "comboCondicionDGI";
            this.comboCondicionDGI.Size = new System.Drawing.Size(263, 21);
            this.comboCondicionDGI.TabIndex = 54;
            this.comboCondicionDGI.SelectedIndexChanged += new System.EventHandler(this.comboCondicionDGI_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(1062, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 16);
            this.label3.TabIndex = 55;
            this.label3.Text = "Fecha factura";
            // 
            // Factura
            // 
            this.Factura.Dock = DockStyle.Fill;
            this.Factura.FixedPanel = FixedPanel.Panel1;
            this.Factura.IsSplitterFixed = true;
            this.Factura.Location = new System.Drawing.Point(0, 39);
            this.Factura.Name = "Factura";
            this.Factura.Orientation = Orientation.Horizontal;
            // 
            // Factura.Panel1
            // 
            this.Factura.Panel1.Controls.Add(this.label3);
            this.Factura.Panel1.Controls.Add(this.comboCondicionDGI);
            this.Factura.Panel1.Controls.Add(this.lPuntoVenta);
            this.Factura.Panel1.Controls.Add(this.lNroComprobante);
            this.Factura.Panel1.Controls.Add(this.label24);
            this.Factura.Panel1.Controls.Add(this.comboPcia);
            this.Factura.Panel1.Controls.Add(this.textLOCALIDAD);
            this.Factura.Panel1.Controls.Add(this.label23);
            this.Factura.Panel1.Controls.Add(this.textRAZON_SOCIAL);
            this.Factura.Panel1.Controls.Add(this.label15);
            this.Factura.Panel1.Controls.Add(this.label22);
            this.Factura.Panel1.Controls.Add(this.textDIRECCION);
            this.Factura.Panel1.Controls.Add(this.label14);
            this.Factura.Panel1.Controls.Add(this.comboDocumento);
            this.Factura.Panel1.Controls.Add(this.label13);
            this.Factura.Panel1.Controls.Add(this.textDOCUMENTO);
            this.Factura.Panel1.Controls.Add(this.FComprobante);
            this.Factura.Panel1.Controls.Add(this.LTipo);
            this.Factura.Panel1.Controls.Add(this.panel1);
            // 
            // Factura.Panel2
            // 
            this.Factura.Panel2.Controls.Add(this.textOBSERVACION);
            this.Factura.Panel2.Controls.Add(this.label1);
            this.Factura.Panel2.Controls.Add(this.dtTotales);
            this.Factura.Panel2.Controls.Add(this.panelTributo);
            this.Factura.Panel2.Controls.Add(this.dtMov);
            this.Factura.Size = new System.Drawing.Size(1202, 622);
            this.Factura.SplitterDistance = 148;
            this.Factura.TabIndex = 20;
            // 
            // frmPresupuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 661);
            this.Controls.Add(this.Factura);
            this.Controls.Add(this.BCliente);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPresupuesto";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Presupuesto";
            this.Load += new System.EventHandler(this.frmFacturacion_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.BCliente.ResumeLayout(false);
            this.BCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMov)).EndInit();
            this.panelTributo.ResumeLayout(false);
            this.panelTributo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtOtros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTotales)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelTotal.ResumeLayout(false);
            this.panelTotal.PerformLayout();
            this.panelT.ResumeLayout(false);
            this.panelT.PerformLayout();
            this.Factura.Panel1.ResumeLayout(false);
            this.Factura.Panel1.PerformLayout();
            this.Factura.Panel2.ResumeLayout(false);
            this.Factura.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Factura)).EndInit();
            this.Factura.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
