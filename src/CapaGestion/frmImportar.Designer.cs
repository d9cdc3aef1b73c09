namespace VelsaRa.CapaGestion
{
    partial class frmImportar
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
            this.Importar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.lArchivo = new System.Windows.Forms.Label();
            this.lEstado = new System.Windows.Forms.Label();
            this.PB = new System.Windows.Forms.ProgressBar();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Importar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(520, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Importar
            // 
            this.Importar.Name = "Importar";
            this.Importar.Text = "&Importar";
            this.Importar.Click += new System.EventHandler(this.Importar_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // lArchivo
            // 
            this.lArchivo.AutoSize = true;
            this.lArchivo.Location = new System.Drawing.Point(10, 40);
            this.lArchivo.Name = "lArchivo";
            this.lArchivo.Text = "Archivo:";
            // 
            // lEstado
            // 
            this.lEstado.AutoSize = true;
            this.lEstado.Location = new System.Drawing.Point(10, 65);
            this.lEstado.Name = "lEstado";
            this.lEstado.Text = "";
            // 
            // PB
            // 
            this.PB.Location = new System.Drawing.Point(10, 90);
            this.PB.Name = "PB";
            this.PB.Size = new System.Drawing.Size(500, 20);
            this.PB.TabIndex = 1;
            // 
            // frmImportar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 125);
            this.Controls.Add(this.PB);
            this.Controls.Add(this.lEstado);
            this.Controls.Add(this.lArchivo);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmImportar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importación de escribanos";
            this.Load += new System.EventHandler(this.frmImportar_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Importar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label lArchivo;
        private System.Windows.Forms.Label lEstado;
        private System.Windows.Forms.ProgressBar PB;
    }
}
