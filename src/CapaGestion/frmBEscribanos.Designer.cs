namespace VelsaRa.CapaGestion
{
    partial class frmBEscribanos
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
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.lNombre = new System.Windows.Forms.Label();
            this.textNombre = new System.Windows.Forms.TextBox();
            this.lRegistro = new System.Windows.Forms.Label();
            this.textRegistro = new System.Windows.Forms.TextBox();
            this.lPartido = new System.Windows.Forms.Label();
            this.textPartido = new System.Windows.Forms.TextBox();
            this.Buscar = new System.Windows.Forms.Button();
            this.lTotal = new System.Windows.Forms.Label();
            this.dtEscribanos = new System.Windows.Forms.DataGridView();
            this.APYNOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REGISTRO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARACTER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIRECCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TELEFONO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EMAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEscribanos)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(920, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // lNombre
            // 
            this.lNombre.AutoSize = true;
            this.lNombre.Location = new System.Drawing.Point(10, 34);
            this.lNombre.Name = "lNombre";
            this.lNombre.Text = "Apellido y nombre";
            // 
            // textNombre
            // 
            this.textNombre.Location = new System.Drawing.Point(110, 31);
            this.textNombre.Name = "textNombre";
            this.textNombre.Size = new System.Drawing.Size(200, 20);
            this.textNombre.TabIndex = 1;
            // 
            // lRegistro
            // 
            this.lRegistro.AutoSize = true;
            this.lRegistro.Location = new System.Drawing.Point(320, 34);
            this.lRegistro.Name = "lRegistro";
            this.lRegistro.Text = "Registro";
            // 
            // textRegistro
            // 
            this.textRegistro.Location = new System.Drawing.Point(375, 31);
            this.textRegistro.Name = "textRegistro";
            this.textRegistro.Size = new System.Drawing.Size(60, 20);
            this.textRegistro.TabIndex = 2;
            // 
            // lPartido
            // 
            this.lPartido.AutoSize = true;
            this.lPartido.Location = new System.Drawing.Point(445, 34);
            this.lPartido.Name = "lPartido";
            this.lPartido.Text = "Partido";
            // 
            // textPartido
            // 
            this.textPartido.Location = new System.Drawing.Point(495, 31);
            this.textPartido.Name = "textPartido";
            this.textPartido.Size = new System.Drawing.Size(150, 20);
            this.textPartido.TabIndex = 3;
            // 
            // Buscar
            // 
            this.Buscar.Location = new System.Drawing.Point(655, 29);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(80, 25);
            this.Buscar.TabIndex = 4;
            this.Buscar.Text = "Buscar";
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // lTotal
            // 
            this.lTotal.AutoSize = true;
            this.lTotal.Location = new System.Drawing.Point(750, 34);
            this.lTotal.Name = "lTotal";
            this.lTotal.Text = "Escribanos:";
            // 
            // dtEscribanos
            // 
            this.dtEscribanos.AllowUserToAddRows = false;
            this.dtEscribanos.AllowUserToDeleteRows = false;
            this.dtEscribanos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEscribanos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.APYNOM,
            this.REGISTRO,
            this.PARTIDO,
            this.CARACTER,
            this.DIRECCION,
            this.TELEFONO,
            this.EMAIL});
            this.dtEscribanos.MultiSelect = false;
            this.dtEscribanos.ReadOnly = true;
            this.dtEscribanos.RowHeadersVisible = false;
            this.dtEscribanos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtEscribanos.Location = new System.Drawing.Point(0, 60);
            this.dtEscribanos.Name = "dtEscribanos";
            this.dtEscribanos.Size = new System.Drawing.Size(920, 400);
            this.dtEscribanos.TabIndex = 5;
            // 
            // APYNOM
            // 
            this.APYNOM.HeaderText = "Escribano";
            this.APYNOM.Name = "APYNOM";
            this.APYNOM.Width = 200;
            // 
            // REGISTRO
            // 
            this.REGISTRO.HeaderText = "Registro";
            this.REGISTRO.Name = "REGISTRO";
            this.REGISTRO.Width = 60;
            // 
            // PARTIDO
            // 
            this.PARTIDO.HeaderText = "Partido";
            this.PARTIDO.Name = "PARTIDO";
            this.PARTIDO.Width = 120;
            // 
            // CARACTER
            // 
            this.CARACTER.HeaderText = "Carácter";
            this.CARACTER.Name = "CARACTER";
            this.CARACTER.Width = 80;
            // 
            // DIRECCION
            // 
            this.DIRECCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DIRECCION.HeaderText = "Dirección";
            this.DIRECCION.Name = "DIRECCION";
            // 
            // TELEFONO
            // 
            this.TELEFONO.HeaderText = "Teléfono";
            this.TELEFONO.Name = "TELEFONO";
            this.TELEFONO.Width = 100;
            // 
            // EMAIL
            // 
            this.EMAIL.HeaderText = "E-mail";
            this.EMAIL.Name = "EMAIL";
            this.EMAIL.Width = 150;
            // 
            // frmBEscribanos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 460);
            this.Controls.Add(this.dtEscribanos);
            this.Controls.Add(this.lTotal);
            this.Controls.Add(this.Buscar);
            this.Controls.Add(this.textPartido);
            this.Controls.Add(this.lPartido);
            this.Controls.Add(this.textRegistro);
            this.Controls.Add(this.lRegistro);
            this.Controls.Add(this.textNombre);
            this.Controls.Add(this.lNombre);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmBEscribanos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de escribanos";
            this.Load += new System.EventHandler(this.frmBEscribanos_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEscribanos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label lNombre;
        private System.Windows.Forms.TextBox textNombre;
        private System.Windows.Forms.Label lRegistro;
        private System.Windows.Forms.TextBox textRegistro;
        private System.Windows.Forms.Label lPartido;
        private System.Windows.Forms.TextBox textPartido;
        private System.Windows.Forms.Button Buscar;
        private System.Windows.Forms.Label lTotal;
        private System.Windows.Forms.DataGridView dtEscribanos;
        private System.Windows.Forms.DataGridViewTextBoxColumn APYNOM;
        private System.Windows.Forms.DataGridViewTextBoxColumn REGISTRO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CARACTER;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIRECCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn TELEFONO;
        private System.Windows.Forms.DataGridViewTextBoxColumn EMAIL;
    }
}
