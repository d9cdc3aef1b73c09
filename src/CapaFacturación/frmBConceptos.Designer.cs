namespace VelsaRa.CapaFacturación
{
    partial class frmBConceptos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBUSCAR = new System.Windows.Forms.TextBox();
            this.dtConceptos = new System.Windows.Forms.DataGridView();
            this.ID_CONCEPTO_FACTURACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CONCEPTO_FACTURACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Aceptar = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtConceptos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Buscar (código o descripción):";
            // 
            // textBUSCAR
            // 
            this.textBUSCAR.Location = new System.Drawing.Point(180, 12);
            this.textBUSCAR.Name = "textBUSCAR";
            this.textBUSCAR.Size = new System.Drawing.Size(300, 20);
            this.textBUSCAR.TabIndex = 0;
            this.textBUSCAR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBUSCAR_KeyPress);
            // 
            // dtConceptos
            // 
            this.dtConceptos.AllowUserToAddRows = false;
            this.dtConceptos.AllowUserToDeleteRows = false;
            this.dtConceptos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_CONCEPTO_FACTURACION,
            this.C_CONCEPTO_FACTURACION,
            this.DESCRIPCION});
            this.dtConceptos.Location = new System.Drawing.Point(12, 42);
            this.dtConceptos.MultiSelect = false;
            this.dtConceptos.Name = "dtConceptos";
            this.dtConceptos.ReadOnly = true;
            this.dtConceptos.RowHeadersVisible = false;
            this.dtConceptos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtConceptos.Size = new System.Drawing.Size(468, 260);
            this.dtConceptos.TabIndex = 1;
            this.dtConceptos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtConceptos_CellDoubleClick);
            // 
            // columns
            // 
            this.ID_CONCEPTO_FACTURACION.Name = "ID_CONCEPTO_FACTURACION";
            this.ID_CONCEPTO_FACTURACION.Visible = false;
            this.C_CONCEPTO_FACTURACION.HeaderText = "Código";
            this.C_CONCEPTO_FACTURACION.Name = "C_CONCEPTO_FACTURACION";
            this.C_CONCEPTO_FACTURACION.Width = 90;
            this.DESCRIPCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DESCRIPCION.HeaderText = "Descripción";
            this.DESCRIPCION.Name = "DESCRIPCION";
            // 
            // Aceptar
            // 
            this.Aceptar.Location = new System.Drawing.Point(324, 310);
            this.Aceptar.Name = "Aceptar";
            this.Aceptar.Size = new System.Drawing.Size(75, 25);
            this.Aceptar.TabIndex = 2;
            this.Aceptar.Text = "Aceptar";
            this.Aceptar.Click += new System.EventHandler(this.Aceptar_Click);
            // 
            // Salir
            // 
            this.Salir.Location = new System.Drawing.Point(405, 310);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(75, 25);
            this.Salir.TabIndex = 3;
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmBConceptos
            // 
            this.AcceptButton = this.Aceptar;
            this.ClientSize = new System.Drawing.Size(492, 345);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBUSCAR);
            this.Controls.Add(this.dtConceptos);
            this.Controls.Add(this.Aceptar);
            this.Controls.Add(this.Salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmBConceptos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Búsqueda de conceptos";
            this.Load += new System.EventHandler(this.frmBConceptos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtConceptos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBUSCAR;
        private System.Windows.Forms.DataGridView dtConceptos;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_CONCEPTO_FACTURACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CONCEPTO_FACTURACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.Button Aceptar;
        private System.Windows.Forms.Button Salir;
    }
}
