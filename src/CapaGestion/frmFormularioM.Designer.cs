namespace VelsaRa.CapaGestion
{
    partial class frmFormularioM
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.CamposPDF = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtCampos = new System.Windows.Forms.DataGridView();
            this.SECUENCIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAMPOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TABLA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAMPO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCampos)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.CamposPDF,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(760, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Confirmar
            // 
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // CamposPDF
            // 
            this.CamposPDF.Name = "CamposPDF";
            this.CamposPDF.Text = "Campos del PDF";
            this.CamposPDF.Click += new System.EventHandler(this.CamposPDF_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtCampos
            // 
            this.dtCampos.AllowUserToAddRows = false;
            this.dtCampos.AllowUserToDeleteRows = false;
            this.dtCampos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtCampos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SECUENCIA,
            this.CAMPOS,
            this.DESCRIPCION,
            this.TABLA,
            this.CAMPO});
            this.dtCampos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtCampos.Location = new System.Drawing.Point(0, 25);
            this.dtCampos.Name = "dtCampos";
            this.dtCampos.RowHeadersVisible = false;
            this.dtCampos.Size = new System.Drawing.Size(760, 455);
            this.dtCampos.TabIndex = 1;
            // 
            // SECUENCIA
            // 
            this.SECUENCIA.HeaderText = "N°";
            this.SECUENCIA.Name = "SECUENCIA";
            this.SECUENCIA.ReadOnly = true;
            this.SECUENCIA.Width = 40;
            // 
            // CAMPOS
            // 
            this.CAMPOS.HeaderText = "Campo del formulario";
            this.CAMPOS.Name = "CAMPOS";
            this.CAMPOS.ReadOnly = true;
            this.CAMPOS.Width = 170;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.HeaderText = "Descripción / texto fijo";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.Width = 200;
            // 
            // TABLA
            // 
            this.TABLA.HeaderText = "Tabla";
            this.TABLA.Name = "TABLA";
            this.TABLA.Width = 150;
            // 
            // CAMPO
            // 
            this.CAMPO.HeaderText = "Columna";
            this.CAMPO.Name = "CAMPO";
            this.CAMPO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // frmFormularioM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.dtCampos);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmFormularioM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Campos del formulario";
            this.Load += new System.EventHandler(this.frmFormularioM_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCampos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton CamposPDF;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtCampos;
        private System.Windows.Forms.DataGridViewTextBoxColumn SECUENCIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAMPOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn TABLA;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAMPO;
    }
}
