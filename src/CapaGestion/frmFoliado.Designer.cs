namespace VelsaRa.CapaGestion
{
    partial class frmFoliado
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Foliar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.lRegistro = new System.Windows.Forms.Label();
            this.comboRegistro = new System.Windows.Forms.ComboBox();
            this.lAño = new System.Windows.Forms.Label();
            this.Año = new System.Windows.Forms.NumericUpDown();
            this.Consultar = new System.Windows.Forms.Button();
            this.dtEscrituras = new System.Windows.Forms.DataGridView();
            this.C_ASUNTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMERO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FECHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ENCAB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOLIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HOJAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupFolios = new System.Windows.Forms.GroupBox();
            this.OpActuacion = new System.Windows.Forms.RadioButton();
            this.OpFotocopias = new System.Windows.Forms.RadioButton();
            this.lSerie = new System.Windows.Forms.Label();
            this.textSerie = new System.Windows.Forms.TextBox();
            this.lDesde = new System.Windows.Forms.Label();
            this.Desde = new System.Windows.Forms.NumericUpDown();
            this.lHasta = new System.Windows.Forms.Label();
            this.Hasta = new System.Windows.Forms.NumericUpDown();
            this.lAviso = new System.Windows.Forms.Label();
            this.Aviso = new System.Windows.Forms.NumericUpDown();
            this.CargarFolios = new System.Windows.Forms.Button();
            this.lStock = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEscrituras)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Foliar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(720, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Foliar
            // 
            this.Foliar.Name = "Foliar";
            this.Foliar.Text = "&Foliar";
            this.Foliar.Click += new System.EventHandler(this.Foliar_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // lRegistro
            // 
            this.lRegistro.AutoSize = true;
            this.lRegistro.Location = new System.Drawing.Point(10, 34);
            this.lRegistro.Name = "lRegistro";
            this.lRegistro.Text = "Registro";
            // 
            // comboRegistro
            // 
            this.comboRegistro.Location = new System.Drawing.Point(70, 31);
            this.comboRegistro.Name = "comboRegistro";
            this.comboRegistro.Size = new System.Drawing.Size(100, 21);
            this.comboRegistro.TabIndex = 1;
            this.comboRegistro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lAño
            // 
            this.lAño.AutoSize = true;
            this.lAño.Location = new System.Drawing.Point(190, 34);
            this.lAño.Name = "lAño";
            this.lAño.Text = "Año";
            // 
            // Año
            // 
            this.Año.Location = new System.Drawing.Point(220, 31);
            this.Año.Name = "Año";
            this.Año.Size = new System.Drawing.Size(80, 20);
            this.Año.TabIndex = 2;
            this.Año.Maximum = new decimal(new int[] {2100, 0, 0, 0});
            // 
            // Consultar
            // 
            this.Consultar.Location = new System.Drawing.Point(320, 29);
            this.Consultar.Name = "Consultar";
            this.Consultar.Size = new System.Drawing.Size(100, 25);
            this.Consultar.TabIndex = 3;
            this.Consultar.Text = "Consultar";
            this.Consultar.Click += new System.EventHandler(this.Consultar_Click);
            // 
            // dtEscrituras
            // 
            this.dtEscrituras.AllowUserToAddRows = false;
            this.dtEscrituras.AllowUserToDeleteRows = false;
            this.dtEscrituras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEscrituras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_ASUNTO,
            this.NUMERO,
            this.FECHA,
            this.ENCAB,
            this.FOLIO,
            this.HOJAS});
            this.dtEscrituras.MultiSelect = false;
            this.dtEscrituras.RowHeadersVisible = false;
            this.dtEscrituras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtEscrituras.Location = new System.Drawing.Point(0, 60);
            this.dtEscrituras.Name = "dtEscrituras";
            this.dtEscrituras.Size = new System.Drawing.Size(720, 260);
            this.dtEscrituras.TabIndex = 4;
            this.dtEscrituras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // C_ASUNTO
            // 
            this.C_ASUNTO.HeaderText = "Asunto";
            this.C_ASUNTO.Name = "C_ASUNTO";
            this.C_ASUNTO.Width = 60;
            // 
            // NUMERO
            // 
            this.NUMERO.HeaderText = "Escritura";
            this.NUMERO.Name = "NUMERO";
            this.NUMERO.Width = 70;
            // 
            // FECHA
            // 
            this.FECHA.HeaderText = "Fecha";
            this.FECHA.Name = "FECHA";
            this.FECHA.Width = 80;
            // 
            // ENCAB
            // 
            this.ENCAB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ENCAB.HeaderText = "Encabezamiento";
            this.ENCAB.Name = "ENCAB";
            // 
            // FOLIO
            // 
            this.FOLIO.HeaderText = "Folio";
            this.FOLIO.Name = "FOLIO";
            this.FOLIO.Width = 60;
            // 
            // HOJAS
            // 
            this.HOJAS.HeaderText = "Hojas";
            this.HOJAS.Name = "HOJAS";
            this.HOJAS.Width = 60;
            this.HOJAS.ReadOnly = false;
            // 
            // groupFolios
            // 
            this.groupFolios.Location = new System.Drawing.Point(0, 330);
            this.groupFolios.Name = "groupFolios";
            this.groupFolios.Size = new System.Drawing.Size(720, 90);
            this.groupFolios.TabIndex = 5;
            this.groupFolios.Text = "Folios de actuación notarial / fotocopias";
            this.groupFolios.Controls.Add(this.OpActuacion);
            this.groupFolios.Controls.Add(this.OpFotocopias);
            this.groupFolios.Controls.Add(this.lSerie);
            this.groupFolios.Controls.Add(this.textSerie);
            this.groupFolios.Controls.Add(this.lDesde);
            this.groupFolios.Controls.Add(this.Desde);
            this.groupFolios.Controls.Add(this.lHasta);
            this.groupFolios.Controls.Add(this.Hasta);
            this.groupFolios.Controls.Add(this.lAviso);
            this.groupFolios.Controls.Add(this.Aviso);
            this.groupFolios.Controls.Add(this.CargarFolios);
            this.groupFolios.Controls.Add(this.lStock);
            // 
            // OpActuacion
            // 
            this.OpActuacion.AutoSize = true;
            this.OpActuacion.Location = new System.Drawing.Point(10, 20);
            this.OpActuacion.Name = "OpActuacion";
            this.OpActuacion.TabIndex = 6;
            this.OpActuacion.Text = "Actuación notarial";
            this.OpActuacion.CheckedChanged += new System.EventHandler(this.OpActuacion_CheckedChanged);
            // 
            // OpFotocopias
            // 
            this.OpFotocopias.AutoSize = true;
            this.OpFotocopias.Location = new System.Drawing.Point(150, 20);
            this.OpFotocopias.Name = "OpFotocopias";
            this.OpFotocopias.TabIndex = 7;
            this.OpFotocopias.Text = "Fotocopias";
            // 
            // lSerie
            // 
            this.lSerie.AutoSize = true;
            this.lSerie.Location = new System.Drawing.Point(10, 55);
            this.lSerie.Name = "lSerie";
            this.lSerie.Text = "Serie";
            // 
            // textSerie
            // 
            this.textSerie.Location = new System.Drawing.Point(50, 52);
            this.textSerie.Name = "textSerie";
            this.textSerie.Size = new System.Drawing.Size(50, 20);
            this.textSerie.TabIndex = 8;
            // 
            // lDesde
            // 
            this.lDesde.AutoSize = true;
            this.lDesde.Location = new System.Drawing.Point(110, 55);
            this.lDesde.Name = "lDesde";
            this.lDesde.Text = "Desde";
            // 
            // Desde
            // 
            this.Desde.Location = new System.Drawing.Point(150, 52);
            this.Desde.Name = "Desde";
            this.Desde.Size = new System.Drawing.Size(90, 20);
            this.Desde.TabIndex = 9;
            this.Desde.Maximum = new decimal(new int[] {99999999, 0, 0, 0});
            // 
            // lHasta
            // 
            this.lHasta.AutoSize = true;
            this.lHasta.Location = new System.Drawing.Point(250, 55);
            this.lHasta.Name = "lHasta";
            this.lHasta.Text = "Hasta";
            // 
            // Hasta
            // 
            this.Hasta.Location = new System.Drawing.Point(290, 52);
            this.Hasta.Name = "Hasta";
            this.Hasta.Size = new System.Drawing.Size(90, 20);
            this.Hasta.TabIndex = 10;
            this.Hasta.Maximum = new decimal(new int[] {99999999, 0, 0, 0});
            // 
            // lAviso
            // 
            this.lAviso.AutoSize = true;
            this.lAviso.Location = new System.Drawing.Point(390, 55);
            this.lAviso.Name = "lAviso";
            this.lAviso.Text = "Aviso con";
            // 
            // Aviso
            // 
            this.Aviso.Location = new System.Drawing.Point(450, 52);
            this.Aviso.Name = "Aviso";
            this.Aviso.Size = new System.Drawing.Size(60, 20);
            this.Aviso.TabIndex = 11;
            this.Aviso.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            // 
            // CargarFolios
            // 
            this.CargarFolios.Location = new System.Drawing.Point(520, 50);
            this.CargarFolios.Name = "CargarFolios";
            this.CargarFolios.Size = new System.Drawing.Size(100, 25);
            this.CargarFolios.TabIndex = 12;
            this.CargarFolios.Text = "Cargar folios";
            this.CargarFolios.Click += new System.EventHandler(this.CargarFolios_Click);
            // 
            // lStock
            // 
            this.lStock.AutoSize = true;
            this.lStock.Location = new System.Drawing.Point(280, 22);
            this.lStock.Name = "lStock";
            this.lStock.Text = "Folios disponibles:";
            // 
            // frmFoliado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 425);
            this.Controls.Add(this.groupFolios);
            this.Controls.Add(this.dtEscrituras);
            this.Controls.Add(this.Consultar);
            this.Controls.Add(this.Año);
            this.Controls.Add(this.lAño);
            this.Controls.Add(this.comboRegistro);
            this.Controls.Add(this.lRegistro);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmFoliado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Foliado de protocolo";
            this.Load += new System.EventHandler(this.frmFoliado_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEscrituras)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Foliar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label lRegistro;
        private System.Windows.Forms.ComboBox comboRegistro;
        private System.Windows.Forms.Label lAño;
        private System.Windows.Forms.NumericUpDown Año;
        private System.Windows.Forms.Button Consultar;
        private System.Windows.Forms.DataGridView dtEscrituras;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ASUNTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMERO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ENCAB;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOLIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn HOJAS;
        private System.Windows.Forms.GroupBox groupFolios;
        private System.Windows.Forms.RadioButton OpActuacion;
        private System.Windows.Forms.RadioButton OpFotocopias;
        private System.Windows.Forms.Label lSerie;
        private System.Windows.Forms.TextBox textSerie;
        private System.Windows.Forms.Label lDesde;
        private System.Windows.Forms.NumericUpDown Desde;
        private System.Windows.Forms.Label lHasta;
        private System.Windows.Forms.NumericUpDown Hasta;
        private System.Windows.Forms.Label lAviso;
        private System.Windows.Forms.NumericUpDown Aviso;
        private System.Windows.Forms.Button CargarFolios;
        private System.Windows.Forms.Label lStock;
    }
}
