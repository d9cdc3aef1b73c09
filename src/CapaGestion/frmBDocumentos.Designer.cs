namespace VelsaRa.CapaGestion
{
    partial class frmBDocumentos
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
            this.dgDocumentos = new System.Windows.Forms.DataGridView();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Abrir = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgDocumentos)).BeginInit();
            this.SuspendLayout();
            //
            // dgDocumentos
            //
            this.dgDocumentos.AllowUserToAddRows = false;
            this.dgDocumentos.AllowUserToDeleteRows = false;
            this.dgDocumentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDocumentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DESCRIPCION,
            this.NOMBRE});
            this.dgDocumentos.Location = new System.Drawing.Point(12, 12);
            this.dgDocumentos.MultiSelect = false;
            this.dgDocumentos.Name = "dgDocumentos";
            this.dgDocumentos.ReadOnly = true;
            this.dgDocumentos.RowHeadersVisible = false;
            this.dgDocumentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDocumentos.Size = new System.Drawing.Size(560, 300);
            this.dgDocumentos.TabIndex = 0;
            this.dgDocumentos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDocumentos_CellDoubleClick);
            //
            // DESCRIPCION
            //
            this.DESCRIPCION.HeaderText = "Descripción";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.Width = 340;
            //
            // NOMBRE
            //
            this.NOMBRE.HeaderText = "Archivo";
            this.NOMBRE.Name = "NOMBRE";
            this.NOMBRE.Width = 200;
            //
            // Abrir
            //
            this.Abrir.Location = new System.Drawing.Point(392, 322);
            this.Abrir.Name = "Abrir";
            this.Abrir.Size = new System.Drawing.Size(85, 26);
            this.Abrir.TabIndex = 1;
            this.Abrir.Text = "Abrir";
            this.Abrir.Click += new System.EventHandler(this.Abrir_Click);
            //
            // Salir
            //
            this.Salir.Location = new System.Drawing.Point(487, 322);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(85, 26);
            this.Salir.TabIndex = 2;
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            //
            // frmBDocumentos
            //
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Controls.Add(this.dgDocumentos);
            this.Controls.Add(this.Abrir);
            this.Controls.Add(this.Salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmBDocumentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Documentos asociados";
            this.Load += new System.EventHandler(this.frmBDocumentos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgDocumentos)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgDocumentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRE;
        private System.Windows.Forms.Button Abrir;
        private System.Windows.Forms.Button Salir;
    }
}
