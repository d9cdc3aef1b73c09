namespace VelsaRa.CapaGestion
{
    partial class frmFormularioMI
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
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtFormulario = new System.Windows.Forms.DataGridView();
            this.C_CAMPO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ARCHIVO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAMPO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ANCHO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ANCHO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RELLENO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SALTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MEMO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.JUSTIFICADO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MAYUSCULA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFormulario)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Confirmar
            // 
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtFormulario
            // 
            this.dtFormulario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtFormulario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_CAMPO,
            this.DESCRIPCION,
            this.ARCHIVO,
            this.CAMPO,
            this.X,
            this.Y,
            this.ANCHO1,
            this.ANCHO2,
            this.RELLENO,
            this.SALTO,
            this.MEMO,
            this.JUSTIFICADO,
            this.MAYUSCULA});
            this.dtFormulario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtFormulario.Location = new System.Drawing.Point(0, 25);
            this.dtFormulario.Name = "dtFormulario";
            this.dtFormulario.RowHeadersWidth = 25;
            this.dtFormulario.Size = new System.Drawing.Size(900, 475);
            this.dtFormulario.TabIndex = 1;
            // 
            // C_CAMPO
            // 
            this.C_CAMPO.HeaderText = "Campo";
            this.C_CAMPO.Name = "C_CAMPO";
            this.C_CAMPO.Width = 45;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.HeaderText = "Descripción";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.Width = 150;
            // 
            // ARCHIVO
            // 
            this.ARCHIVO.HeaderText = "Tabla";
            this.ARCHIVO.Name = "ARCHIVO";
            this.ARCHIVO.Width = 100;
            // 
            // CAMPO
            // 
            this.CAMPO.HeaderText = "Columna";
            this.CAMPO.Name = "CAMPO";
            this.CAMPO.Width = 130;
            // 
            // X
            // 
            this.X.HeaderText = "X";
            this.X.Name = "X";
            this.X.Width = 40;
            // 
            // Y
            // 
            this.Y.HeaderText = "Y";
            this.Y.Name = "Y";
            this.Y.Width = 40;
            // 
            // ANCHO1
            // 
            this.ANCHO1.HeaderText = "Ancho 1";
            this.ANCHO1.Name = "ANCHO1";
            this.ANCHO1.Width = 50;
            // 
            // ANCHO2
            // 
            this.ANCHO2.HeaderText = "Ancho 2";
            this.ANCHO2.Name = "ANCHO2";
            this.ANCHO2.Width = 50;
            // 
            // RELLENO
            // 
            this.RELLENO.HeaderText = "Relleno";
            this.RELLENO.Name = "RELLENO";
            this.RELLENO.Width = 50;
            // 
            // SALTO
            // 
            this.SALTO.HeaderText = "Salto";
            this.SALTO.Name = "SALTO";
            this.SALTO.Width = 45;
            // 
            // MEMO
            // 
            this.MEMO.HeaderText = "Memo";
            this.MEMO.Name = "MEMO";
            this.MEMO.Width = 45;
            // 
            // JUSTIFICADO
            // 
            this.JUSTIFICADO.HeaderText = "Justif.";
            this.JUSTIFICADO.Name = "JUSTIFICADO";
            this.JUSTIFICADO.Width = 45;
            // 
            // MAYUSCULA
            // 
            this.MAYUSCULA.HeaderText = "Mayúsc.";
            this.MAYUSCULA.Name = "MAYUSCULA";
            this.MAYUSCULA.Width = 50;
            // 
            // frmFormularioMI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dtFormulario);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmFormularioMI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Diseño del formulario";
            this.Load += new System.EventHandler(this.frmFormularioMI_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFormulario)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtFormulario;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CAMPO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn ARCHIVO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAMPO;
        private System.Windows.Forms.DataGridViewTextBoxColumn X;
        private System.Windows.Forms.DataGridViewTextBoxColumn Y;
        private System.Windows.Forms.DataGridViewTextBoxColumn ANCHO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ANCHO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn RELLENO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SALTO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MEMO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn JUSTIFICADO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MAYUSCULA;
    }
}
