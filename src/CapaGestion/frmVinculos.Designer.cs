namespace VelsaRa.CapaGestion
{
    partial class frmVinculos
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Descripcion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Vinculo;
        private System.Windows.Forms.Button Confirmar;
        private System.Windows.Forms.Button Salir;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.Descripcion = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Vinculo = new System.Windows.Forms.TextBox();
            this.Confirmar = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "Descripción";
            this.Descripcion.Location = new System.Drawing.Point(100, 12);
            this.Descripcion.MaxLength = 100;
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.Size = new System.Drawing.Size(330, 20);
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "Dirección";
            this.Vinculo.Location = new System.Drawing.Point(100, 42);
            this.Vinculo.MaxLength = 500;
            this.Vinculo.Name = "Vinculo";
            this.Vinculo.Size = new System.Drawing.Size(330, 20);
            this.Confirmar.Location = new System.Drawing.Point(274, 75);
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(75, 25);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            this.Salir.Location = new System.Drawing.Point(355, 75);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(75, 25);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            this.ClientSize = new System.Drawing.Size(444, 112);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.Descripcion, this.label2, this.Vinculo, this.Confirmar, this.Salir });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmVinculos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agregar vínculo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
