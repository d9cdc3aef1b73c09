namespace VelsaRa.CapaCertificacion
{
    partial class frmEscaneo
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
            this.tAsunto = new System.Windows.Forms.TextBox();
            this.lActo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tDescripcion = new System.Windows.Forms.TextBox();
            this.lPaginas = new System.Windows.Forms.ListBox();
            this.pImagen = new System.Windows.Forms.PictureBox();
            this.Escanear = new System.Windows.Forms.Button();
            this.Guardar = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pImagen)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Asunto N°";
            // 
            // tAsunto
            // 
            this.tAsunto.Location = new System.Drawing.Point(90, 12);
            this.tAsunto.Name = "tAsunto";
            this.tAsunto.Size = new System.Drawing.Size(80, 20);
            this.tAsunto.Leave += new System.EventHandler(this.tAsunto_Leave);
            // 
            // lActo
            // 
            this.lActo.AutoSize = true;
            this.lActo.Location = new System.Drawing.Point(180, 15);
            this.lActo.Name = "lActo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Text = "Descripción";
            // 
            // tDescripcion
            // 
            this.tDescripcion.Location = new System.Drawing.Point(90, 41);
            this.tDescripcion.MaxLength = 100;
            this.tDescripcion.Name = "tDescripcion";
            this.tDescripcion.Size = new System.Drawing.Size(482, 20);
            // 
            // lPaginas
            // 
            this.lPaginas.Location = new System.Drawing.Point(12, 72);
            this.lPaginas.Name = "lPaginas";
            this.lPaginas.Size = new System.Drawing.Size(120, 329);
            this.lPaginas.SelectedIndexChanged += new System.EventHandler(this.lPaginas_SelectedIndexChanged);
            // 
            // pImagen
            // 
            this.pImagen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pImagen.Location = new System.Drawing.Point(142, 72);
            this.pImagen.Name = "pImagen";
            this.pImagen.Size = new System.Drawing.Size(430, 329);
            this.pImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // Escanear
            // 
            this.Escanear.Location = new System.Drawing.Point(335, 412);
            this.Escanear.Name = "Escanear";
            this.Escanear.Size = new System.Drawing.Size(75, 25);
            this.Escanear.Text = "&Escanear";
            this.Escanear.Click += new System.EventHandler(this.Escanear_Click);
            // 
            // Guardar
            // 
            this.Guardar.Location = new System.Drawing.Point(416, 412);
            this.Guardar.Name = "Guardar";
            this.Guardar.Size = new System.Drawing.Size(75, 25);
            this.Guardar.Text = "&Guardar";
            this.Guardar.Click += new System.EventHandler(this.Guardar_Click);
            // 
            // Salir
            // 
            this.Salir.Location = new System.Drawing.Point(497, 412);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(75, 25);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmEscaneo
            // 
            this.ClientSize = new System.Drawing.Size(584, 449);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tAsunto);
            this.Controls.Add(this.lActo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tDescripcion);
            this.Controls.Add(this.lPaginas);
            this.Controls.Add(this.pImagen);
            this.Controls.Add(this.Escanear);
            this.Controls.Add(this.Guardar);
            this.Controls.Add(this.Salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmEscaneo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Escaneo de documentos";
            this.Load += new System.EventHandler(this.frmEscaneo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pImagen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tAsunto;
        private System.Windows.Forms.Label lActo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tDescripcion;
        private System.Windows.Forms.ListBox lPaginas;
        private System.Windows.Forms.PictureBox pImagen;
        private System.Windows.Forms.Button Escanear;
        private System.Windows.Forms.Button Guardar;
        private System.Windows.Forms.Button Salir;
    }
}
