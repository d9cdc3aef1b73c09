namespace VelsaRa.CapaGestion
{
    partial class frmImpuestosReemplazo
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textMonto = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textCertificado = new System.Windows.Forms.TextBox();
            this.LAviso = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(560, 25);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 44);
            this.label1.Name = "label1";
            this.label1.Text = "Monto de la operación";
            // 
            // textMonto
            // 
            this.textMonto.Location = new System.Drawing.Point(220, 41);
            this.textMonto.Name = "textMonto";
            this.textMonto.Size = new System.Drawing.Size(150, 20);
            this.textMonto.TabIndex = 1;
            this.textMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 74);
            this.label2.Name = "label2";
            this.label2.Text = "N° certificado de no retención (ITI)";
            // 
            // textCertificado
            // 
            this.textCertificado.Location = new System.Drawing.Point(220, 71);
            this.textCertificado.MaxLength = 50;
            this.textCertificado.Name = "textCertificado";
            this.textCertificado.Size = new System.Drawing.Size(220, 20);
            this.textCertificado.TabIndex = 2;
            // 
            // LAviso
            // 
            this.LAviso.Location = new System.Drawing.Point(12, 104);
            this.LAviso.Name = "LAviso";
            this.LAviso.Size = new System.Drawing.Size(536, 36);
            // 
            // frmImpuestosReemplazo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 150);
            this.Controls.Add(this.LAviso);
            this.Controls.Add(this.textCertificado);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textMonto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmImpuestosReemplazo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reemplazo de vivienda";
            this.Load += new System.EventHandler(this.frmImpuestosReemplazo_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textMonto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textCertificado;
        private System.Windows.Forms.Label LAviso;
    }
}
