namespace VelsaRa.CapaGestion
{
    partial class frmIndiceP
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
            this.lRegistro = new System.Windows.Forms.Label();
            this.comboRegistro = new System.Windows.Forms.ComboBox();
            this.lAño = new System.Windows.Forms.Label();
            this.Año = new System.Windows.Forms.NumericUpDown();
            this.Consultar = new System.Windows.Forms.Button();
            this.lTotal = new System.Windows.Forms.Label();
            this.dtIndice = new System.Windows.Forms.DataGridView();
            this.NUMERO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOLIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FECHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ENCAB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOTARIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_ASUNTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtIndice)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(860, 25);
            this.toolStrip1.TabIndex = 0;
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
            // lTotal
            // 
            this.lTotal.AutoSize = true;
            this.lTotal.Location = new System.Drawing.Point(440, 34);
            this.lTotal.Name = "lTotal";
            this.lTotal.Text = "Escrituras:";
            // 
            // dtIndice
            // 
            this.dtIndice.AllowUserToAddRows = false;
            this.dtIndice.AllowUserToDeleteRows = false;
            this.dtIndice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtIndice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NUMERO,
            this.FOLIO,
            this.FECHA,
            this.ACTO,
            this.ENCAB,
            this.NOTARIO,
            this.C_ASUNTO});
            this.dtIndice.MultiSelect = false;
            this.dtIndice.ReadOnly = true;
            this.dtIndice.RowHeadersVisible = false;
            this.dtIndice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtIndice.Location = new System.Drawing.Point(0, 60);
            this.dtIndice.Name = "dtIndice";
            this.dtIndice.Size = new System.Drawing.Size(860, 400);
            this.dtIndice.TabIndex = 4;
            // 
            // NUMERO
            // 
            this.NUMERO.HeaderText = "Escritura";
            this.NUMERO.Name = "NUMERO";
            this.NUMERO.Width = 70;
            // 
            // FOLIO
            // 
            this.FOLIO.HeaderText = "Folio";
            this.FOLIO.Name = "FOLIO";
            this.FOLIO.Width = 60;
            // 
            // FECHA
            // 
            this.FECHA.HeaderText = "Fecha";
            this.FECHA.Name = "FECHA";
            this.FECHA.Width = 80;
            // 
            // ACTO
            // 
            this.ACTO.HeaderText = "Acto";
            this.ACTO.Name = "ACTO";
            this.ACTO.Width = 150;
            // 
            // ENCAB
            // 
            this.ENCAB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ENCAB.HeaderText = "Encabezamiento";
            this.ENCAB.Name = "ENCAB";
            // 
            // NOTARIO
            // 
            this.NOTARIO.HeaderText = "Notario";
            this.NOTARIO.Name = "NOTARIO";
            this.NOTARIO.Width = 150;
            // 
            // C_ASUNTO
            // 
            this.C_ASUNTO.HeaderText = "Asunto";
            this.C_ASUNTO.Name = "C_ASUNTO";
            this.C_ASUNTO.Width = 60;
            // 
            // frmIndiceP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 460);
            this.Controls.Add(this.dtIndice);
            this.Controls.Add(this.lTotal);
            this.Controls.Add(this.Consultar);
            this.Controls.Add(this.Año);
            this.Controls.Add(this.lAño);
            this.Controls.Add(this.comboRegistro);
            this.Controls.Add(this.lRegistro);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmIndiceP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Índice de protocolo";
            this.Load += new System.EventHandler(this.frmIndiceP_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtIndice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label lRegistro;
        private System.Windows.Forms.ComboBox comboRegistro;
        private System.Windows.Forms.Label lAño;
        private System.Windows.Forms.NumericUpDown Año;
        private System.Windows.Forms.Button Consultar;
        private System.Windows.Forms.Label lTotal;
        private System.Windows.Forms.DataGridView dtIndice;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMERO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FOLIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ENCAB;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOTARIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ASUNTO;
    }
}
