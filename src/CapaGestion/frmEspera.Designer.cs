namespace VelsaRa.CapaGestion
{
    partial class frmEspera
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
            this.LMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.LMensaje.Name = "LMensaje";
            this.LMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmEspera
            // 
            this.ClientSize = new System.Drawing.Size(420, 110);
            this.Controls.Add(this.LMensaje);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEspera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Espere";
            this.Shown += new System.EventHandler(this.frmEspera_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LMensaje;
    }
}
