namespace VelsaRa.CapaGestion
{
    partial class frmAmpliaTxt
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
            this.lTitulo = new System.Windows.Forms.Label();
            this.textTexto = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(700, 25);
            // 
            // Confirmar
            // 
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Name = "Salir";
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // lTitulo
            // 
            this.lTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lTitulo.Name = "lTitulo";
            this.lTitulo.Size = new System.Drawing.Size(700, 24);
            this.lTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textTexto
            // 
            this.textTexto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textTexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.textTexto.Multiline = true;
            this.textTexto.Name = "textTexto";
            this.textTexto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // frmAmpliaTxt
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.textTexto);
            this.Controls.Add(this.lTitulo);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmAmpliaTxt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAmpliaTxt_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label lTitulo;
        private System.Windows.Forms.TextBox textTexto;
    }
}
