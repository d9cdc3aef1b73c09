namespace VelsaRa.CapaGestion
{
    partial class frmWordPDF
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
            this.tOrigen = new System.Windows.Forms.TextBox();
            this.bOrigen = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tDestino = new System.Windows.Forms.TextBox();
            this.bDestino = new System.Windows.Forms.Button();
            this.cReemplazar = new System.Windows.Forms.CheckBox();
            this.lDocumentos = new System.Windows.Forms.ListBox();
            this.Convertir = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Documentos Word";
            // 
            // tOrigen
            // 
            this.tOrigen.Location = new System.Drawing.Point(130, 12);
            this.tOrigen.Name = "tOrigen";
            this.tOrigen.Size = new System.Drawing.Size(400, 20);
            this.tOrigen.TextChanged += new System.EventHandler(this.tOrigen_TextChanged);
            // 
            // bOrigen
            // 
            this.bOrigen.Location = new System.Drawing.Point(536, 10);
            this.bOrigen.Name = "bOrigen";
            this.bOrigen.Size = new System.Drawing.Size(36, 23);
            this.bOrigen.Text = "...";
            this.bOrigen.Click += new System.EventHandler(this.bOrigen_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Text = "Carpeta de los PDF";
            // 
            // tDestino
            // 
            this.tDestino.Location = new System.Drawing.Point(130, 41);
            this.tDestino.Name = "tDestino";
            this.tDestino.Size = new System.Drawing.Size(400, 20);
            // 
            // bDestino
            // 
            this.bDestino.Location = new System.Drawing.Point(536, 39);
            this.bDestino.Name = "bDestino";
            this.bDestino.Size = new System.Drawing.Size(36, 23);
            this.bDestino.Text = "...";
            this.bDestino.Click += new System.EventHandler(this.bDestino_Click);
            // 
            // cReemplazar
            // 
            this.cReemplazar.AutoSize = true;
            this.cReemplazar.Location = new System.Drawing.Point(130, 68);
            this.cReemplazar.Name = "cReemplazar";
            this.cReemplazar.Text = "Reemplazar los PDF existentes";
            // 
            // lDocumentos
            // 
            this.lDocumentos.HorizontalScrollbar = true;
            this.lDocumentos.Location = new System.Drawing.Point(12, 95);
            this.lDocumentos.Name = "lDocumentos";
            this.lDocumentos.Size = new System.Drawing.Size(560, 238);
            // 
            // Convertir
            // 
            this.Convertir.Location = new System.Drawing.Point(416, 345);
            this.Convertir.Name = "Convertir";
            this.Convertir.Size = new System.Drawing.Size(75, 25);
            this.Convertir.Text = "&Convertir";
            this.Convertir.Click += new System.EventHandler(this.Convertir_Click);
            // 
            // Salir
            // 
            this.Salir.Location = new System.Drawing.Point(497, 345);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(75, 25);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmWordPDF
            // 
            this.ClientSize = new System.Drawing.Size(584, 382);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tOrigen);
            this.Controls.Add(this.bOrigen);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tDestino);
            this.Controls.Add(this.bDestino);
            this.Controls.Add(this.cReemplazar);
            this.Controls.Add(this.lDocumentos);
            this.Controls.Add(this.Convertir);
            this.Controls.Add(this.Salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmWordPDF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conversión de documentos Word a PDF";
            this.Load += new System.EventHandler(this.frmWordPDF_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tOrigen;
        private System.Windows.Forms.Button bOrigen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tDestino;
        private System.Windows.Forms.Button bDestino;
        private System.Windows.Forms.CheckBox cReemplazar;
        private System.Windows.Forms.ListBox lDocumentos;
        private System.Windows.Forms.Button Convertir;
        private System.Windows.Forms.Button Salir;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
