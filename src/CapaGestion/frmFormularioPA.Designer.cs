namespace VelsaRa.CapaGestion
{
    partial class frmFormularioPA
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
            this.Impresión = new System.Windows.Forms.ToolStripButton();
            this.Herramientas = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ubicación = new System.Windows.Forms.ToolStripMenuItem();
            this.Impresoras = new System.Windows.Forms.ToolStripMenuItem();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.MATRICULA = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PARTES = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PARTIDO_Y_CODIGO = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.NOMENCLATURA_CATASTRAL = new System.Windows.Forms.TextBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Impresión,
            this.Herramientas,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(560, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Impresión
            // 
            this.Impresión.Name = "Impresión";
            this.Impresión.Text = "Impresión";
            this.Impresión.Click += new System.EventHandler(this.Impresión_Click);
            // 
            // Herramientas
            // 
            this.Herramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ubicación,
            this.Impresoras});
            this.Herramientas.Name = "Herramientas";
            this.Herramientas.Text = "Herramientas";
            // 
            // Ubicación
            // 
            this.Ubicación.Name = "Ubicación";
            this.Ubicación.Text = "Modificar ubicación";
            this.Ubicación.Click += new System.EventHandler(this.Ubicación_Click);
            // 
            // Impresoras
            // 
            this.Impresoras.Name = "Impresoras";
            this.Impresoras.Text = "Impresoras";
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Text = "Matrícula";
            // 
            // MATRICULA
            // 
            this.MATRICULA.Location = new System.Drawing.Point(150, 40);
            this.MATRICULA.Name = "MATRICULA";
            this.MATRICULA.Size = new System.Drawing.Size(395, 20);
            this.MATRICULA.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 73);
            this.label2.Name = "label2";
            this.label2.Text = "Partes";
            // 
            // PARTES
            // 
            this.PARTES.Location = new System.Drawing.Point(150, 70);
            this.PARTES.Name = "PARTES";
            this.PARTES.Size = new System.Drawing.Size(395, 90);
            this.PARTES.TabIndex = 2;
            this.PARTES.Multiline = true;
            this.PARTES.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 173);
            this.label3.Name = "label3";
            this.label3.Text = "Partido (código)";
            // 
            // PARTIDO_Y_CODIGO
            // 
            this.PARTIDO_Y_CODIGO.Location = new System.Drawing.Point(150, 170);
            this.PARTIDO_Y_CODIGO.Name = "PARTIDO_Y_CODIGO";
            this.PARTIDO_Y_CODIGO.Size = new System.Drawing.Size(395, 20);
            this.PARTIDO_Y_CODIGO.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 203);
            this.label4.Name = "label4";
            this.label4.Text = "Nomenclatura catastral";
            // 
            // NOMENCLATURA_CATASTRAL
            // 
            this.NOMENCLATURA_CATASTRAL.Location = new System.Drawing.Point(150, 200);
            this.NOMENCLATURA_CATASTRAL.Name = "NOMENCLATURA_CATASTRAL";
            this.NOMENCLATURA_CATASTRAL.Size = new System.Drawing.Size(395, 20);
            this.NOMENCLATURA_CATASTRAL.TabIndex = 4;
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // frmFormularioPA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 240);
            this.Controls.Add(this.MATRICULA);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PARTES);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PARTIDO_Y_CODIGO);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NOMENCLATURA_CATASTRAL);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFormularioPA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formulario";
            this.Load += new System.EventHandler(this.frmFormularioPA_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Impresión;
        private System.Windows.Forms.ToolStripDropDownButton Herramientas;
        private System.Windows.Forms.ToolStripMenuItem Ubicación;
        private System.Windows.Forms.ToolStripMenuItem Impresoras;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox MATRICULA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox PARTES;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox PARTIDO_Y_CODIGO;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox NOMENCLATURA_CATASTRAL;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
