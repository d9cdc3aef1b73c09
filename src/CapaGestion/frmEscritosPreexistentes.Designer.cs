namespace VelsaRa.CapaGestion
{
    partial class frmEscritosPreexistentes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscritosPreexistentes));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Partes = new System.Windows.Forms.ToolStripButton();
            this.Inmuebles = new System.Windows.Forms.ToolStripButton();
            this.NotasRapidas = new System.Windows.Forms.ToolStripDropDownButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Partes,
            this.Inmuebles,
            this.NotasRapidas,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(125, 350);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Partes
            // 
            this.Partes.Image = ((System.Drawing.Image)(resources.GetObject("Partes.Image")));
            this.Partes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Partes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Partes.Name = "Partes";
            this.Partes.Size = new System.Drawing.Size(122, 36);
            this.Partes.Text = "Partes";
            // 
            // Inmuebles
            // 
            this.Inmuebles.Image = ((System.Drawing.Image)(resources.GetObject("Inmuebles.Image")));
            this.Inmuebles.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Inmuebles.ImageTransparentColor = System.Drawing.Color.White;
            this.Inmuebles.Name = "Inmuebles";
            this.Inmuebles.Size = new System.Drawing.Size(122, 36);
            this.Inmuebles.Text = "Inmuebles";
            // 
            // NotasRapidas
            // 
            this.NotasRapidas.Image = ((System.Drawing.Image)(resources.GetObject("NotasRapidas.Image")));
            this.NotasRapidas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.NotasRapidas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NotasRapidas.Name = "NotasRapidas";
            this.NotasRapidas.Size = new System.Drawing.Size(122, 36);
            this.NotasRapidas.Text = "Notas rápidas";
            // 
            // Salir
            // 
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(122, 36);
            this.Salir.Text = "&Salir";
            // 
            // frmEscritosPreexistentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 350);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmEscritosPreexistentes";
            this.Text = "Escritos Preexistentes";
            this.Load += new System.EventHandler(this.frmEscritosPreexistentes_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Partes;
        private System.Windows.Forms.ToolStripButton Inmuebles;
        private System.Windows.Forms.ToolStripDropDownButton NotasRapidas;
        private System.Windows.Forms.ToolStripButton Salir;
    }
}
