namespace VelsaRa.CapaGestion
{
    partial class frmBInmuebles
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBInmuebles));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.PanelPaginado = new System.Windows.Forms.FlowLayoutPanel();
            this.picPrimero = new System.Windows.Forms.Button();
            this.picAnterior = new System.Windows.Forms.Button();
            this.picSiguiente = new System.Windows.Forms.Button();
            this.picUltimo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCantidadTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTotalPagina = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPaginaActual = new System.Windows.Forms.Label();
            this.MAsunto = new System.Windows.Forms.ToolStrip();
            this.bDireccion = new System.Windows.Forms.ToolStripButton();
            this.bPartido = new System.Windows.Forms.ToolStripButton();
            this.bLocalidad = new System.Windows.Forms.ToolStripButton();
            this.bPartidas = new System.Windows.Forms.ToolStripButton();
            this.BAsunto = new System.Windows.Forms.ToolStripButton();
            this.BEncabezado = new System.Windows.Forms.ToolStripButton();
            this.Salida = new System.Windows.Forms.ToolStripButton();
            this.Paginado = new System.Windows.Forms.ToolStripLabel();
            this.TextPaginado = new System.Windows.Forms.ToolStripTextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.PJurisdiccion = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.textBusco = new System.Windows.Forms.TextBox();
            this.comboPartida = new System.Windows.Forms.ComboBox();
            this.Buscar = new System.Windows.Forms.Button();
            this.Coincidir = new System.Windows.Forms.CheckBox();
            this.lBusqueda = new System.Windows.Forms.Label();
            this.dtClientes = new System.Windows.Forms.DataGridView();
            this.COPIAR = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataSet1 = new System.Data.DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.PanelPaginado.SuspendLayout();
            this.MAsunto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PJurisdiccion)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitContainer1.Panel1.Controls.Add(this.PanelPaginado);
            this.splitContainer1.Panel1.Controls.Add(this.MAsunto);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1219, 436);
            this.splitContainer1.SplitterDistance = 179;
            this.splitContainer1.TabIndex = 0;
            // 
            // PanelPaginado
            // 
            this.PanelPaginado.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PanelPaginado.Controls.Add(this.picPrimero);
            this.PanelPaginado.Controls.Add(this.picAnterior);
            this.PanelPaginado.Controls.Add(this.picSiguiente);
            this.PanelPaginado.Controls.Add(this.picUltimo);
            this.PanelPaginado.Controls.Add(this.label1);
            this.PanelPaginado.Controls.Add(this.lblCantidadTotal);
            this.PanelPaginado.Controls.Add(this.label2);
            this.PanelPaginado.Controls.Add(this.lblTotalPagina);
            this.PanelPaginado.Controls.Add(this.label3);
            this.PanelPaginado.Controls.Add(this.lblPaginaActual);
            this.PanelPaginado.Location = new System.Drawing.Point(26, 317);
            this.PanelPaginado.Name = "PanelPaginado";
            this.PanelPaginado.Size = new System.Drawing.Size(117, 75);
            this.PanelPaginado.TabIndex = 18;
            this.PanelPaginado.Visible = false;
            // 
            // picPrimero
            // 
            this.picPrimero.Image = ((System.Drawing.Image)(resources.GetObject("picPrimero.Image")));
            this.picPrimero.Location = new System.Drawing.Point(3, 3);
            this.picPrimero.Name = "picPrimero";
            this.picPrimero.Size = new System.Drawing.Size(21, 21);
            this.picPrimero.TabIndex = 0;
            this.picPrimero.UseVisualStyleBackColor = true;
            this.picPrimero.Click += new System.EventHandler(this.picPrimero_Click);
            // 
            // picAnterior
            // 
            this.picAnterior.Image = ((System.Drawing.Image)(resources.GetObject("picAnterior.Image")));
            this.picAnterior.Location = new System.Drawing.Point(30, 3);
            this.picAnterior.Name = "picAnterior";
            this.picAnterior.Size = new System.Drawing.Size(21, 21);
            this.picAnterior.TabIndex = 2;
            this.picAnterior.UseVisualStyleBackColor = true;
            this.picAnterior.Click += new System.EventHandler(this.picAnterior_Click);
            // 
            // picSiguiente
            // 
            this.picSiguiente.Image = ((System.Drawing.Image)(resources.GetObject("picSiguiente.Image")));
            this.picSiguiente.Location = new System.Drawing.Point(57, 3);
            this.picSiguiente.Name = "picSiguiente";
            this.picSiguiente.Size = new System.Drawing.Size(21, 21);
            this.picSiguiente.TabIndex = 3;
            this.picSiguiente.UseVisualStyleBackColor = true;
            this.picSiguiente.Click += new System.EventHandler(this.picSiguiente_Click);
            // 
            // picUltimo
            // 
            this.picUltimo.Image = ((System.Drawing.Image)(resources.GetObject("picUltimo.Image")));
            this.picUltimo.Location = new System.Drawing.Point(84, 3);
            this.picUltimo.Name = "picUltimo";
            this.picUltimo.Size = new System.Drawing.Size(21, 21);
            this.picUltimo.TabIndex = 1;
            this.picUltimo.UseVisualStyleBackColor = true;
            this.picUltimo.Click += new System.EventHandler(this.picUltimo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Encontrados:";
            // 
            // lblCantidadTotal
            // 
            this.lblCantidadTotal.AutoSize = true;
            this.lblCantidadTotal.Location = new System.Drawing.Point(79, 27);
            this.lblCantidadTotal.Name = "lblCantidadTotal";
            this.lblCantidadTotal.Size = new System.Drawing.Size(27, 13);
            this.lblCantidadTotal.TabIndex = 3;
            this.lblCantidadTotal.Text = "LCT";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Páginas:";
            // 
            // lblTotalPagina
            // 
            this.lblTotalPagina.AutoSize = true;
            this.lblTotalPagina.Location = new System.Drawing.Point(57, 40);
            this.lblTotalPagina.Name = "lblTotalPagina";
            this.lblTotalPagina.Size = new System.Drawing.Size(27, 13);
            this.lblTotalPagina.TabIndex = 4;
            this.lblTotalPagina.Text = "LTP";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "N° Página:";
            // 
            // lblPaginaActual
            // 
            this.lblPaginaActual.AutoSize = true;
            this.lblPaginaActual.Location = new System.Drawing.Point(67, 53);
            this.lblPaginaActual.Name = "lblPaginaActual";
            this.lblPaginaActual.Size = new System.Drawing.Size(27, 13);
            this.lblPaginaActual.TabIndex = 5;
            this.lblPaginaActual.Text = "LPA";
            // 
            // MAsunto
            // 
            this.MAsunto.AutoSize = false;
            this.MAsunto.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.MAsunto.Dock = System.Windows.Forms.DockStyle.Right;
            this.MAsunto.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MAsunto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bDireccion,
            this.bPartido,
            this.bLocalidad,
            this.bPartidas,
            this.BAsunto,
            this.BEncabezado,
            this.Salida,
            this.Paginado,
            this.TextPaginado});
            this.MAsunto.Location = new System.Drawing.Point(3, 0);
            this.MAsunto.Name = "MAsunto";
            this.MAsunto.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MAsunto.Size = new System.Drawing.Size(176, 436);
            this.MAsunto.TabIndex = 14;
            this.MAsunto.Text = "toolStrip1";
            // 
            // bDireccion
            // 
            this.bDireccion.AutoSize = false;
            this.bDireccion.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.bDireccion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bDireccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bDireccion.ForeColor = System.Drawing.Color.White;
            this.bDireccion.Image = ((System.Drawing.Image)(resources.GetObject("bDireccion.Image")));
            this.bDireccion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bDireccion.Name = "bDireccion";
            this.bDireccion.Size = new System.Drawing.Size(160, 22);
            this.bDireccion.Text = "Dirección";
            this.bDireccion.Click += new System.EventHandler(this.bDireccion_Click);
            // 
            // bPartido
            // 
            this.bPartido.AutoSize = false;
            this.bPartido.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.bPartido.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bPartido.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPartido.ForeColor = System.Drawing.Color.White;
            this.bPartido.Image = ((System.Drawing.Image)(resources.GetObject("bPartido.Image")));
            this.bPartido.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bPartido.Name = "bPartido";
            this.bPartido.Size = new System.Drawing.Size(160, 22);
            this.bPartido.Text = "Partido";
            this.bPartido.Click += new System.EventHandler(this.bPartido_Click);
            // 
            // bLocalidad
            // 
            this.bLocalidad.AutoSize = false;
            this.bLocalidad.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.bLocalidad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bLocalidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bLocalidad.ForeColor = System.Drawing.Color.White;
            this.bLocalidad.Image = ((System.Drawing.Image)(resources.GetObject("bLocalidad.Image")));
            this.bLocalidad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bLocalidad.Name = "bLocalidad";
            this.bLocalidad.Size = new System.Drawing.Size(160, 22);
            this.bLocalidad.Text = "Localidad";
            this.bLocalidad.Click += new System.EventHandler(this.bLocalidad_Click);
            // 
            // bPartidas
            // 
            this.bPartidas.AutoSize = false;
            this.bPartidas.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.bPartidas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bPartidas.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPartidas.ForeColor = System.Drawing.Color.White;
            this.bPartidas.Image = ((System.Drawing.Image)(resources.GetObject("bPartidas.Image")));
            this.bPartidas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bPartidas.Name = "bPartidas";
            this.bPartidas.Size = new System.Drawing.Size(160, 22);
            this.bPartidas.Text = "Partidas";
            this.bPartidas.Click += new System.EventHandler(this.bPartidas_Click);
            // 
            // BAsunto
            // 
            this.BAsunto.AutoSize = false;
            this.BAsunto.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.BAsunto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BAsunto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BAsunto.ForeColor = System.Drawing.Color.White;
            this.BAsunto.Image = ((System.Drawing.Image)(resources.GetObject("BAsunto.Image")));
            this.BAsunto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BAsunto.Name = "BAsunto";
            this.BAsunto.Size = new System.Drawing.Size(160, 22);
            this.BAsunto.Text = "N° Asunto";
            this.BAsunto.Click += new System.EventHandler(this.BAsunto_Click);
            // 
            // BEncabezado
            // 
            this.BEncabezado.AutoSize = false;
            this.BEncabezado.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.BEncabezado.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BEncabezado.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BEncabezado.ForeColor = System.Drawing.Color.White;
            this.BEncabezado.Image = ((System.Drawing.Image)(resources.GetObject("BEncabezado.Image")));
            this.BEncabezado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BEncabezado.Name = "BEncabezado";
            this.BEncabezado.Size = new System.Drawing.Size(160, 22);
            this.BEncabezado.Text = "Encabezado";
            this.BEncabezado.Click += new System.EventHandler(this.BEncabezado_Click);
            // 
            // Salida
            // 
            this.Salida.AutoSize = false;
            this.Salida.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.Salida.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Salida.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Salida.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salida.ForeColor = System.Drawing.Color.White;
            this.Salida.Image = ((System.Drawing.Image)(resources.GetObject("Salida.Image")));
            this.Salida.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salida.Name = "Salida";
            this.Salida.Size = new System.Drawing.Size(160, 22);
            this.Salida.Text = "Salida";
            this.Salida.Click += new System.EventHandler(this.Salida_Click);
            // 
            // Paginado
            // 
            this.Paginado.Name = "Paginado";
            this.Paginado.Size = new System.Drawing.Size(174, 15);
            this.Paginado.Text = "Paginado";
            // 
            // TextPaginado
            // 
            this.TextPaginado.AutoSize = false;
            this.TextPaginado.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextPaginado.Name = "TextPaginado";
            this.TextPaginado.Size = new System.Drawing.Size(50, 22);
            this.TextPaginado.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextPaginado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextPaginado_KeyPress);
            this.TextPaginado.Validated += new System.EventHandler(this.TextPaginado_Validated);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Panel1.Controls.Add(this.PJurisdiccion);
            this.splitContainer2.Panel1.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer2.Panel1.Controls.Add(this.lBusqueda);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Panel2.Controls.Add(this.dtClientes);
            this.splitContainer2.Size = new System.Drawing.Size(1036, 436);
            this.splitContainer2.SplitterDistance = 68;
            this.splitContainer2.TabIndex = 1;
            // 
            // PJurisdiccion
            // 
            this.PJurisdiccion.BackColor = System.Drawing.SystemColors.Control;
            this.PJurisdiccion.Image = global::VelsaRa.Properties.Resources.BuenosAires;
            this.PJurisdiccion.Location = new System.Drawing.Point(946, 3);
            this.PJurisdiccion.Name = "PJurisdiccion";
            this.PJurisdiccion.Size = new System.Drawing.Size(87, 59);
            this.PJurisdiccion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PJurisdiccion.TabIndex = 20;
            this.PJurisdiccion.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.textBusco);
            this.flowLayoutPanel1.Controls.Add(this.comboPartida);
            this.flowLayoutPanel1.Controls.Add(this.Buscar);
            this.flowLayoutPanel1.Controls.Add(this.Coincidir);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 30);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(886, 32);
            this.flowLayoutPanel1.TabIndex = 19;
            // 
            // textBusco
            // 
            this.textBusco.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBusco.Location = new System.Drawing.Point(3, 3);
            this.textBusco.Name = "textBusco";
            this.textBusco.Size = new System.Drawing.Size(306, 22);
            this.textBusco.TabIndex = 0;
            this.textBusco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBusco_KeyDown);
            // 
            // comboPartida
            // 
            this.comboPartida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPartida.FormattingEnabled = true;
            this.comboPartida.Location = new System.Drawing.Point(315, 3);
            this.comboPartida.Name = "comboPartida";
            this.comboPartida.Size = new System.Drawing.Size(286, 21);
            this.comboPartida.TabIndex = 17;
            this.comboPartida.Visible = false;
            // 
            // Buscar
            // 
            this.Buscar.AutoSize = true;
            this.Buscar.Image = ((System.Drawing.Image)(resources.GetObject("Buscar.Image")));
            this.Buscar.Location = new System.Drawing.Point(607, 3);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(30, 30);
            this.Buscar.TabIndex = 14;
            this.Buscar.UseVisualStyleBackColor = true;
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // Coincidir
            // 
            this.Coincidir.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Coincidir.Location = new System.Drawing.Point(643, 3);
            this.Coincidir.Name = "Coincidir";
            this.Coincidir.Size = new System.Drawing.Size(135, 27);
            this.Coincidir.TabIndex = 15;
            this.Coincidir.Text = "Coincidir búsqueda";
            this.Coincidir.UseVisualStyleBackColor = true;
            // 
            // lBusqueda
            // 
            this.lBusqueda.AutoSize = true;
            this.lBusqueda.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lBusqueda.Location = new System.Drawing.Point(3, 9);
            this.lBusqueda.Name = "lBusqueda";
            this.lBusqueda.Size = new System.Drawing.Size(71, 18);
            this.lBusqueda.TabIndex = 8;
            this.lBusqueda.Text = "Dirección";
            // 
            // dtClientes
            // 
            this.dtClientes.AllowUserToAddRows = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DarkSeaGreen;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dtClientes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dtClientes.BackgroundColor = System.Drawing.Color.White;
            this.dtClientes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtClientes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtClientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COPIAR});
            this.dtClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtClientes.EnableHeadersVisualStyles = false;
            this.dtClientes.GridColor = System.Drawing.SystemColors.Control;
            this.dtClientes.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtClientes.Location = new System.Drawing.Point(0, 0);
            this.dtClientes.Name = "dtClientes";
            this.dtClientes.ReadOnly = true;
            this.dtClientes.RowHeadersVisible = false;
            this.dtClientes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dtClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtClientes.Size = new System.Drawing.Size(1036, 364);
            this.dtClientes.TabIndex = 0;
            this.dtClientes.Visible = false;
            this.dtClientes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtClientes_CellClick);
            this.dtClientes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtClientes_CellContentClick);
            this.dtClientes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtClientes_CellFormatting);
            // 
            // COPIAR
            // 
            this.COPIAR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.COPIAR.HeaderText = "";
            this.COPIAR.Image = global::VelsaRa.Properties.Resources.Copy_6524;
            this.COPIAR.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.COPIAR.Name = "COPIAR";
            this.COPIAR.ReadOnly = true;
            this.COPIAR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.COPIAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.COPIAR.Width = 17;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // frmBInmuebles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1219, 436);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBInmuebles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Búsqueda de Inmuebles de la ";
            this.Load += new System.EventHandler(this.frmBInmuebles_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.PanelPaginado.ResumeLayout(false);
            this.PanelPaginado.PerformLayout();
            this.MAsunto.ResumeLayout(false);
            this.MAsunto.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PJurisdiccion)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dtClientes;
        private System.Windows.Forms.Label lBusqueda;
        private System.Windows.Forms.TextBox textBusco;
        private System.Windows.Forms.Button Buscar;
        private System.Windows.Forms.CheckBox Coincidir;
        private System.Windows.Forms.ToolStrip MAsunto;
        private System.Windows.Forms.ToolStripButton bPartidas;
        private System.Windows.Forms.ToolStripButton bPartido;
        private System.Windows.Forms.ToolStripButton bLocalidad;
        private System.Windows.Forms.ToolStripButton bDireccion;
        private System.Windows.Forms.ToolStripButton Salida;
        private System.Windows.Forms.ToolStripLabel Paginado;
        private System.Windows.Forms.ToolStripTextBox TextPaginado;
        private System.Windows.Forms.ComboBox comboPartida;
        private System.Windows.Forms.FlowLayoutPanel PanelPaginado;
        private System.Windows.Forms.Button picPrimero;
        private System.Windows.Forms.Button picAnterior;
        private System.Windows.Forms.Button picSiguiente;
        private System.Windows.Forms.Button picUltimo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCantidadTotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTotalPagina;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPaginaActual;
        private System.Data.DataSet dataSet1;
        private System.Windows.Forms.DataGridViewImageColumn COPIAR;
        private System.Windows.Forms.PictureBox PJurisdiccion;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStripButton BAsunto;
        private System.Windows.Forms.ToolStripButton BEncabezado;
    }
}
