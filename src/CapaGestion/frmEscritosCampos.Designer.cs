namespace VelsaRa.CapaGestion
{
    partial class frmEscritosCampos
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
            this.dgEscritos = new System.Windows.Forms.DataGridView();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lCampos = new System.Windows.Forms.ListBox();
            this.lTotal = new System.Windows.Forms.Label();
            this.Salir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgEscritos)).BeginInit();
            this.SuspendLayout();
            //
            // dgEscritos
            //
            this.dgEscritos.AllowUserToAddRows = false;
            this.dgEscritos.AllowUserToDeleteRows = false;
            this.dgEscritos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEscritos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DESCRIPCION,
            this.DOC});
            this.dgEscritos.Location = new System.Drawing.Point(12, 12);
            this.dgEscritos.MultiSelect = false;
            this.dgEscritos.Name = "dgEscritos";
            this.dgEscritos.ReadOnly = true;
            this.dgEscritos.RowHeadersVisible = false;
            this.dgEscritos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEscritos.Size = new System.Drawing.Size(400, 330);
            this.dgEscritos.TabIndex = 0;
            this.dgEscritos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgEscritos_CellClick);
            //
            // DESCRIPCION
            //
            this.DESCRIPCION.HeaderText = "Escrito";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.Width = 250;
            //
            // DOC
            //
            this.DOC.HeaderText = "Modelo";
            this.DOC.Name = "DOC";
            this.DOC.Width = 130;
            //
            // lCampos
            //
            this.lCampos.Location = new System.Drawing.Point(425, 12);
            this.lCampos.Name = "lCampos";
            this.lCampos.Size = new System.Drawing.Size(180, 330);
            this.lCampos.TabIndex = 1;
            //
            // lTotal
            //
            this.lTotal.AutoSize = true;
            this.lTotal.Location = new System.Drawing.Point(12, 355);
            this.lTotal.Name = "lTotal";
            this.lTotal.Text = "";
            //
            // Salir
            //
            this.Salir.Location = new System.Drawing.Point(520, 350);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(85, 26);
            this.Salir.TabIndex = 2;
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            //
            // frmEscritosCampos
            //
            this.ClientSize = new System.Drawing.Size(618, 388);
            this.Controls.Add(this.dgEscritos);
            this.Controls.Add(this.lCampos);
            this.Controls.Add(this.lTotal);
            this.Controls.Add(this.Salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmEscritosCampos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Campos de los escritos automáticos";
            this.Load += new System.EventHandler(this.frmEscritosCampos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgEscritos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgEscritos;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOC;
        private System.Windows.Forms.ListBox lCampos;
        private System.Windows.Forms.Label lTotal;
        private System.Windows.Forms.Button Salir;
    }
}
