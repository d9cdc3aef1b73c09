namespace VelsaRa.CapaGestion
{
    partial class frmFormularioPB
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFormularioPB));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Impresión = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Guardar = new System.Windows.Forms.ToolStripButton();
            this.Buscar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Herramientas = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ubicación = new System.Windows.Forms.ToolStripMenuItem();
            this.Impresoras = new System.Windows.Forms.ToolStripMenuItem();
            this.VerMayuscula = new System.Windows.Forms.ToolStripMenuItem();
            this.Grillas = new System.Windows.Forms.SplitContainer();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.NOMENCLATURA_CATASTRAL = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MATRICULA = new System.Windows.Forms.TextBox();
            this.PARTIDO_Y_CODIGO = new System.Windows.Forms.TextBox();
            this.textBoxR23 = new System.Windows.Forms.TextBox();
            this.textBoxR22 = new System.Windows.Forms.TextBox();
            this.textBoxR21 = new System.Windows.Forms.TextBox();
            this.textBoxR13 = new System.Windows.Forms.TextBox();
            this.textBoxR12 = new System.Windows.Forms.TextBox();
            this.textBoxR11 = new System.Windows.Forms.TextBox();
            this.textBoxA23 = new System.Windows.Forms.TextBox();
            this.textBoxA22 = new System.Windows.Forms.TextBox();
            this.textBoxA21 = new System.Windows.Forms.TextBox();
            this.textBoxA13 = new System.Windows.Forms.TextBox();
            this.textBoxA12 = new System.Windows.Forms.TextBox();
            this.textBoxA11 = new System.Windows.Forms.TextBox();
            this.Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Agregar = new System.Windows.Forms.ToolStripMenuItem();
            this.Eliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grillas)).BeginInit();
            this.Grillas.Panel1.SuspendLayout();
            this.Grillas.Panel2.SuspendLayout();
            this.Grillas.SuspendLayout();
            this.Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Grillas);
            this.splitContainer1.Size = new System.Drawing.Size(1174, 517);
            this.splitContainer1.SplitterDistance = 44;
            this.splitContainer1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Impresión,
            this.toolStripSeparator1,
            this.Guardar,
            this.Buscar,
            this.Salir,
            this.toolStripSeparator2,
            this.Herramientas});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1174, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Impresión
            // 
            this.Impresión.Image = ((System.Drawing.Image)(resources.GetObject("Impresión.Image")));
            this.Impresión.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Impresión.ImageTransparentColor = System.Drawing.Color.White;
            this.Impresión.Name = "Impresión";
            this.Impresión.Size = new System.Drawing.Size(96, 36);
            this.Impresión.Text = "Impresión";
            this.Impresión.Click += new System.EventHandler(this.Impresión_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // Guardar
            // 
            this.Guardar.Image = ((System.Drawing.Image)(resources.GetObject("Guardar.Image")));
            this.Guardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Guardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Guardar.Name = "Guardar";
            this.Guardar.Size = new System.Drawing.Size(85, 36);
            this.Guardar.Text = "Guardar";
            this.Guardar.Click += new System.EventHandler(this.Guardar_Click);
            // 
            // Buscar
            // 
            this.Buscar.Image = ((System.Drawing.Image)(resources.GetObject("Buscar.Image")));
            this.Buscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Buscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(138, 36);
            this.Buscar.Text = "Buscar Archivo txt";
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(65, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // Herramientas
            // 
            this.Herramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ubicación,
            this.Impresoras,
            this.VerMayuscula});
            this.Herramientas.Image = ((System.Drawing.Image)(resources.GetObject("Herramientas.Image")));
            this.Herramientas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Herramientas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Herramientas.Name = "Herramientas";
            this.Herramientas.Size = new System.Drawing.Size(123, 36);
            this.Herramientas.Text = "Herramientas";
            // 
            // Ubicación
            // 
            this.Ubicación.Name = "Ubicación";
            this.Ubicación.Size = new System.Drawing.Size(180, 22);
            this.Ubicación.Text = "Modificar ubicación";
            this.Ubicación.Click += new System.EventHandler(this.Ubicación_Click);
            // 
            // Impresoras
            // 
            this.Impresoras.Name = "Impresoras";
            this.Impresoras.Size = new System.Drawing.Size(180, 22);
            this.Impresoras.Text = "Impresoras";
            // 
            // VerMayuscula
            // 
            this.VerMayuscula.Name = "VerMayuscula";
            this.VerMayuscula.Size = new System.Drawing.Size(180, 22);
            // 
            // Grillas
            // 
            this.Grillas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grillas.Location = new System.Drawing.Point(0, 0);
            this.Grillas.Name = "Grillas";
            this.Grillas.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Grillas.Panel1
            // 
            this.Grillas.Panel1.Controls.Add(this.label9);
            this.Grillas.Panel1.Controls.Add(this.label8);
            this.Grillas.Panel1.Controls.Add(this.NOMENCLATURA_CATASTRAL);
            this.Grillas.Panel1.Controls.Add(this.label6);
            this.Grillas.Panel1.Controls.Add(this.MATRICULA);
            this.Grillas.Panel1.Controls.Add(this.PARTIDO_Y_CODIGO);
            // 
            // Grillas.Panel2
            // 
            this.Grillas.Panel2.AutoScroll = true;
            this.Grillas.Panel2.Controls.Add(this.textBoxR23);
            this.Grillas.Panel2.Controls.Add(this.textBoxR22);
            this.Grillas.Panel2.Controls.Add(this.textBoxR21);
            this.Grillas.Panel2.Controls.Add(this.textBoxR13);
            this.Grillas.Panel2.Controls.Add(this.textBoxR12);
            this.Grillas.Panel2.Controls.Add(this.textBoxR11);
            this.Grillas.Panel2.Controls.Add(this.textBoxA23);
            this.Grillas.Panel2.Controls.Add(this.textBoxA22);
            this.Grillas.Panel2.Controls.Add(this.textBoxA21);
            this.Grillas.Panel2.Controls.Add(this.textBoxA13);
            this.Grillas.Panel2.Controls.Add(this.textBoxA12);
            this.Grillas.Panel2.Controls.Add(this.textBoxA11);
            this.Grillas.Size = new System.Drawing.Size(1174, 469);
            this.Grillas.SplitterDistance = 81;
            this.Grillas.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(670, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(184, 16);
            this.label9.TabIndex = 27;
            this.label9.Text = "NOMENCLATURA CATASTRAL";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(337, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(152, 16);
            this.label8.TabIndex = 26;
            this.label8.Text = "PARTIDO (y código)";
            // 
            // NOMENCLATURA_CATASTRAL
            // 
            this.NOMENCLATURA_CATASTRAL.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.NOMENCLATURA_CATASTRAL.Location = new System.Drawing.Point(673, 25);
            this.NOMENCLATURA_CATASTRAL.Multiline = true;
            this.NOMENCLATURA_CATASTRAL.Name = "NOMENCLATURA_CATASTRAL";
            this.NOMENCLATURA_CATASTRAL.Size = new System.Drawing.Size(264, 53);
            this.NOMENCLATURA_CATASTRAL.TabIndex = 22;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(24, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 16);
            this.label6.TabIndex = 21;
            this.label6.Text = "N°";
            // 
            // MATRICULA
            // 
            this.MATRICULA.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.MATRICULA.Location = new System.Drawing.Point(27, 25);
            this.MATRICULA.MaxLength = 30;
            this.MATRICULA.Name = "MATRICULA";
            this.MATRICULA.Size = new System.Drawing.Size(264, 22);
            this.MATRICULA.TabIndex = 2;
            // 
            // PARTIDO_Y_CODIGO
            // 
            this.PARTIDO_Y_CODIGO.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PARTIDO_Y_CODIGO.Location = new System.Drawing.Point(340, 26);
            this.PARTIDO_Y_CODIGO.Multiline = true;
            this.PARTIDO_Y_CODIGO.Name = "PARTIDO_Y_CODIGO";
            this.PARTIDO_Y_CODIGO.Size = new System.Drawing.Size(327, 53);
            this.PARTIDO_Y_CODIGO.TabIndex = 1;
            // 
            // textBoxR23
            // 
            this.textBoxR23.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxR23.Location = new System.Drawing.Point(777, 175);
            this.textBoxR23.Multiline = true;
            this.textBoxR23.Name = "textBoxR23";
            this.textBoxR23.Size = new System.Drawing.Size(380, 223);
            this.textBoxR23.TabIndex = 21;
            // 
            // textBoxR22
            // 
            this.textBoxR22.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxR22.Location = new System.Drawing.Point(391, 175);
            this.textBoxR22.Multiline = true;
            this.textBoxR22.Name = "textBoxR22";
            this.textBoxR22.Size = new System.Drawing.Size(380, 223);
            this.textBoxR22.TabIndex = 20;
            // 
            // textBoxR21
            // 
            this.textBoxR21.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxR21.Location = new System.Drawing.Point(5, 176);
            this.textBoxR21.Multiline = true;
            this.textBoxR21.Name = "textBoxR21";
            this.textBoxR21.Size = new System.Drawing.Size(380, 223);
            this.textBoxR21.TabIndex = 19;
            // 
            // textBoxR13
            // 
            this.textBoxR13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxR13.Location = new System.Drawing.Point(777, 117);
            this.textBoxR13.Multiline = true;
            this.textBoxR13.Name = "textBoxR13";
            this.textBoxR13.Size = new System.Drawing.Size(380, 223);
            this.textBoxR13.TabIndex = 18;
            // 
            // textBoxR12
            // 
            this.textBoxR12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxR12.Location = new System.Drawing.Point(391, 117);
            this.textBoxR12.Multiline = true;
            this.textBoxR12.Name = "textBoxR12";
            this.textBoxR12.Size = new System.Drawing.Size(380, 223);
            this.textBoxR12.TabIndex = 17;
            // 
            // textBoxR11
            // 
            this.textBoxR11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxR11.Location = new System.Drawing.Point(5, 118);
            this.textBoxR11.Multiline = true;
            this.textBoxR11.Name = "textBoxR11";
            this.textBoxR11.Size = new System.Drawing.Size(380, 223);
            this.textBoxR11.TabIndex = 16;
            // 
            // textBoxA23
            // 
            this.textBoxA23.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxA23.Location = new System.Drawing.Point(777, 61);
            this.textBoxA23.Multiline = true;
            this.textBoxA23.Name = "textBoxA23";
            this.textBoxA23.Size = new System.Drawing.Size(380, 223);
            this.textBoxA23.TabIndex = 15;
            // 
            // textBoxA22
            // 
            this.textBoxA22.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxA22.Location = new System.Drawing.Point(391, 61);
            this.textBoxA22.Multiline = true;
            this.textBoxA22.Name = "textBoxA22";
            this.textBoxA22.Size = new System.Drawing.Size(380, 223);
            this.textBoxA22.TabIndex = 14;
            // 
            // textBoxA21
            // 
            this.textBoxA21.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxA21.Location = new System.Drawing.Point(5, 62);
            this.textBoxA21.Multiline = true;
            this.textBoxA21.Name = "textBoxA21";
            this.textBoxA21.Size = new System.Drawing.Size(380, 223);
            this.textBoxA21.TabIndex = 13;
            // 
            // textBoxA13
            // 
            this.textBoxA13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxA13.Location = new System.Drawing.Point(777, 3);
            this.textBoxA13.Multiline = true;
            this.textBoxA13.Name = "textBoxA13";
            this.textBoxA13.Size = new System.Drawing.Size(380, 223);
            this.textBoxA13.TabIndex = 12;
            // 
            // textBoxA12
            // 
            this.textBoxA12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxA12.Location = new System.Drawing.Point(391, 3);
            this.textBoxA12.Multiline = true;
            this.textBoxA12.Name = "textBoxA12";
            this.textBoxA12.Size = new System.Drawing.Size(380, 223);
            this.textBoxA12.TabIndex = 11;
            // 
            // textBoxA11
            // 
            this.textBoxA11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxA11.Location = new System.Drawing.Point(5, 4);
            this.textBoxA11.Multiline = true;
            this.textBoxA11.Name = "textBoxA11";
            this.textBoxA11.Size = new System.Drawing.Size(380, 223);
            this.textBoxA11.TabIndex = 10;
            // 
            // Menu
            // 
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Agregar,
            this.Eliminar});
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(118, 48);
            // 
            // Agregar
            // 
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new System.Drawing.Size(117, 22);
            this.Agregar.Text = "Agregar";
            // 
            // Eliminar
            // 
            this.Eliminar.Name = "Eliminar";
            this.Eliminar.Size = new System.Drawing.Size(117, 22);
            this.Eliminar.Text = "Eliminar";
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
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmFormularioPB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1174, 517);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmFormularioPB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmFormularioPB";
            this.Load += new System.EventHandler(this.frmFormularioPB_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Grillas.Panel1.ResumeLayout(false);
            this.Grillas.Panel1.PerformLayout();
            this.Grillas.Panel2.ResumeLayout(false);
            this.Grillas.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grillas)).EndInit();
            this.Grillas.ResumeLayout(false);
            this.Menu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
