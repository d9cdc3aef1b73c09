namespace VelsaRa.CapaGestion
{
    partial class frmDocumentos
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtAsunto = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEncabezamiento = new System.Windows.Forms.TextBox();
            this.Buscar = new System.Windows.Forms.Button();
            this.dgEscritos = new System.Windows.Forms.DataGridView();
            this.C_ASUNTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ENCAB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Salir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgEscritos)).BeginInit();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Asunto N°";
            //
            // txtAsunto
            //
            this.txtAsunto.Location = new System.Drawing.Point(110, 12);
            this.txtAsunto.Name = "txtAsunto";
            this.txtAsunto.Size = new System.Drawing.Size(80, 20);
            this.txtAsunto.TabIndex = 0;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "Descripción";
            //
            // txtDescripcion
            //
            this.txtDescripcion.Location = new System.Drawing.Point(110, 40);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(300, 20);
            this.txtDescripcion.TabIndex = 1;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Text = "Encabezamiento";
            //
            // txtEncabezamiento
            //
            this.txtEncabezamiento.Location = new System.Drawing.Point(110, 68);
            this.txtEncabezamiento.Name = "txtEncabezamiento";
            this.txtEncabezamiento.Size = new System.Drawing.Size(300, 20);
            this.txtEncabezamiento.TabIndex = 2;
            //
            // Buscar
            //
            this.Buscar.Location = new System.Drawing.Point(425, 66);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(85, 24);
            this.Buscar.TabIndex = 3;
            this.Buscar.Text = "Buscar";
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            //
            // dgEscritos
            //
            this.dgEscritos.AllowUserToAddRows = false;
            this.dgEscritos.AllowUserToDeleteRows = false;
            this.dgEscritos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEscritos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_ASUNTO,
            this.ENCAB,
            this.DESCRIPCION,
            this.NOMBRE});
            this.dgEscritos.Location = new System.Drawing.Point(12, 100);
            this.dgEscritos.MultiSelect = false;
            this.dgEscritos.Name = "dgEscritos";
            this.dgEscritos.ReadOnly = true;
            this.dgEscritos.RowHeadersVisible = false;
            this.dgEscritos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEscritos.Size = new System.Drawing.Size(700, 320);
            this.dgEscritos.TabIndex = 4;
            this.dgEscritos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgEscritos_CellDoubleClick);
            //
            // columnas
            //
            this.C_ASUNTO.HeaderText = "Asunto";
            this.C_ASUNTO.Name = "C_ASUNTO";
            this.C_ASUNTO.Width = 60;
            this.ENCAB.HeaderText = "Encabezamiento";
            this.ENCAB.Name = "ENCAB";
            this.ENCAB.Width = 220;
            this.DESCRIPCION.HeaderText = "Descripción";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.Width = 240;
            this.NOMBRE.HeaderText = "Archivo";
            this.NOMBRE.Name = "NOMBRE";
            this.NOMBRE.Width = 160;
            //
            // Salir
            //
            this.Salir.Location = new System.Drawing.Point(627, 430);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(85, 26);
            this.Salir.TabIndex = 5;
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            //
            // frmDocumentos
            //
            this.AcceptButton = this.Buscar;
            this.ClientSize = new System.Drawing.Size(724, 468);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAsunto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtEncabezamiento);
            this.Controls.Add(this.Buscar);
            this.Controls.Add(this.dgEscritos);
            this.Controls.Add(this.Salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmDocumentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consulta de escritos";
            ((System.ComponentModel.ISupportInitialize)(this.dgEscritos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAsunto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEncabezamiento;
        private System.Windows.Forms.Button Buscar;
        private System.Windows.Forms.DataGridView dgEscritos;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ASUNTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ENCAB;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRE;
        private System.Windows.Forms.Button Salir;
    }
}
