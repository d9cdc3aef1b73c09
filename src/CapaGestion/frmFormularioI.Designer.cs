namespace VelsaRa.CapaGestion
{
    partial class frmFormularioI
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFormularioI));
            this.dtFormulario = new System.Windows.Forms.DataGridView();
            this.C_FORMULARIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEXTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ANCHO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ANCHO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RELLENO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MEMO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SALTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CAMPO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JUSTIFICADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MAYUSCULA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.YAUX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Impresión = new System.Windows.Forms.ToolStripButton();
            this.Herramientas = new System.Windows.Forms.ToolStripDropDownButton();
            this.Ubicación = new System.Windows.Forms.ToolStripMenuItem();
            this.Impresoras = new System.Windows.Forms.ToolStripMenuItem();
            this.Fuentes = new System.Windows.Forms.ToolStripMenuItem();
            this.VerMayuscula = new System.Windows.Forms.ToolStripMenuItem();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Confirmar = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dtFormulario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtFormulario
            // 
            this.dtFormulario.AllowUserToAddRows = false;
            this.dtFormulario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtFormulario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_FORMULARIO,
            this.DESCRIPCION,
            this.TEXTO,
            this.X,
            this.Y,
            this.ANCHO1,
            this.ANCHO2,
            this.RELLENO,
            this.MEMO,
            this.SALTO,
            this.C_CAMPO,
            this.JUSTIFICADO,
            this.MAYUSCULA,
            this.YAUX});
            this.dtFormulario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtFormulario.Location = new System.Drawing.Point(0, 0);
            this.dtFormulario.Name = "dtFormulario";
            this.dtFormulario.RowHeadersVisible = false;
            this.dtFormulario.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtFormulario.Size = new System.Drawing.Size(868, 455);
            this.dtFormulario.TabIndex = 0;
            this.dtFormulario.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtFormulario_CellClick);
            this.dtFormulario.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtFormulario_CellValidated);
            this.dtFormulario.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtFormulario_CurrentCellDirtyStateChanged);
            // 
            // C_FORMULARIO
            // 
            this.C_FORMULARIO.HeaderText = "C_FORMILARIO";
            this.C_FORMULARIO.Name = "C_FORMULARIO";
            this.C_FORMULARIO.Visible = false;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DESCRIPCION.FillWeight = 200F;
            this.DESCRIPCION.HeaderText = "Descripción";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.ReadOnly = true;
            this.DESCRIPCION.Width = 88;
            // 
            // TEXTO
            // 
            this.TEXTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TEXTO.HeaderText = "Texto";
            this.TEXTO.Name = "TEXTO";
            // 
            // X
            // 
            this.X.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.X.DefaultCellStyle = dataGridViewCellStyle1;
            this.X.FillWeight = 50F;
            this.X.HeaderText = "X";
            this.X.Name = "X";
            this.X.Visible = false;
            // 
            // Y
            // 
            this.Y.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Y.DefaultCellStyle = dataGridViewCellStyle2;
            this.Y.HeaderText = "Y";
            this.Y.Name = "Y";
            this.Y.Visible = false;
            // 
            // ANCHO1
            // 
            this.ANCHO1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ANCHO1.DefaultCellStyle = dataGridViewCellStyle3;
            this.ANCHO1.HeaderText = "A.Linea";
            this.ANCHO1.Name = "ANCHO1";
            this.ANCHO1.Visible = false;
            // 
            // ANCHO2
            // 
            this.ANCHO2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ANCHO2.DefaultCellStyle = dataGridViewCellStyle4;
            this.ANCHO2.HeaderText = "A.Linea1";
            this.ANCHO2.Name = "ANCHO2";
            this.ANCHO2.Visible = false;
            // 
            // RELLENO
            // 
            this.RELLENO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.RELLENO.HeaderText = "Relleno";
            this.RELLENO.Name = "RELLENO";
            this.RELLENO.Visible = false;
            // 
            // MEMO
            // 
            this.MEMO.HeaderText = "MEMO";
            this.MEMO.Name = "MEMO";
            this.MEMO.Visible = false;
            // 
            // SALTO
            // 
            this.SALTO.HeaderText = "SALTO";
            this.SALTO.Name = "SALTO";
            this.SALTO.Visible = false;
            // 
            // C_CAMPO
            // 
            this.C_CAMPO.HeaderText = "C_CAMPO";
            this.C_CAMPO.Name = "C_CAMPO";
            this.C_CAMPO.Visible = false;
            // 
            // JUSTIFICADO
            // 
            this.JUSTIFICADO.HeaderText = "JUSTIFICADO";
            this.JUSTIFICADO.Name = "JUSTIFICADO";
            this.JUSTIFICADO.Visible = false;
            // 
            // MAYUSCULA
            // 
            this.MAYUSCULA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MAYUSCULA.HeaderText = "Mayuscula";
            this.MAYUSCULA.Name = "MAYUSCULA";
            this.MAYUSCULA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MAYUSCULA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MAYUSCULA.Visible = false;
            // 
            // YAUX
            // 
            this.YAUX.HeaderText = "YAUX";
            this.YAUX.Name = "YAUX";
            this.YAUX.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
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
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.dtFormulario);
            this.splitContainer1.Size = new System.Drawing.Size(868, 503);
            this.splitContainer1.SplitterDistance = 44;
            this.splitContainer1.TabIndex = 1;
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
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(868, 39);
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
            // Herramientas
            // 
            this.Herramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ubicación,
            this.Impresoras,
            this.Fuentes,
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
            this.Ubicación.Size = new System.Drawing.Size(186, 22);
            this.Ubicación.Text = "Modificar ubicación";
            this.Ubicación.Click += new System.EventHandler(this.Ubicación_Click);
            // 
            // Impresoras
            // 
            this.Impresoras.Name = "Impresoras";
            this.Impresoras.Size = new System.Drawing.Size(186, 22);
            this.Impresoras.Text = "Impresoras";
            // 
            // Fuentes
            // 
            this.Fuentes.Name = "Fuentes";
            this.Fuentes.Size = new System.Drawing.Size(186, 22);
            this.Fuentes.Text = "Fuente";
            this.Fuentes.Click += new System.EventHandler(this.fuenteToolStripMenuItem_Click);
            // 
            // VerMayuscula
            // 
            this.VerMayuscula.Name = "VerMayuscula";
            this.VerMayuscula.Size = new System.Drawing.Size(186, 22);
            this.VerMayuscula.Text = "Ver Marca Mayuscula";
            this.VerMayuscula.Click += new System.EventHandler(this.VerMayuscula_Click);
            // 
            // Salir
            // 
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(65, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Confirmar);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Location = new System.Drawing.Point(85, 65);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(576, 258);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            // 
            // Confirmar
            // 
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Confirmar.Location = new System.Drawing.Point(175, 217);
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(227, 27);
            this.Confirmar.TabIndex = 1;
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.UseVisualStyleBackColor = true;
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(570, 208);
            this.textBox1.TabIndex = 0;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // frmFormularioI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 503);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmFormularioI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmFormularioI";
            this.Load += new System.EventHandler(this.frmFormularioI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtFormulario)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dtFormulario;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Impresión;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.ToolStripDropDownButton Herramientas;
        private System.Windows.Forms.ToolStripMenuItem Ubicación;
        private System.Windows.Forms.ToolStripMenuItem Impresoras;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button Confirmar;
        private System.Windows.Forms.ToolStripMenuItem Fuentes;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ToolStripMenuItem VerMayuscula;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_FORMULARIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEXTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn X;
        private System.Windows.Forms.DataGridViewTextBoxColumn Y;
        private System.Windows.Forms.DataGridViewTextBoxColumn ANCHO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ANCHO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn RELLENO;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEMO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SALTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CAMPO;
        private System.Windows.Forms.DataGridViewTextBoxColumn JUSTIFICADO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MAYUSCULA;
        private System.Windows.Forms.DataGridViewTextBoxColumn YAUX;
    }
}
