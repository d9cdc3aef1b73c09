namespace VelsaRa.CapaFacturación
{
    partial class frmGrilla
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.PedirCAE = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtComprobantes = new System.Windows.Forms.DataGridView();
            this.ID_FACTURA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_TIPO_AFIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMERO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FECHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RAZON_SOCIAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtComprobantes)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PedirCAE,
            this.Salir});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // PedirCAE
            // 
            this.PedirCAE.Name = "PedirCAE";
            this.PedirCAE.Text = "Pedir CAE";
            this.PedirCAE.Click += new System.EventHandler(this.PedirCAE_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtComprobantes
            // 
            this.dtComprobantes.AllowUserToAddRows = false;
            this.dtComprobantes.AllowUserToDeleteRows = false;
            this.dtComprobantes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtComprobantes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_FACTURA,
            this.C_TIPO_AFIP,
            this.NUMERO,
            this.FECHA,
            this.RAZON_SOCIAL,
            this.TOTAL,
            this.ERROR});
            this.dtComprobantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtComprobantes.Name = "dtComprobantes";
            this.dtComprobantes.ReadOnly = true;
            this.dtComprobantes.RowHeadersVisible = false;
            this.dtComprobantes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtComprobantes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtComprobantes_CellDoubleClick);
            // 
            // columns
            // 
            this.ID_FACTURA.Name = "ID_FACTURA";
            this.ID_FACTURA.Visible = false;
            this.C_TIPO_AFIP.HeaderText = "Tipo";
            this.C_TIPO_AFIP.Name = "C_TIPO_AFIP";
            this.C_TIPO_AFIP.Width = 45;
            this.NUMERO.HeaderText = "Número";
            this.NUMERO.Name = "NUMERO";
            this.NUMERO.Width = 110;
            this.FECHA.HeaderText = "Fecha";
            this.FECHA.Name = "FECHA";
            this.FECHA.Width = 80;
            this.RAZON_SOCIAL.HeaderText = "Razón social";
            this.RAZON_SOCIAL.Name = "RAZON_SOCIAL";
            this.RAZON_SOCIAL.Width = 200;
            this.TOTAL.HeaderText = "Total";
            this.TOTAL.Name = "TOTAL";
            this.TOTAL.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TOTAL.Width = 90;
            this.ERROR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ERROR.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ERROR.HeaderText = "Error AFIP";
            this.ERROR.Name = "ERROR";
            // 
            // frmGrilla
            // 
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.dtComprobantes);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmGrilla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comprobantes sin CAE";
            this.Load += new System.EventHandler(this.frmGrilla_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtComprobantes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton PedirCAE;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtComprobantes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_FACTURA;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_TIPO_AFIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMERO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn RAZON_SOCIAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR;
    }
}
