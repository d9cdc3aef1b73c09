namespace VelsaRa.CapaFacturación
{
    partial class frmImpresionF
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LMensaje = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LMensaje
            // 
            this.LMensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LMensaje.Name = "LMensaje";
            this.LMensaje.Text = "Generando el comprobante...";
            this.LMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmImpresionF
            // 
            this.ClientSize = new System.Drawing.Size(320, 80);
            this.Controls.Add(this.LMensaje);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpresionF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impresión de comprobante";
            this.Shown += new System.EventHandler(this.frmImpresionF_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LMensaje;
    }
}
