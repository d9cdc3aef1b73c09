namespace VelsaRa.CapaMenu
{
    partial class frmFeriados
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFeriados));
            this.dFeriado = new System.Windows.Forms.DataGridView();
            this.DIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textDescripcion = new System.Windows.Forms.TextBox();
            this.Fecha = new System.Windows.Forms.MonthCalendar();
            this.lFeriados = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Cancelar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dFeriado)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dFeriado
            // 
            this.dFeriado.AllowUserToAddRows = false;
            this.dFeriado.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dFeriado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dFeriado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dFeriado.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DIA,
            this.DESCRIPCION,
            this.Fec});
            this.dFeriado.Location = new System.Drawing.Point(205, 70);
            this.dFeriado.Name = "dFeriado";
            this.dFeriado.RowHeadersVisible = false;
            this.dFeriado.Size = new System.Drawing.Size(572, 138);
            this.dFeriado.TabIndex = 16;
            this.dFeriado.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dFeriado_CellClick);
            // 
            // DIA
            // 
            this.DIA.HeaderText = "Día";
            this.DIA.Name = "DIA";
            this.DIA.ReadOnly = true;
            this.DIA.Width = 150;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.HeaderText = "Descripción";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.Width = 400;
            // 
            // Fec
            // 
            this.Fec.HeaderText = "Fecha";
            this.Fec.Name = "Fec";
            this.Fec.Visible = false;
            // 
            // textDescripcion
            // 
            this.textDescripcion.Location = new System.Drawing.Point(4, 220);
            this.textDescripcion.MaxLength = 60;
            this.textDescripcion.Name = "textDescripcion";
            this.textDescripcion.Size = new System.Drawing.Size(371, 20);
            this.textDescripcion.TabIndex = 13;
            // 
            // Fecha
            // 
            this.Fecha.Location = new System.Drawing.Point(4, 46);
            this.Fecha.Name = "Fecha";
            this.Fecha.TabIndex = 12;
            this.Fecha.TodayDate = new System.DateTime(2016, 7, 29, 0, 0, 0, 0);
            this.Fecha.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.Fecha_DateChanged);
            // 
            // lFeriados
            // 
            this.lFeriados.AutoSize = true;
            this.lFeriados.Location = new System.Drawing.Point(202, 54);
            this.lFeriados.Name = "lFeriados";
            this.lFeriados.Size = new System.Drawing.Size(86, 13);
            this.lFeriados.TabIndex = 18;
            this.lFeriados.Text = "Feriados del mes";
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Borrar,
            this.Cancelar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(789, 39);
            this.toolStrip1.TabIndex = 22;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Confirmar
            // 
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(97, 36);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Image = ((System.Drawing.Image)(resources.GetObject("Borrar.Image")));
            this.Borrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Borrar.ImageTransparentColor = System.Drawing.Color.White;
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(75, 36);
            this.Borrar.Text = "Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Cancelar
            // 
            this.Cancelar.Image = ((System.Drawing.Image)(resources.GetObject("Cancelar.Image")));
            this.Cancelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Cancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Cancelar.Name = "Cancelar";
            this.Cancelar.Size = new System.Drawing.Size(89, 36);
            this.Cancelar.Text = "Cancelar";
            this.Cancelar.Click += new System.EventHandler(this.Cancelar_Click);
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
            // frmFeriados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 247);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lFeriados);
            this.Controls.Add(this.dFeriado);
            this.Controls.Add(this.textDescripcion);
            this.Controls.Add(this.Fecha);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFeriados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Feriados";
            this.Load += new System.EventHandler(this.frmFeriados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dFeriado)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dFeriado;
        private System.Windows.Forms.TextBox textDescripcion;
        private System.Windows.Forms.MonthCalendar Fecha;
        private System.Windows.Forms.Label lFeriados;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fec;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Cancelar;
    }
}
