namespace VelsaRa.CapaGestion.Tramites
{
    partial class frmMTramites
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.Consulta = new System.Windows.Forms.Button();
            this.NuevoSA = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(260, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // Consulta
            // 
            this.Consulta.Location = new System.Drawing.Point(20, 45);
            this.Consulta.Name = "Consulta";
            this.Consulta.Size = new System.Drawing.Size(220, 25);
            this.Consulta.TabIndex = 1;
            this.Consulta.Text = "Consulta de trámites";
            this.Consulta.Click += new System.EventHandler(this.Consulta_Click);
            // 
            // NuevoSA
            // 
            this.NuevoSA.Location = new System.Drawing.Point(20, 80);
            this.NuevoSA.Name = "NuevoSA";
            this.NuevoSA.Size = new System.Drawing.Size(220, 25);
            this.NuevoSA.TabIndex = 2;
            this.NuevoSA.Text = "Nuevo trámite sin asunto";
            this.NuevoSA.Click += new System.EventHandler(this.NuevoSA_Click);
            // 
            // frmMTramites
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 125);
            this.Controls.Add(this.NuevoSA);
            this.Controls.Add(this.Consulta);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmMTramites";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trámites";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Button Consulta;
        private System.Windows.Forms.Button NuevoSA;
    }
}
