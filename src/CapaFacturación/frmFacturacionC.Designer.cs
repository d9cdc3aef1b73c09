using System;

namespace VelsaRa.CapaFacturación
{
    partial class frmFacturacionC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private int WC_NOTARIO = 1;
        private int WC_CLIENTE = 0;
        private int WC_DATOS_FACTURACION = 0;
        private int WDefault_Cantidad = 0;
        private int WDefault_Unidad = 0;
        private int WTipoComprobante = 0;
        private int WRenglon_Index = -1;
        private int WRenglon_IndexOT = -1;
        private int WID_FACTURA = 0;
        private int WC_CONCEPTO_AFIP = 0;
        private int WNumero = 0;
        private int WC_ASUNTO = 0;
        private string WTipo = "";
        private int WParte = 0;
        private decimal WSUBTOTAL = 0;
        private Boolean WPIDE_CAE = false;
        private System.ComponentModel.IContainer components = null;
        private int CantTrib = 0;
        private int WC_TRIBUTO = 0;

        public frmFacturacionC(int C_DATOS_FACTURACION, int TipoComprobante, int Numero, int C_CLIENTE, int C_CONCEPTO_AFIP, string TIPO, int C_ASUNTO, int Parte)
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
            Clases.Varias.Cargo_Combo(comboPcia, "select C_PROVINCIA AS C_ID, DESCRIPCION AS DESCRIPCION from PROVINCIAS ORDER BY DESCRIPCION", "Provincias");
            Clases.Varias.Cargo_Combo(comboUNIDAD, "select C_UNIDAD_MEDIDA AS C_ID, DESC_CORTA AS DESCRIPCION from T_UNIDADES_MEDIDA WHERE C_UNIDAD_MEDIDA = 7", "UNIDADES DE MEDIDA");
            Clases.Varias.Cargo_Combo(comboCondicionDGI, "SELECT C_CONDICION_DGI AS C_ID, DESCRIPCION FROM T_CONDICION_DGI ORDER BY DESCRIPCION", "C_CONDICION_DGI");
            Clases.Varias.Cargo_Combo(comboTRIBUTO, "SELECT T_TRIBUTOS_AFIP.C_TRIBUTO_AFIP AS C_ID, T_TRIBUTOS_AFIP.DESCRIPCION FROM T_TRIBUTOS_AFIP ORDER BY DESCRIPCION", "T_TRIBUTOS_AFIP");
            Clases.Varias.Cargo_Combo(ComboActos.ComboBox, "SELECT C_ACTO AS C_ID, LTRIM(RTRIM(ACTO + RESUMIDO)) AS DESCRIPCION " +
            "FROM ACTOS ORDER BY DESCRIPCION", "ACTOS");
            ComboActos.ComboBox.SelectedValue = 0;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFacturacionC));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Modificar = new System.Windows.Forms.ToolStripMenuItem();
            this.Borrar = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ModificarOT = new System.Windows.Forms.ToolStripMenuItem();
            this.BorrarOT = new System.Windows.Forms.ToolStripMenuItem();
            this.BCliente = new System.Windows.Forms.ToolStrip();
            this.ConfirmarF = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ComboActos = new System.Windows.Forms.ToolStripComboBox();
            this.Herramientas = new System.Windows.Forms.ToolStripDropDownButton();
            this.TomarModelo = new System.Windows.Forms.ToolStripMenuItem();
            this.MImpuestos = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtMov = new System.Windows.Forms.DataGridView();
            this.CODIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CANTIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_UNIDAD_MEDIDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRECIO_UNITARIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BONIFICACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMPORTE_BONIFICACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUBTOTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CONDICION_DGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTributo = new System.Windows.Forms.Panel();
            this.comboTRIBUTO = new System.Windows.Forms.ComboBox();
            this.textOALICUOTA = new System.Windows.Forms.TextBox();
            this.AgregarOtros = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.textOBASE_IMPONIBLE = new System.Windows.Forms.TextBox();
            this.textODETALLE = new System.Windows.Forms.TextBox();
            this.textOIMPORTE = new System.Windows.Forms.TextBox();
            this.dtOtros = new System.Windows.Forms.DataGridView();
            this.ODESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ODETALLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OBASE_IMPONIBLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OALICUOTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OIMPORTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_TRIBUTO_AFIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_TRIBUTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textDESCRIPCION = new System.Windows.Forms.TextBox();
            this.panelTotal = new System.Windows.Forms.Panel();
            this.textSUBTOTAL_IVA = new System.Windows.Forms.TextBox();
            this.lTotal = new System.Windows.Forms.Label();
            this.panelT = new System.Windows.Forms.Panel();
            this.lBonif = new System.Windows.Forms.Label();
            this.textIMPORTE_BONIFICACION = new System.Windows.Forms.TextBox();
            this.textBONIFICACION = new System.Windows.Forms.TextBox();
            this.comboUNIDAD = new System.Windows.Forms.ComboBox();
            this.lCantidad = new System.Windows.Forms.Label();
            this.lUnidad = new System.Windows.Forms.Label();
            this.textCANTIDAD = new System.Windows.Forms.TextBox();
            this.textPRECIO_UNITARIO = new System.Windows.Forms.TextBox();
            this.lPorcBonif = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Agregar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lCodigo = new System.Windows.Forms.Label();
            this.textCODIGO = new System.Windows.Forms.TextBox();
            this.LTipo = new System.Windows.Forms.Label();
            this.FComprobante = new System.Windows.Forms.DateTimePicker();
            this.textDOCUMENTO = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboDocumento = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textDIRECCION = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textRAZON_SOCIAL = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textLOCALIDAD = new System.Windows.Forms.TextBox();
            this.comboPcia = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lNroComprobante = new System.Windows.Forms.Label();
            this.lPuntoVenta = new System.Windows.Forms.Label();
            this.comboCondicionDGI = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Factura = new System.Windows.Forms.SplitContainer();
            this.dtTotales = new System.Windows.Forms.DataGridView();
            this.TDESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BASE_IMPONIBLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TTOTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_IVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PORCENTAJE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textOBSERVACION = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.BCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMov)).BeginInit();
            this.panelTributo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtOtros)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelTotal.SuspendLayout();
            this.panelT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Factura)).BeginInit();
            this.Factura.Panel1.SuspendLayout();
            this.Factura.Panel2.SuspendLayout();
            this.Factura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTotales)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.BCliente.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.BCliente.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConfirmarF,
            this.toolStripLabel1,
            this.ComboActos,
            this.Herramientas,
            this.MImpuestos,
            this.Salir});
            this.BCliente.Location = new System.Drawing.Point(0, 0);
            this.BCliente.Name = "BCliente";
            this.BCliente.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.BCliente.Size = new System.Drawing.Size(1199, 39);
            this.BCliente.TabIndex = 49;
            this.BCliente.Text = "Cliente";
            // 
            // ConfirmarF
            // 
            this.ConfirmarF.AutoSize = false;
            this.ConfirmarF.Image = ((System.Drawing.Image)(resources.GetObject("ConfirmarF.Image")));
            this.ConfirmarF.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ConfirmarF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConfirmarF.Name = "ConfirmarF";
            this.ConfirmarF.Size = new System.Drawing.Size(123, 36);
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
            this.ComboActos.Click += new System.EventHandler(this.ComboActos_Click);
            // 
            // Herramientas
            // 
            this.Herramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TomarModelo});
            this.Herramientas.Image = ((System.Drawing.Image)(resources.GetObject("Herramientas.Image")));
            this.Herramientas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Herramientas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Herramientas.Name = "Herramientas";
            this.Herramientas.Size = new System.Drawing.Size(123, 36);
            this.Herramientas.Text = "Herramientas";
            this.Herramientas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TomarModelo
            // 
            this.TomarModelo.Name = "TomarModelo";
            this.TomarModelo.Size = new System.Drawing.Size(152, 22);
            this.TomarModelo.Text = "Tomar modelo";
            this.TomarModelo.Click += new System.EventHandler(this.TomarModelo_Click);
            // 
            // MImpuestos
            // 
            this.MImpuestos.Image = ((System.Drawing.Image)(resources.GetObject("MImpuestos.Image")));
            this.MImpuestos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MImpuestos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MImpuestos.Name = "MImpuestos";
            this.MImpuestos.Size = new System.Drawing.Size(157, 36);
            this.MImpuestos.Text = "Cálculo de Impuestos";
            this.MImpuestos.Click += new System.EventHandler(this.MImpuestos_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.AutoSize = false;
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(123, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtMov
            // 
            this.dtMov.AllowUserToAddRows = false;
            this.dtMov.AllowUserToDeleteRows = false;
            this.dtMov.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtMov.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtMov.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtMov.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtMov.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtMov.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtMov.Location = new System.Drawing.Point(3, 3);
            this.dtMov.Name = "dtMov";
            this.dtMov.RowHeadersVisible = false;
            this.dtMov.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtMov.Size = new System.Drawing.Size(1188, 243);
            this.dtMov.TabIndex = 0;
            this.dtMov.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtMov_CellEndEdit);
            this.dtMov.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dtMov_CellValidating);
            this.dtMov.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtMov_CurrentCellDirtyStateChanged);
            this.dtMov.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtMov_EditingControlShowing);
            this.dtMov.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtMov_MouseDown);
            // 
            // CODIGO
            // 
            this.CODIGO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CODIGO.DefaultCellStyle = dataGridViewCellStyle3;
            this.CODIGO.Frozen = true;
            this.CODIGO.HeaderText = "Código";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.ReadOnly = true;
            this.CODIGO.Width = 63;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DESCRIPCION.DefaultCellStyle = dataGridViewCellStyle4;
            this.DESCRIPCION.HeaderText = "Descripción";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.ReadOnly = true;
            // 
            // CANTIDAD
            // 
            this.CANTIDAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CANTIDAD.DefaultCellStyle = dataGridViewCellStyle5;
            this.CANTIDAD.HeaderText = "Cantidad";
            this.CANTIDAD.Name = "CANTIDAD";
            this.CANTIDAD.Width = 72;
            // 
            // UNIDAD
            // 
            this.UNIDAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.UNIDAD.HeaderText = "Unidad";
            this.UNIDAD.Name = "UNIDAD";
            this.UNIDAD.ReadOnly = true;
            this.UNIDAD.Width = 64;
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
            this.PRECIO_UNITARIO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            this.PRECIO_UNITARIO.DefaultCellStyle = dataGridViewCellStyle6;
            this.PRECIO_UNITARIO.HeaderText = "Precio Unitario";
            this.PRECIO_UNITARIO.Name = "PRECIO_UNITARIO";
            this.PRECIO_UNITARIO.Width = 130;
            // 
            // BONIFICACION
            // 
            this.BONIFICACION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.BONIFICACION.DefaultCellStyle = dataGridViewCellStyle7;
            this.BONIFICACION.HeaderText = "%Bonif.";
            this.BONIFICACION.Name = "BONIFICACION";
            this.BONIFICACION.ReadOnly = true;
            this.BONIFICACION.Width = 65;
            // 
            // IMPORTE_BONIFICACION
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.IMPORTE_BONIFICACION.DefaultCellStyle = dataGridViewCellStyle8;
            this.IMPORTE_BONIFICACION.HeaderText = "Bonificación";
            this.IMPORTE_BONIFICACION.Name = "IMPORTE_BONIFICACION";
            this.IMPORTE_BONIFICACION.ReadOnly = true;
            // 
            // SUBTOTAL
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.SUBTOTAL.DefaultCellStyle = dataGridViewCellStyle9;
            this.SUBTOTAL.HeaderText = "Subtotal";
            this.SUBTOTAL.Name = "SUBTOTAL";
            this.SUBTOTAL.Resizable = System.Windows.Forms.DataGridViewTriState.False;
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
            this.panelTributo.Location = new System.Drawing.Point(6, 297);
            this.panelTributo.Name = "panelTributo";
            this.panelTributo.Size = new System.Drawing.Size(739, 175);
            this.panelTributo.TabIndex = 24;
            // 
            // comboTRIBUTO
            // 
            this.comboTRIBUTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTRIBUTO.FormattingEnabled = true;
            this.comboTRIBUTO.ItemHeight = 13;
            this.comboTRIBUTO.Location = new System.Drawing.Point(7, 16);
            this.comboTRIBUTO.Name = "comboTRIBUTO";
            this.comboTRIBUTO.Size = new System.Drawing.Size(223, 21);
            this.comboTRIBUTO.TabIndex = 1;
            this.comboTRIBUTO.SelectedIndexChanged += new System.EventHandler(this.comboTRIBUTO_SelectedIndexChanged);
            this.comboTRIBUTO.SelectedValueChanged += new System.EventHandler(this.comboTRIBUTO_SelectedValueChanged);
            this.comboTRIBUTO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboTRIBUTO_KeyPress);
            // 
            // textOALICUOTA
            // 
            this.textOALICUOTA.Location = new System.Drawing.Point(492, 17);
            this.textOALICUOTA.MaxLength = 6;
            this.textOALICUOTA.Name = "textOALICUOTA";
            this.textOALICUOTA.Size = new System.Drawing.Size(47, 20);
            this.textOALICUOTA.TabIndex = 4;
            this.textOALICUOTA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textOALICUOTA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOALICUOTA_KeyPress);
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
            this.textOBASE_IMPONIBLE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textOBASE_IMPONIBLE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOBASE_IMPONIBLE_KeyPress);
            this.textOBASE_IMPONIBLE.Validated += new System.EventHandler(this.textOBASE_IMPONIBLE_Validated);
            // 
            // textODETALLE
            // 
            this.textODETALLE.Location = new System.Drawing.Point(236, 17);
            this.textODETALLE.MaxLength = 30;
            this.textODETALLE.Name = "textODETALLE";
            this.textODETALLE.Size = new System.Drawing.Size(172, 20);
            this.textODETALLE.TabIndex = 2;
            this.textODETALLE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textODETALLE_KeyPress);
            // 
            // textOIMPORTE
            // 
            this.textOIMPORTE.Location = new System.Drawing.Point(545, 17);
            this.textOIMPORTE.MaxLength = 20;
            this.textOIMPORTE.Name = "textOIMPORTE";
            this.textOIMPORTE.Size = new System.Drawing.Size(78, 20);
            this.textOIMPORTE.TabIndex = 5;
            this.textOIMPORTE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textOIMPORTE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOIMPORTE_KeyPress);
            this.textOIMPORTE.Validated += new System.EventHandler(this.textOIMPORTE_Validated);
            // 
            // dtOtros
            // 
            this.dtOtros.AllowUserToAddRows = false;
            this.dtOtros.AllowUserToDeleteRows = false;
            this.dtOtros.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtOtros.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dtOtros.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtOtros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ODESCRIPCION,
            this.ODETALLE,
            this.OBASE_IMPONIBLE,
            this.OALICUOTA,
            this.OIMPORTE,
            this.C_TRIBUTO_AFIP,
            this.C_TRIBUTO});
            this.dtOtros.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtOtros.DefaultCellStyle = dataGridViewCellStyle12;
            this.dtOtros.Location = new System.Drawing.Point(7, 43);
            this.dtOtros.Name = "dtOtros";
            this.dtOtros.ReadOnly = true;
            this.dtOtros.RowHeadersVisible = false;
            this.dtOtros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtOtros.Size = new System.Drawing.Size(724, 129);
            this.dtOtros.TabIndex = 1;
            this.dtOtros.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtOtros_MouseDown);
            // 
            // ODESCRIPCION
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ODESCRIPCION.DefaultCellStyle = dataGridViewCellStyle13;
            this.ODESCRIPCION.HeaderText = "Descripción";
            this.ODESCRIPCION.Name = "ODESCRIPCION";
            this.ODESCRIPCION.ReadOnly = true;
            this.ODESCRIPCION.Width = 200;
            // 
            // ODETALLE
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ODETALLE.DefaultCellStyle = dataGridViewCellStyle14;
            this.ODETALLE.HeaderText = "Detalle";
            this.ODETALLE.Name = "ODETALLE";
            this.ODETALLE.ReadOnly = true;
            this.ODETALLE.Width = 200;
            // 
            // OBASE_IMPONIBLE
            // 
            this.OBASE_IMPONIBLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0";
            this.OBASE_IMPONIBLE.DefaultCellStyle = dataGridViewCellStyle15;
            this.OBASE_IMPONIBLE.HeaderText = "Base Imponible";
            this.OBASE_IMPONIBLE.Name = "OBASE_IMPONIBLE";
            this.OBASE_IMPONIBLE.ReadOnly = true;
            this.OBASE_IMPONIBLE.Width = 94;
            // 
            // OALICUOTA
            // 
            this.OALICUOTA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.OALICUOTA.DefaultCellStyle = dataGridViewCellStyle16;
            this.OALICUOTA.HeaderText = "% Alícuota";
            this.OALICUOTA.Name = "OALICUOTA";
            this.OALICUOTA.ReadOnly = true;
            this.OALICUOTA.Width = 75;
            // 
            // OIMPORTE
            // 
            this.OIMPORTE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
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
            // panel1
            // 
            this.panel1.Controls.Add(this.textDESCRIPCION);
            this.panel1.Controls.Add(this.panelTotal);
            this.panel1.Controls.Add(this.panelT);
            this.panel1.Controls.Add(this.Agregar);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lCodigo);
            this.panel1.Controls.Add(this.textCODIGO);
            this.panel1.Location = new System.Drawing.Point(3, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1193, 65);
            this.panel1.TabIndex = 24;
            // 
            // textDESCRIPCION
            // 
            this.textDESCRIPCION.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textDESCRIPCION.Location = new System.Drawing.Point(78, 14);
            this.textDESCRIPCION.Multiline = true;
            this.textDESCRIPCION.Name = "textDESCRIPCION";
            this.textDESCRIPCION.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textDESCRIPCION.Size = new System.Drawing.Size(625, 20);
            this.textDESCRIPCION.TabIndex = 7;
            this.textDESCRIPCION.TextChanged += new System.EventHandler(this.textDESCRIPCION_TextChanged);
            this.textDESCRIPCION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textDESCRIPCION_KeyDown);
            this.textDESCRIPCION.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDESCRIPCION_KeyPress);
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
            this.textSUBTOTAL_IVA.Location = new System.Drawing.Point(7, 14);
            this.textSUBTOTAL_IVA.MaxLength = 20;
            this.textSUBTOTAL_IVA.Name = "textSUBTOTAL_IVA";
            this.textSUBTOTAL_IVA.Size = new System.Drawing.Size(84, 20);
            this.textSUBTOTAL_IVA.TabIndex = 17;
            this.textSUBTOTAL_IVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lTotal
            // 
            this.lTotal.AutoSize = true;
            this.lTotal.Location = new System.Drawing.Point(48, 1);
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
            this.textIMPORTE_BONIFICACION.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textIMPORTE_BONIFICACION.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textIMPORTE_BONIFICACION_KeyPress);
            // 
            // textBONIFICACION
            // 
            this.textBONIFICACION.Location = new System.Drawing.Point(227, 14);
            this.textBONIFICACION.MaxLength = 6;
            this.textBONIFICACION.Name = "textBONIFICACION";
            this.textBONIFICACION.Size = new System.Drawing.Size(41, 20);
            this.textBONIFICACION.TabIndex = 12;
            this.textBONIFICACION.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBONIFICACION.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBONIFICACION_KeyPress);
            this.textBONIFICACION.Validated += new System.EventHandler(this.textBONIFICACION_Validated);
            // 
            // comboUNIDAD
            // 
            this.comboUNIDAD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUNIDAD.FormattingEnabled = true;
            this.comboUNIDAD.Location = new System.Drawing.Point(60, 14);
            this.comboUNIDAD.Name = "comboUNIDAD";
            this.comboUNIDAD.Size = new System.Drawing.Size(76, 21);
            this.comboUNIDAD.TabIndex = 10;
            this.comboUNIDAD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboUNIDAD_KeyPress);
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
            this.textCANTIDAD.Location = new System.Drawing.Point(4, 14);
            this.textCANTIDAD.MaxLength = 10;
            this.textCANTIDAD.Name = "textCANTIDAD";
            this.textCANTIDAD.Size = new System.Drawing.Size(53, 20);
            this.textCANTIDAD.TabIndex = 9;
            this.textCANTIDAD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textCANTIDAD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCANTIDAD_KeyPress);
            this.textCANTIDAD.Validated += new System.EventHandler(this.textCANTIDAD_Validated);
            // 
            // textPRECIO_UNITARIO
            // 
            this.textPRECIO_UNITARIO.Location = new System.Drawing.Point(145, 14);
            this.textPRECIO_UNITARIO.MaxLength = 20;
            this.textPRECIO_UNITARIO.Name = "textPRECIO_UNITARIO";
            this.textPRECIO_UNITARIO.Size = new System.Drawing.Size(76, 20);
            this.textPRECIO_UNITARIO.TabIndex = 11;
            this.textPRECIO_UNITARIO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textPRECIO_UNITARIO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPRECIO_UNITARIO_KeyPress);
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
            this.Agregar.Location = new System.Drawing.Point(1159, 15);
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
            this.lCodigo.Location = new System.Drawing.Point(4, 1);
            this.lCodigo.Name = "lCodigo";
            this.lCodigo.Size = new System.Drawing.Size(40, 13);
            this.lCodigo.TabIndex = 1;
            this.lCodigo.Text = "Código";
            // 
            // textCODIGO
            // 
            this.textCODIGO.Location = new System.Drawing.Point(7, 14);
            this.textCODIGO.MaxLength = 10;
            this.textCODIGO.Name = "textCODIGO";
            this.textCODIGO.Size = new System.Drawing.Size(62, 20);
            this.textCODIGO.TabIndex = 6;
            this.textCODIGO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCODIGO_KeyPress);
            this.textCODIGO.Validated += new System.EventHandler(this.textCODIGO_Validated);
            // 
            // LTipo
            // 
            this.LTipo.AutoSize = true;
            this.LTipo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LTipo.Location = new System.Drawing.Point(586, 1);
            this.LTipo.Name = "LTipo";
            this.LTipo.Size = new System.Drawing.Size(26, 26);
            this.LTipo.TabIndex = 26;
            this.LTipo.Text = "C";
            this.LTipo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FComprobante
            // 
            this.FComprobante.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FComprobante.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FComprobante.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FComprobante.Location = new System.Drawing.Point(1065, 16);
            this.FComprobante.Name = "FComprobante";
            this.FComprobante.Size = new System.Drawing.Size(126, 26);
            this.FComprobante.TabIndex = 28;
            // 
            // textDOCUMENTO
            // 
            this.textDOCUMENTO.Location = new System.Drawing.Point(357, 16);
            this.textDOCUMENTO.MaxLength = 13;
            this.textDOCUMENTO.Name = "textDOCUMENTO";
            this.textDOCUMENTO.Size = new System.Drawing.Size(125, 20);
            this.textDOCUMENTO.TabIndex = 3;
            this.textDOCUMENTO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDOCUMENTO_KeyPress);
            this.textDOCUMENTO.Validated += new System.EventHandler(this.textDOCUMENTO_Validated);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 38;
            this.label13.Text = "Condición IVA";
            // 
            // comboDocumento
            // 
            this.comboDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDocumento.FormattingEnabled = true;
            this.comboDocumento.Location = new System.Drawing.Point(275, 16);
            this.comboDocumento.Name = "comboDocumento";
            this.comboDocumento.Size = new System.Drawing.Size(76, 21);
            this.comboDocumento.TabIndex = 2;
            this.comboDocumento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboDocumento_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(272, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(124, 13);
            this.label14.TabIndex = 39;
            this.label14.Text = "Tipo y N° de Documento";
            // 
            // textDIRECCION
            // 
            this.textDIRECCION.Location = new System.Drawing.Point(313, 54);
            this.textDIRECCION.MaxLength = 50;
            this.textDIRECCION.Name = "textDIRECCION";
            this.textDIRECCION.Size = new System.Drawing.Size(366, 20);
            this.textDIRECCION.TabIndex = 5;
            this.textDIRECCION.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDIRECCION_KeyPress);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(310, 40);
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
            this.textRAZON_SOCIAL.Location = new System.Drawing.Point(6, 54);
            this.textRAZON_SOCIAL.MaxLength = 50;
            this.textRAZON_SOCIAL.Name = "textRAZON_SOCIAL";
            this.textRAZON_SOCIAL.Size = new System.Drawing.Size(301, 20);
            this.textRAZON_SOCIAL.TabIndex = 4;
            this.textRAZON_SOCIAL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textRAZON_SOCIAL_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(678, 39);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 13);
            this.label23.TabIndex = 44;
            this.label23.Text = "Localidad";
            // 
            // textLOCALIDAD
            // 
            this.textLOCALIDAD.Location = new System.Drawing.Point(681, 54);
            this.textLOCALIDAD.MaxLength = 50;
            this.textLOCALIDAD.Name = "textLOCALIDAD";
            this.textLOCALIDAD.Size = new System.Drawing.Size(208, 20);
            this.textLOCALIDAD.TabIndex = 6;
            this.textLOCALIDAD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textLOCALIDAD_KeyPress);
            // 
            // comboPcia
            // 
            this.comboPcia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPcia.FormattingEnabled = true;
            this.comboPcia.Location = new System.Drawing.Point(895, 54);
            this.comboPcia.Name = "comboPcia";
            this.comboPcia.Size = new System.Drawing.Size(226, 21);
            this.comboPcia.TabIndex = 7;
            this.comboPcia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboPcia_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(892, 39);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(51, 13);
            this.label24.TabIndex = 47;
            this.label24.Text = "Provincia";
            // 
            // lNroComprobante
            // 
            this.lNroComprobante.AutoSize = true;
            this.lNroComprobante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNroComprobante.Location = new System.Drawing.Point(853, 0);
            this.lNroComprobante.Name = "lNroComprobante";
            this.lNroComprobante.Size = new System.Drawing.Size(80, 13);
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
            this.comboCondicionDGI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCondicionDGI.FormattingEnabled = true;
            this.comboCondicionDGI.Location = new System.Drawing.Point(6, 16);
            this.comboCondicionDGI.Name = "comboCondicionDGI";
            this.comboCondicionDGI.Size = new System.Drawing.Size(263, 21);
            this.comboCondicionDGI.TabIndex = 54;
            this.comboCondicionDGI.SelectedIndexChanged += new System.EventHandler(this.comboCondicionDGI_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(1062, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 55;
            this.label3.Text = "Fecha factura";
            // 
            // Factura
            // 
            this.Factura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Factura.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.Factura.Location = new System.Drawing.Point(0, 39);
            this.Factura.Name = "Factura";
            this.Factura.Orientation = System.Windows.Forms.Orientation.Horizontal;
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
            this.Factura.Panel2.Controls.Add(this.dtTotales);
            this.Factura.Panel2.Controls.Add(this.textOBSERVACION);
            this.Factura.Panel2.Controls.Add(this.label1);
            this.Factura.Panel2.Controls.Add(this.panelTributo);
            this.Factura.Panel2.Controls.Add(this.dtMov);
            this.Factura.Size = new System.Drawing.Size(1199, 622);
            this.Factura.SplitterDistance = 147;
            this.Factura.TabIndex = 20;
            // 
            // dtTotales
            // 
            this.dtTotales.AllowUserToAddRows = false;
            this.dtTotales.AllowUserToDeleteRows = false;
            this.dtTotales.AllowUserToResizeColumns = false;
            this.dtTotales.AllowUserToResizeRows = false;
            this.dtTotales.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtTotales.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtTotales.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dtTotales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtTotales.ColumnHeadersVisible = false;
            this.dtTotales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TDESCRIPCION,
            this.BASE_IMPONIBLE,
            this.TTOTAL,
            this.C_IVA,
            this.PORCENTAJE});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtTotales.DefaultCellStyle = dataGridViewCellStyle18;
            this.dtTotales.Enabled = false;
            this.dtTotales.GridColor = System.Drawing.SystemColors.Control;
            this.dtTotales.Location = new System.Drawing.Point(813, 252);
            this.dtTotales.Name = "dtTotales";
            this.dtTotales.ReadOnly = true;
            this.dtTotales.RowHeadersVisible = false;
            this.dtTotales.Size = new System.Drawing.Size(378, 210);
            this.dtTotales.TabIndex = 54;
            // 
            // TDESCRIPCION
            // 
            this.TDESCRIPCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TDESCRIPCION.DefaultCellStyle = dataGridViewCellStyle19;
            this.TDESCRIPCION.FillWeight = 150F;
            this.TDESCRIPCION.HeaderText = "DESCRIPCION";
            this.TDESCRIPCION.Name = "TDESCRIPCION";
            this.TDESCRIPCION.ReadOnly = true;
            this.TDESCRIPCION.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BASE_IMPONIBLE
            // 
            this.BASE_IMPONIBLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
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
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = "0";
            this.TTOTAL.DefaultCellStyle = dataGridViewCellStyle21;
            this.TTOTAL.HeaderText = "TOTAL";
            this.TTOTAL.Name = "TTOTAL";
            this.TTOTAL.ReadOnly = true;
            this.TTOTAL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // textOBSERVACION
            // 
            this.textOBSERVACION.Location = new System.Drawing.Point(86, 247);
            this.textOBSERVACION.MaxLength = 1000;
            this.textOBSERVACION.Multiline = true;
            this.textOBSERVACION.Name = "textOBSERVACION";
            this.textOBSERVACION.Size = new System.Drawing.Size(651, 48);
            this.textOBSERVACION.TabIndex = 52;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 246);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "Observación";
            // 
            // frmFacturacionC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 661);
            this.Controls.Add(this.Factura);
            this.Controls.Add(this.BCliente);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFacturacionC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Facturación";
            this.Load += new System.EventHandler(this.frmFacturacion_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.BCliente.ResumeLayout(false);
            this.BCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMov)).EndInit();
            this.panelTributo.ResumeLayout(false);
            this.panelTributo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtOtros)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.dtTotales)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip BCliente;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.ToolStripDropDownButton Herramientas;
        private System.Windows.Forms.ToolStripMenuItem TomarModelo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Modificar;
        private System.Windows.Forms.ToolStripMenuItem Borrar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem ModificarOT;
        private System.Windows.Forms.ToolStripMenuItem BorrarOT;
        private System.Windows.Forms.ToolStripButton ConfirmarF;
        private System.Windows.Forms.DataGridView dtMov;
        private System.Windows.Forms.Panel panelTributo;
        private System.Windows.Forms.ComboBox comboTRIBUTO;
        private System.Windows.Forms.TextBox textOALICUOTA;
        private System.Windows.Forms.Button AgregarOtros;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textOBASE_IMPONIBLE;
        private System.Windows.Forms.TextBox textODETALLE;
        private System.Windows.Forms.TextBox textOIMPORTE;
        private System.Windows.Forms.DataGridView dtOtros;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textDESCRIPCION;
        private System.Windows.Forms.Panel panelTotal;
        private System.Windows.Forms.TextBox textSUBTOTAL_IVA;
        private System.Windows.Forms.Label lTotal;
        private System.Windows.Forms.Panel panelT;
        private System.Windows.Forms.Label lBonif;
        private System.Windows.Forms.TextBox textIMPORTE_BONIFICACION;
        private System.Windows.Forms.TextBox textBONIFICACION;
        private System.Windows.Forms.ComboBox comboUNIDAD;
        private System.Windows.Forms.Label lCantidad;
        private System.Windows.Forms.Label lUnidad;
        private System.Windows.Forms.TextBox textCANTIDAD;
        private System.Windows.Forms.TextBox textPRECIO_UNITARIO;
        private System.Windows.Forms.Label lPorcBonif;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button Agregar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lCodigo;
        private System.Windows.Forms.TextBox textCODIGO;
        private System.Windows.Forms.Label LTipo;
        private System.Windows.Forms.DateTimePicker FComprobante;
        private System.Windows.Forms.TextBox textDOCUMENTO;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboDocumento;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textDIRECCION;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textRAZON_SOCIAL;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textLOCALIDAD;
        private System.Windows.Forms.ComboBox comboPcia;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lNroComprobante;
        private System.Windows.Forms.Label lPuntoVenta;
        private System.Windows.Forms.ComboBox comboCondicionDGI;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.SplitContainer Factura;
        private System.Windows.Forms.DataGridViewTextBoxColumn ODESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn ODETALLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn OBASE_IMPONIBLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn OALICUOTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn OIMPORTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_TRIBUTO_AFIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_TRIBUTO;
        private System.Windows.Forms.ToolStripButton MImpuestos;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox ComboActos;
        private System.Windows.Forms.TextBox textOBSERVACION;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dtTotales;
        private System.Windows.Forms.DataGridViewTextBoxColumn TDESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn BASE_IMPONIBLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TTOTAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_IVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn PORCENTAJE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn CANTIDAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn UNIDAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_UNIDAD_MEDIDA;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRECIO_UNITARIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn BONIFICACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMPORTE_BONIFICACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUBTOTAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CONDICION_DGI;
    }
}
