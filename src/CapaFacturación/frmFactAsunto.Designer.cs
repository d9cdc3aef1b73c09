namespace VelsaRa.CapaFacturación
{
    partial class frmFactAsunto
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFactAsunto));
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ComboActos = new System.Windows.Forms.ToolStripComboBox();
            this.MImpuestos = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.MDatosFact = new System.Windows.Forms.ToolStripMenuItem();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.Menu = new System.Windows.Forms.SplitContainer();
            this.LFacturado = new System.Windows.Forms.Label();
            this.Fecha = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.SConceptos = new System.Windows.Forms.SplitContainer();
            this.dtDescF = new System.Windows.Forms.DataGridView();
            this.IMPORTEF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMPORTE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_CONCEPTO_FACTURACIONF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CODIGO_FACTURACIONF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OTributos = new System.Windows.Forms.DataGridView();
            this.OTROS_TRIBUTOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BASE_IMPONIBLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALICUOTA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMPORTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_TRIBUTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Menu)).BeginInit();
            this.Menu.Panel1.SuspendLayout();
            this.Menu.Panel2.SuspendLayout();
            this.Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SConceptos)).BeginInit();
            this.SConceptos.Panel1.SuspendLayout();
            this.SConceptos.Panel2.SuspendLayout();
            this.SConceptos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDescF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OTributos)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.toolStripLabel1,
            this.ComboActos,
            this.MImpuestos,
            this.toolStripButton1,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1097, 39);
            this.toolStrip1.TabIndex = 86;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Confirmar
            // 
            this.Confirmar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(102, 36);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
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
            // toolStripButton1
            // 
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MDatosFact});
            this.toolStripButton1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(131, 36);
            this.toolStripButton1.Text = "Herramientas";
            // 
            // MDatosFact
            // 
            this.MDatosFact.Name = "MDatosFact";
            this.MDatosFact.Size = new System.Drawing.Size(218, 22);
            this.MDatosFact.Text = "Datos a pedir en factura";
            this.MDatosFact.Click += new System.EventHandler(this.MDatosFact_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(94, 36);
            this.Salir.Text = "Cancelar";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // Menu
            // 
            this.Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Menu.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.Menu.Location = new System.Drawing.Point(0, 39);
            this.Menu.Name = "Menu";
            // 
            // Menu.Panel1
            // 
            this.Menu.Panel1.Controls.Add(this.LFacturado);
            this.Menu.Panel1.Controls.Add(this.Fecha);
            this.Menu.Panel1.Controls.Add(this.label1);
            // 
            // Menu.Panel2
            // 
            this.Menu.Panel2.Controls.Add(this.SConceptos);
            this.Menu.Size = new System.Drawing.Size(1097, 572);
            this.Menu.SplitterDistance = 294;
            this.Menu.TabIndex = 88;
            // 
            // LFacturado
            // 
            this.LFacturado.AutoSize = true;
            this.LFacturado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LFacturado.Location = new System.Drawing.Point(12, 32);
            this.LFacturado.Name = "LFacturado";
            this.LFacturado.Size = new System.Drawing.Size(69, 16);
            this.LFacturado.TabIndex = 63;
            this.LFacturado.Text = "Facturado";
            // 
            // Fecha
            // 
            this.Fecha.CustomFormat = "MM/yyyy";
            this.Fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fecha.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Fecha.Location = new System.Drawing.Point(158, 3);
            this.Fecha.Name = "Fecha";
            this.Fecha.Size = new System.Drawing.Size(81, 24);
            this.Fecha.TabIndex = 62;
            this.Fecha.ValueChanged += new System.EventHandler(this.Fecha_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 16);
            this.label1.TabIndex = 61;
            this.label1.Text = "Mes posible a facturar";
            // 
            // SConceptos
            // 
            this.SConceptos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SConceptos.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SConceptos.IsSplitterFixed = true;
            this.SConceptos.Location = new System.Drawing.Point(0, 0);
            this.SConceptos.Name = "SConceptos";
            this.SConceptos.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SConceptos.Panel1
            // 
            this.SConceptos.Panel1.Controls.Add(this.dtDescF);
            // 
            // SConceptos.Panel2
            // 
            this.SConceptos.Panel2.Controls.Add(this.OTributos);
            this.SConceptos.Size = new System.Drawing.Size(799, 572);
            this.SConceptos.SplitterDistance = 427;
            this.SConceptos.TabIndex = 88;
            // 
            // dtDescF
            // 
            this.dtDescF.AllowUserToAddRows = false;
            this.dtDescF.AllowUserToDeleteRows = false;
            this.dtDescF.AllowUserToResizeColumns = false;
            this.dtDescF.AllowUserToResizeRows = false;
            this.dtDescF.BackgroundColor = System.Drawing.Color.White;
            this.dtDescF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtDescF.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtDescF.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtDescF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtDescF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IMPORTEF,
            this.IVA,
            this.IMPORTE2,
            this.ID_CONCEPTO_FACTURACIONF,
            this.C_CODIGO_FACTURACIONF});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.OrangeRed;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtDescF.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtDescF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtDescF.GridColor = System.Drawing.Color.LightGray;
            this.dtDescF.Location = new System.Drawing.Point(0, 0);
            this.dtDescF.MultiSelect = false;
            this.dtDescF.Name = "dtDescF";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtDescF.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtDescF.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.dtDescF.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dtDescF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtDescF.Size = new System.Drawing.Size(799, 427);
            this.dtDescF.TabIndex = 87;
            this.dtDescF.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtDescF_CellValidated);
            this.dtDescF.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtDescF_CurrentCellDirtyStateChanged);
            this.dtDescF.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtDescF_EditingControlShowing);
            // 
            // IMPORTEF
            // 
            this.IMPORTEF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.IMPORTEF.DefaultCellStyle = dataGridViewCellStyle5;
            this.IMPORTEF.HeaderText = "Importe";
            this.IMPORTEF.MaxInputLength = 20;
            this.IMPORTEF.Name = "IMPORTEF";
            // 
            // IVA
            // 
            this.IVA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            this.IVA.DefaultCellStyle = dataGridViewCellStyle6;
            this.IVA.HeaderText = "IVA";
            this.IVA.Name = "IVA";
            this.IVA.Visible = false;
            // 
            // IMPORTE2
            // 
            this.IMPORTE2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            this.IMPORTE2.DefaultCellStyle = dataGridViewCellStyle7;
            this.IMPORTE2.HeaderText = "Importe2";
            this.IMPORTE2.Name = "IMPORTE2";
            this.IMPORTE2.ReadOnly = true;
            this.IMPORTE2.Visible = false;
            // 
            // ID_CONCEPTO_FACTURACIONF
            // 
            this.ID_CONCEPTO_FACTURACIONF.HeaderText = "ID_CONCEPTO_FACTURACIONF";
            this.ID_CONCEPTO_FACTURACIONF.Name = "ID_CONCEPTO_FACTURACIONF";
            this.ID_CONCEPTO_FACTURACIONF.ReadOnly = true;
            this.ID_CONCEPTO_FACTURACIONF.Visible = false;
            // 
            // C_CODIGO_FACTURACIONF
            // 
            this.C_CODIGO_FACTURACIONF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C_CODIGO_FACTURACIONF.DefaultCellStyle = dataGridViewCellStyle8;
            this.C_CODIGO_FACTURACIONF.HeaderText = "Código";
            this.C_CODIGO_FACTURACIONF.Name = "C_CODIGO_FACTURACIONF";
            this.C_CODIGO_FACTURACIONF.ReadOnly = true;
            this.C_CODIGO_FACTURACIONF.Visible = false;
            // 
            // OTributos
            // 
            this.OTributos.AllowUserToAddRows = false;
            this.OTributos.AllowUserToDeleteRows = false;
            this.OTributos.AllowUserToResizeColumns = false;
            this.OTributos.AllowUserToResizeRows = false;
            this.OTributos.BackgroundColor = System.Drawing.Color.White;
            this.OTributos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.OTributos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.OTributos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.OTributos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.OTributos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OTROS_TRIBUTOS,
            this.DESCRIPCION,
            this.BASE_IMPONIBLE,
            this.ALICUOTA,
            this.IMPORTE,
            this.C_TRIBUTO});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.OrangeRed;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.OTributos.DefaultCellStyle = dataGridViewCellStyle10;
            this.OTributos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OTributos.GridColor = System.Drawing.Color.LightGray;
            this.OTributos.Location = new System.Drawing.Point(0, 0);
            this.OTributos.MultiSelect = false;
            this.OTributos.Name = "OTributos";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.OTributos.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.OTributos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.OTributos.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.OTributos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.OTributos.Size = new System.Drawing.Size(799, 141);
            this.OTributos.TabIndex = 88;
            this.OTributos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OTributos_CellValidating);
            this.OTributos.CurrentCellDirtyStateChanged += new System.EventHandler(this.OTributos_CurrentCellDirtyStateChanged);
            this.OTributos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OTributos_EditingControlShowing);
            // 
            // OTROS_TRIBUTOS
            // 
            this.OTROS_TRIBUTOS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OTROS_TRIBUTOS.HeaderText = "Otros tributos";
            this.OTROS_TRIBUTOS.Name = "OTROS_TRIBUTOS";
            this.OTROS_TRIBUTOS.ReadOnly = true;
            this.OTROS_TRIBUTOS.Width = 87;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Format = "\'\'";
            this.DESCRIPCION.DefaultCellStyle = dataGridViewCellStyle13;
            this.DESCRIPCION.HeaderText = "Descripcion";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.ReadOnly = true;
            // 
            // BASE_IMPONIBLE
            // 
            this.BASE_IMPONIBLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = "0";
            this.BASE_IMPONIBLE.DefaultCellStyle = dataGridViewCellStyle14;
            this.BASE_IMPONIBLE.HeaderText = "Base imponible";
            this.BASE_IMPONIBLE.MaxInputLength = 20;
            this.BASE_IMPONIBLE.Name = "BASE_IMPONIBLE";
            this.BASE_IMPONIBLE.Width = 95;
            // 
            // ALICUOTA
            // 
            this.ALICUOTA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = "0";
            this.ALICUOTA.DefaultCellStyle = dataGridViewCellStyle15;
            this.ALICUOTA.HeaderText = "Alícuota";
            this.ALICUOTA.Name = "ALICUOTA";
            this.ALICUOTA.Width = 72;
            // 
            // IMPORTE
            // 
            this.IMPORTE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.IMPORTE.DefaultCellStyle = dataGridViewCellStyle16;
            this.IMPORTE.HeaderText = "Importe";
            this.IMPORTE.Name = "IMPORTE";
            this.IMPORTE.Width = 67;
            // 
            // C_TRIBUTO
            // 
            this.C_TRIBUTO.HeaderText = "C_TRIBUTO";
            this.C_TRIBUTO.Name = "C_TRIBUTO";
            this.C_TRIBUTO.ReadOnly = true;
            this.C_TRIBUTO.Visible = false;
            // 
            // frmFactAsunto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1097, 611);
            this.Controls.Add(this.Menu);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFactAsunto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carga de importes a facturar";
            this.Load += new System.EventHandler(this.frmFactAsunto_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Menu.Panel1.ResumeLayout(false);
            this.Menu.Panel1.PerformLayout();
            this.Menu.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Menu)).EndInit();
            this.Menu.ResumeLayout(false);
            this.SConceptos.Panel1.ResumeLayout(false);
            this.SConceptos.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SConceptos)).EndInit();
            this.SConceptos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtDescF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OTributos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.SplitContainer Menu;
        private System.Windows.Forms.DateTimePicker Fecha;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LFacturado;
        private System.Windows.Forms.SplitContainer SConceptos;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem MDatosFact;
        private System.Windows.Forms.ToolStripButton MImpuestos;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox ComboActos;
        private System.Windows.Forms.DataGridView dtDescF;
        private System.Windows.Forms.DataGridView OTributos;
        private System.Windows.Forms.DataGridViewTextBoxColumn OTROS_TRIBUTOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn BASE_IMPONIBLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ALICUOTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMPORTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_TRIBUTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMPORTEF;
        private System.Windows.Forms.DataGridViewTextBoxColumn IVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMPORTE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_CONCEPTO_FACTURACIONF;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CODIGO_FACTURACIONF;
    }
}
