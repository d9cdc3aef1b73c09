namespace VelsaRa.CapaGestion
{
    partial class frmEtiqueta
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
            this.txtEtiqueta = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContenido = new System.Windows.Forms.TextBox();
            this.Confirmar = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Etiqueta";
            //
            // txtEtiqueta
            //
            this.txtEtiqueta.Location = new System.Drawing.Point(90, 12);
            this.txtEtiqueta.MaxLength = 100;
            this.txtEtiqueta.Name = "txtEtiqueta";
            this.txtEtiqueta.Size = new System.Drawing.Size(380, 20);
            this.txtEtiqueta.TabIndex = 0;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Contenido";
            //
            // txtContenido
            //
            this.txtContenido.Location = new System.Drawing.Point(90, 42);
            this.txtContenido.Multiline = true;
            this.txtContenido.Name = "txtContenido";
            this.txtContenido.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContenido.Size = new System.Drawing.Size(380, 160);
            this.txtContenido.TabIndex = 1;
            //
            // Confirmar
            //
            this.Confirmar.Location = new System.Drawing.Point(290, 215);
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(85, 26);
            this.Confirmar.TabIndex = 2;
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            //
            // Salir
            //
            this.Salir.Location = new System.Drawing.Point(385, 215);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(85, 26);
            this.Salir.TabIndex = 3;
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            //
            // frmEtiqueta
            //
            this.ClientSize = new System.Drawing.Size(484, 252);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtEtiqueta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtContenido);
            this.Controls.Add(this.Confirmar);
            this.Controls.Add(this.Salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmEtiqueta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Etiqueta";
            this.Load += new System.EventHandler(this.frmEtiqueta_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEtiqueta;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtContenido;
        private System.Windows.Forms.Button Confirmar;
        private System.Windows.Forms.Button Salir;
    }
}
