namespace VelsaRa.CapaGoogle
{
    partial class frmGoogleMaps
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lDireccion = new System.Windows.Forms.Label();
            this.Mapa = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lDireccion
            // 
            this.lDireccion.Location = new System.Drawing.Point(12, 12);
            this.lDireccion.Name = "lDireccion";
            this.lDireccion.Size = new System.Drawing.Size(460, 40);
            this.lDireccion.TabIndex = 0;
            // 
            // Mapa
            // 
            this.Mapa.Location = new System.Drawing.Point(12, 60);
            this.Mapa.Name = "Mapa";
            this.Mapa.Size = new System.Drawing.Size(120, 28);
            this.Mapa.TabIndex = 1;
            this.Mapa.Text = "Ver en el mapa";
            this.Mapa.Click += new System.EventHandler(this.Mapa_Click);
            // 
            // Salir
            // 
            this.Salir.Location = new System.Drawing.Point(372, 60);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(100, 28);
            this.Salir.TabIndex = 2;
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmGoogleMaps
            // 
            this.ClientSize = new System.Drawing.Size(484, 100);
            this.Controls.Add(this.lDireccion);
            this.Controls.Add(this.Mapa);
            this.Controls.Add(this.Salir);
            this.Name = "frmGoogleMaps";
            this.Text = "Mapa";
            this.Load += new System.EventHandler(this.frmGoogleMaps_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGoogleMaps_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lDireccion;
        private System.Windows.Forms.Button Mapa;
        private System.Windows.Forms.Button Salir;
    }
}
