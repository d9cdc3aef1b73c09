namespace VelsaRa.CapaFacturación
{
    partial class frmImportes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dtImportes = new System.Windows.Forms.DataGridView();
            this.ID_CONCEPTO_FACTURACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CONCEPTO_FACTURACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMPORTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Aceptar = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportes)).BeginInit();
            this.SuspendLayout();
            // 
            // dtImportes
            // 
            this.dtImportes.AllowUserToAddRows = false;
            this.dtImportes.AllowUserToDeleteRows = false;
            this.dtImportes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_CONCEPTO_FACTURACION,
            this.C_CONCEPTO_FACTURACION,
            this.DESCRIPCION,
            this.IMPORTE});
            this.dtImportes.Location = new System.Drawing.Point(12, 12);
            this.dtImportes.MultiSelect = false;
            this.dtImportes.Name = "dtImportes";
            this.dtImportes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dtImportes.RowHeadersVisible = false;
            this.dtImportes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtImportes.Size = new System.Drawing.Size(468, 290);
            this.dtImportes.TabIndex = 1;
            this.dtImportes.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dtImportes_CellValidating);
            // 
            // columns
            // 
            this.ID_CONCEPTO_FACTURACION.Name = "ID_CONCEPTO_FACTURACION";
            this.ID_CONCEPTO_FACTURACION.Visible = false;
            this.C_CONCEPTO_FACTURACION.ReadOnly = true;
            this.DESCRIPCION.ReadOnly = true;
            this.IMPORTE.HeaderText = "Importe";
            this.IMPORTE.Name = "IMPORTE";
            this.IMPORTE.Width = 100;
            this.IMPORTE.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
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
            // frmImportes
            // 
            this.ClientSize = new System.Drawing.Size(492, 345);
            this.Controls.Add(this.dtImportes);
            this.Controls.Add(this.Aceptar);
            this.Controls.Add(this.Salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmImportes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importes por concepto";
            this.Load += new System.EventHandler(this.frmImportes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtImportes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dtImportes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_CONCEPTO_FACTURACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CONCEPTO_FACTURACION;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMPORTE;
        private System.Windows.Forms.Button Aceptar;
        private System.Windows.Forms.Button Salir;
    }
}
