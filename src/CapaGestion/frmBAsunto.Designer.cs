namespace VelsaRa.CapaGestion
{
    partial class frmBAsunto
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBAsunto));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.Encabezamiento = new System.Windows.Forms.ToolStripButton();
            this.Asunto = new System.Windows.Forms.ToolStripButton();
            this.Carpeta = new System.Windows.Forms.ToolStripButton();
            this.Escritura = new System.Windows.Forms.ToolStripButton();
            this.FechaEscritura = new System.Windows.Forms.ToolStripButton();
            this.AñoFolio = new System.Windows.Forms.ToolStripButton();
            this.InmuebleCalle = new System.Windows.Forms.ToolStripButton();
            this.ActoNotarial = new System.Windows.Forms.ToolStripButton();
            this.Parte = new System.Windows.Forms.ToolStripButton();
            this.Partidas = new System.Windows.Forms.ToolStripButton();
            this.Salida = new System.Windows.Forms.ToolStripButton();
            this.Paginado = new System.Windows.Forms.ToolStripLabel();
            this.TextPaginado = new System.Windows.Forms.ToolStripTextBox();
            this.Asuntos = new System.Windows.Forms.RadioButton();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.TextFecha = new System.Windows.Forms.DateTimePicker();
            this.TextAño = new System.Windows.Forms.DateTimePicker();
            this.TextNro = new System.Windows.Forms.TextBox();
            this.comboBusco = new System.Windows.Forms.ComboBox();
            this.comboJurisdiccion = new System.Windows.Forms.ComboBox();
            this.comboPartida = new System.Windows.Forms.ComboBox();
            this.Buscar = new System.Windows.Forms.Button();
            this.Coincidir = new System.Windows.Forms.CheckBox();
            this.lBusqueda = new System.Windows.Forms.Label();
            this.dtAsuntos = new System.Windows.Forms.DataGridView();
            this.dataSet1 = new System.Data.DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.PanelPaginado.SuspendLayout();
            this.MAsunto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtAsuntos)).BeginInit();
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
            this.splitContainer1.Panel1.AllowDrop = true;
            this.splitContainer1.Panel1.Controls.Add(this.PanelPaginado);
            this.splitContainer1.Panel1.Controls.Add(this.MAsunto);
            this.splitContainer1.Panel1.Controls.Add(this.Asuntos);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 512);
            this.splitContainer1.SplitterDistance = 215;
            this.splitContainer1.TabIndex = 5;
            // 
            // PanelPaginado
            // 
            this.PanelPaginado.BackColor = System.Drawing.Color.RoyalBlue;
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
            this.PanelPaginado.Location = new System.Drawing.Point(52, 373);
            this.PanelPaginado.Name = "PanelPaginado";
            this.PanelPaginado.Size = new System.Drawing.Size(111, 71);
            this.PanelPaginado.TabIndex = 7;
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
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label1.Location = new System.Drawing.Point(3, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Encontrados:";
            // 
            // lblCantidadTotal
            // 
            this.lblCantidadTotal.AutoSize = true;
            this.lblCantidadTotal.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblCantidadTotal.Location = new System.Drawing.Point(79, 27);
            this.lblCantidadTotal.Name = "lblCantidadTotal";
            this.lblCantidadTotal.Size = new System.Drawing.Size(27, 13);
            this.lblCantidadTotal.TabIndex = 3;
            this.lblCantidadTotal.Text = "LCT";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label2.Location = new System.Drawing.Point(3, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Páginas:";
            // 
            // lblTotalPagina
            // 
            this.lblTotalPagina.AutoSize = true;
            this.lblTotalPagina.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblTotalPagina.Location = new System.Drawing.Point(57, 40);
            this.lblTotalPagina.Name = "lblTotalPagina";
            this.lblTotalPagina.Size = new System.Drawing.Size(27, 13);
            this.lblTotalPagina.TabIndex = 4;
            this.lblTotalPagina.Text = "LTP";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.label3.Location = new System.Drawing.Point(3, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "N° Página:";
            // 
            // lblPaginaActual
            // 
            this.lblPaginaActual.AutoSize = true;
            this.lblPaginaActual.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblPaginaActual.Location = new System.Drawing.Point(67, 53);
            this.lblPaginaActual.Name = "lblPaginaActual";
            this.lblPaginaActual.Size = new System.Drawing.Size(27, 13);
            this.lblPaginaActual.TabIndex = 5;
            this.lblPaginaActual.Text = "LPA";
            // 
            // MAsunto
            // 
            this.MAsunto.BackColor = System.Drawing.Color.RoyalBlue;
            this.MAsunto.Dock = System.Windows.Forms.DockStyle.Left;
            this.MAsunto.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAsunto.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MAsunto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Encabezamiento,
            this.Asunto,
            this.Carpeta,
            this.Escritura,
            this.FechaEscritura,
            this.AñoFolio,
            this.InmuebleCalle,
            this.ActoNotarial,
            this.Parte,
            this.Partidas,
            this.Salida,
            this.Paginado,
            this.TextPaginado});
            this.MAsunto.Location = new System.Drawing.Point(0, 0);
            this.MAsunto.Name = "MAsunto";
            this.MAsunto.Padding = new System.Windows.Forms.Padding(6);
            this.MAsunto.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MAsunto.Size = new System.Drawing.Size(212, 512);
            this.MAsunto.TabIndex = 13;
            this.MAsunto.Text = "toolStrip1";
            this.MAsunto.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MAsunto_ItemClicked);
            // 
            // Encabezamiento
            // 
            this.Encabezamiento.AutoSize = false;
            this.Encabezamiento.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Encabezamiento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Encabezamiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Encabezamiento.ForeColor = System.Drawing.Color.Black;
            this.Encabezamiento.Image = ((System.Drawing.Image)(resources.GetObject("Encabezamiento.Image")));
            this.Encabezamiento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Encabezamiento.Name = "Encabezamiento";
            this.Encabezamiento.Size = new System.Drawing.Size(200, 25);
            this.Encabezamiento.Text = "Encabezado / Membrete";
            this.Encabezamiento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Encabezamiento.Click += new System.EventHandler(this.Encabezamiento_Click);
            // 
            // Asunto
            // 
            this.Asunto.AutoSize = false;
            this.Asunto.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Asunto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Asunto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Asunto.ForeColor = System.Drawing.Color.Black;
            this.Asunto.Image = ((System.Drawing.Image)(resources.GetObject("Asunto.Image")));
            this.Asunto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Asunto.Name = "Asunto";
            this.Asunto.Size = new System.Drawing.Size(200, 25);
            this.Asunto.Text = "Número de Asunto";
            this.Asunto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Asunto.Click += new System.EventHandler(this.Asunto_Click);
            // 
            // Carpeta
            // 
            this.Carpeta.AutoSize = false;
            this.Carpeta.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Carpeta.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Carpeta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Carpeta.ForeColor = System.Drawing.Color.Black;
            this.Carpeta.Image = ((System.Drawing.Image)(resources.GetObject("Carpeta.Image")));
            this.Carpeta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Carpeta.Name = "Carpeta";
            this.Carpeta.Size = new System.Drawing.Size(200, 25);
            this.Carpeta.Text = "Número de Carpeta";
            this.Carpeta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Carpeta.Click += new System.EventHandler(this.Carpeta_Click);
            // 
            // Escritura
            // 
            this.Escritura.AutoSize = false;
            this.Escritura.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Escritura.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Escritura.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Escritura.ForeColor = System.Drawing.Color.Black;
            this.Escritura.Image = ((System.Drawing.Image)(resources.GetObject("Escritura.Image")));
            this.Escritura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Escritura.Name = "Escritura";
            this.Escritura.Size = new System.Drawing.Size(200, 25);
            this.Escritura.Text = "Número de Escritura";
            this.Escritura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Escritura.Click += new System.EventHandler(this.Escritura_Click);
            // 
            // FechaEscritura
            // 
            this.FechaEscritura.AutoSize = false;
            this.FechaEscritura.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FechaEscritura.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FechaEscritura.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FechaEscritura.ForeColor = System.Drawing.Color.Black;
            this.FechaEscritura.Image = ((System.Drawing.Image)(resources.GetObject("FechaEscritura.Image")));
            this.FechaEscritura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FechaEscritura.Name = "FechaEscritura";
            this.FechaEscritura.Size = new System.Drawing.Size(200, 25);
            this.FechaEscritura.Text = "Fecha de Escritura";
            this.FechaEscritura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FechaEscritura.Click += new System.EventHandler(this.FechaEscritura_Click);
            // 
            // AñoFolio
            // 
            this.AñoFolio.AutoSize = false;
            this.AñoFolio.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AñoFolio.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AñoFolio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AñoFolio.ForeColor = System.Drawing.Color.Black;
            this.AñoFolio.Image = ((System.Drawing.Image)(resources.GetObject("AñoFolio.Image")));
            this.AñoFolio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AñoFolio.Name = "AñoFolio";
            this.AñoFolio.Size = new System.Drawing.Size(200, 25);
            this.AñoFolio.Text = "Año y Número de Folio";
            this.AñoFolio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AñoFolio.Click += new System.EventHandler(this.AñoFolio_Click);
            // 
            // InmuebleCalle
            // 
            this.InmuebleCalle.AutoSize = false;
            this.InmuebleCalle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.InmuebleCalle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.InmuebleCalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InmuebleCalle.ForeColor = System.Drawing.Color.Black;
            this.InmuebleCalle.Image = ((System.Drawing.Image)(resources.GetObject("InmuebleCalle.Image")));
            this.InmuebleCalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InmuebleCalle.Name = "InmuebleCalle";
            this.InmuebleCalle.Size = new System.Drawing.Size(200, 25);
            this.InmuebleCalle.Text = "Inmueble por Calle";
            this.InmuebleCalle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.InmuebleCalle.Click += new System.EventHandler(this.InmuebleCalle_Click);
            // 
            // ActoNotarial
            // 
            this.ActoNotarial.AutoSize = false;
            this.ActoNotarial.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ActoNotarial.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ActoNotarial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActoNotarial.ForeColor = System.Drawing.Color.Black;
            this.ActoNotarial.Image = ((System.Drawing.Image)(resources.GetObject("ActoNotarial.Image")));
            this.ActoNotarial.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ActoNotarial.Name = "ActoNotarial";
            this.ActoNotarial.Size = new System.Drawing.Size(200, 25);
            this.ActoNotarial.Text = "Acto Notarial";
            this.ActoNotarial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ActoNotarial.Click += new System.EventHandler(this.ActoNotarial_Click);
            // 
            // Parte
            // 
            this.Parte.AutoSize = false;
            this.Parte.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Parte.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Parte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Parte.ForeColor = System.Drawing.Color.Black;
            this.Parte.Image = ((System.Drawing.Image)(resources.GetObject("Parte.Image")));
            this.Parte.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Parte.Name = "Parte";
            this.Parte.Size = new System.Drawing.Size(200, 25);
            this.Parte.Text = "Parte";
            this.Parte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Parte.Click += new System.EventHandler(this.Parte_Click);
            // 
            // Partidas
            // 
            this.Partidas.AutoSize = false;
            this.Partidas.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Partidas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Partidas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Partidas.ForeColor = System.Drawing.Color.Black;
            this.Partidas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Partidas.Name = "Partidas";
            this.Partidas.Size = new System.Drawing.Size(200, 25);
            this.Partidas.Text = "Partidas";
            this.Partidas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Partidas.Click += new System.EventHandler(this.Partidas_Click);
            // 
            // Salida
            // 
            this.Salida.AutoSize = false;
            this.Salida.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Salida.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Salida.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salida.ForeColor = System.Drawing.Color.Black;
            this.Salida.Image = ((System.Drawing.Image)(resources.GetObject("Salida.Image")));
            this.Salida.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Salida.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salida.Name = "Salida";
            this.Salida.Size = new System.Drawing.Size(200, 25);
            this.Salida.Text = "Agenda";
            this.Salida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Salida.Click += new System.EventHandler(this.Salida_Click);
            // 
            // Paginado
            // 
            this.Paginado.AutoSize = false;
            this.Paginado.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Paginado.Name = "Paginado";
            this.Paginado.Size = new System.Drawing.Size(200, 30);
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
            // Asuntos
            // 
            this.Asuntos.Appearance = System.Windows.Forms.Appearance.Button;
            this.Asuntos.Location = new System.Drawing.Point(-27, -32);
            this.Asuntos.Name = "Asuntos";
            this.Asuntos.Size = new System.Drawing.Size(154, 23);
            this.Asuntos.TabIndex = 11;
            this.Asuntos.Text = "Asuntos";
            this.Asuntos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Asuntos.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer4.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer4.Panel1.Controls.Add(this.flowLayoutPanel2);
            this.splitContainer4.Panel1.Controls.Add(this.lBusqueda);
            this.splitContainer4.Panel2.Controls.Add(this.dtAsuntos);
            this.splitContainer4.Size = new System.Drawing.Size(1065, 512);
            this.splitContainer4.SplitterDistance = 61;
            this.splitContainer4.TabIndex = 14;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.TextFecha);
            this.flowLayoutPanel2.Controls.Add(this.TextAño);
            this.flowLayoutPanel2.Controls.Add(this.TextNro);
            this.flowLayoutPanel2.Controls.Add(this.comboBusco);
            this.flowLayoutPanel2.Controls.Add(this.comboJurisdiccion);
            this.flowLayoutPanel2.Controls.Add(this.comboPartida);
            this.flowLayoutPanel2.Controls.Add(this.Buscar);
            this.flowLayoutPanel2.Controls.Add(this.Coincidir);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(6, 26);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1022, 33);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // TextFecha
            // 
            this.TextFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.TextFecha.Location = new System.Drawing.Point(3, 3);
            this.TextFecha.Name = "TextFecha";
            this.TextFecha.Size = new System.Drawing.Size(95, 20);
            this.TextFecha.TabIndex = 2;
            this.TextFecha.Visible = false;
            this.TextFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextFecha_KeyDown);
            // 
            // TextAño
            // 
            this.TextAño.CustomFormat = "yyyy";
            this.TextAño.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAño.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TextAño.Location = new System.Drawing.Point(104, 3);
            this.TextAño.Name = "TextAño";
            this.TextAño.ShowUpDown = true;
            this.TextAño.Size = new System.Drawing.Size(59, 20);
            this.TextAño.TabIndex = 8;
            this.TextAño.Visible = false;
            this.TextAño.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextAño_KeyDown);
            // 
            // TextNro
            // 
            this.TextNro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextNro.Location = new System.Drawing.Point(169, 3);
            this.TextNro.Name = "TextNro";
            this.TextNro.Size = new System.Drawing.Size(76, 20);
            this.TextNro.TabIndex = 9;
            this.TextNro.Visible = false;
            this.TextNro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextNro_KeyDown);
            this.TextNro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNro_KeyPress);
            // 
            // comboBusco
            // 
            this.comboBusco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBusco.FormattingEnabled = true;
            this.comboBusco.Location = new System.Drawing.Point(251, 3);
            this.comboBusco.Name = "comboBusco";
            this.comboBusco.Size = new System.Drawing.Size(182, 21);
            this.comboBusco.Sorted = true;
            this.comboBusco.TabIndex = 7;
            this.comboBusco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBusco_KeyDown);
            // 
            // comboJurisdiccion
            // 
            this.comboJurisdiccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJurisdiccion.FormattingEnabled = true;
            this.comboJurisdiccion.Location = new System.Drawing.Point(439, 3);
            this.comboJurisdiccion.Name = "comboJurisdiccion";
            this.comboJurisdiccion.Size = new System.Drawing.Size(202, 21);
            this.comboJurisdiccion.TabIndex = 12;
            this.comboJurisdiccion.SelectedIndexChanged += new System.EventHandler(this.comboJurisdiccion_SelectedIndexChanged);
            this.comboJurisdiccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboJurisdiccion_KeyDown);
            // 
            // comboPartida
            // 
            this.comboPartida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPartida.FormattingEnabled = true;
            this.comboPartida.Location = new System.Drawing.Point(647, 3);
            this.comboPartida.Name = "comboPartida";
            this.comboPartida.Size = new System.Drawing.Size(175, 21);
            this.comboPartida.TabIndex = 15;
            // 
            // Buscar
            // 
            this.Buscar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Buscar.AutoSize = true;
            this.Buscar.Image = ((System.Drawing.Image)(resources.GetObject("Buscar.Image")));
            this.Buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Buscar.Location = new System.Drawing.Point(825, 2);
            this.Buscar.Margin = new System.Windows.Forms.Padding(0);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(142, 23);
            this.Buscar.TabIndex = 13;
            this.Buscar.Text = "Buscar asunto";
            this.Buscar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Buscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Buscar.UseMnemonic = false;
            this.Buscar.UseVisualStyleBackColor = true;
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // Coincidir
            // 
            this.Coincidir.Checked = true;
            this.Coincidir.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Coincidir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Coincidir.Location = new System.Drawing.Point(3, 30);
            this.Coincidir.Name = "Coincidir";
            this.Coincidir.Size = new System.Drawing.Size(126, 24);
            this.Coincidir.TabIndex = 14;
            this.Coincidir.Text = "Coincidir búsqueda";
            this.Coincidir.UseVisualStyleBackColor = true;
            this.Coincidir.Visible = false;
            // 
            // lBusqueda
            // 
            this.lBusqueda.AutoSize = true;
            this.lBusqueda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lBusqueda.Location = new System.Drawing.Point(3, 5);
            this.lBusqueda.Name = "lBusqueda";
            this.lBusqueda.Size = new System.Drawing.Size(144, 16);
            this.lBusqueda.TabIndex = 1;
            this.lBusqueda.Text = "Busqueda por Carpeta";
            // 
            // dtAsuntos
            // 
            this.dtAsuntos.AllowUserToAddRows = false;
            this.dtAsuntos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtAsuntos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtAsuntos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtAsuntos.BackgroundColor = System.Drawing.Color.White;
            this.dtAsuntos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtAsuntos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtAsuntos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtAsuntos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtAsuntos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtAsuntos.EnableHeadersVisualStyles = false;
            this.dtAsuntos.Location = new System.Drawing.Point(0, 0);
            this.dtAsuntos.Name = "dtAsuntos";
            this.dtAsuntos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtAsuntos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtAsuntos.RowHeadersVisible = false;
            this.dtAsuntos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtAsuntos.Size = new System.Drawing.Size(1065, 447);
            this.dtAsuntos.TabIndex = 0;
            this.dtAsuntos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtAsuntos_CellClick);
            this.dtAsuntos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtAsuntos_CellFormatting);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // frmBAsunto
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 512);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBAsunto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBAsunto_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.PanelPaginado.ResumeLayout(false);
            this.PanelPaginado.PerformLayout();
            this.MAsunto.ResumeLayout(false);
            this.MAsunto.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtAsuntos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RadioButton Asuntos;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.DateTimePicker TextFecha;
        private System.Windows.Forms.DateTimePicker TextAño;
        private System.Windows.Forms.TextBox TextNro;
        private System.Windows.Forms.ComboBox comboBusco;
        private System.Windows.Forms.Label lBusqueda;
        private System.Windows.Forms.DataGridView dtAsuntos;
        private System.Windows.Forms.ComboBox comboJurisdiccion;
        private System.Windows.Forms.ToolStrip MAsunto;
        private System.Windows.Forms.ToolStripButton Encabezamiento;
        private System.Windows.Forms.ToolStripButton Asunto;
        private System.Windows.Forms.ToolStripButton InmuebleCalle;
        private System.Windows.Forms.ToolStripButton FechaEscritura;
        private System.Windows.Forms.ToolStripButton ActoNotarial;
        private System.Windows.Forms.ToolStripButton Escritura;
        private System.Windows.Forms.ToolStripButton AñoFolio;
        private System.Windows.Forms.ToolStripButton Parte;
        private System.Windows.Forms.ToolStripButton Partidas;
        private System.Windows.Forms.Button Buscar;
        private System.Windows.Forms.CheckBox Coincidir;
        private System.Windows.Forms.ComboBox comboPartida;
        private System.Windows.Forms.ToolStripButton Salida;
        private System.Data.DataSet dataSet1;
        private System.Windows.Forms.Label lblCantidadTotal;
        private System.Windows.Forms.Label lblTotalPagina;
        private System.Windows.Forms.Label lblPaginaActual;
        private System.Windows.Forms.Button picUltimo;
        private System.Windows.Forms.Button picPrimero;
        private System.Windows.Forms.Button picSiguiente;
        private System.Windows.Forms.Button picAnterior;
        private System.Windows.Forms.FlowLayoutPanel PanelPaginado;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripLabel Paginado;
        private System.Windows.Forms.ToolStripTextBox TextPaginado;
        private System.Windows.Forms.ToolStripButton Carpeta;
    }
}
