namespace VelsaRa.CapaGestion
{
    partial class frmEtiquetas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEtiquetas));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgEtiqueta = new System.Windows.Forms.DataGridView();
            this.ID_ETIQUETA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ETIQUETA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONTENIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Agregar = new System.Windows.Forms.Button();
            this.Modificar = new System.Windows.Forms.Button();
            this.Borrar = new System.Windows.Forms.Button();
            this.Consulta = new System.Windows.Forms.Button();
            this.toolSalir = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEtiqueta)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.toolSalir.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 39);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dgEtiqueta);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer2.Size = new System.Drawing.Size(902, 528);
            this.splitContainer2.SplitterDistance = 733;
            this.splitContainer2.TabIndex = 73;
            // 
            // dgEtiqueta
            // 
            this.dgEtiqueta.AllowUserToAddRows = false;
            this.dgEtiqueta.AllowUserToDeleteRows = false;
            this.dgEtiqueta.AllowUserToResizeColumns = false;
            this.dgEtiqueta.AllowUserToResizeRows = false;
            this.dgEtiqueta.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgEtiqueta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgEtiqueta.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEtiqueta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgEtiqueta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEtiqueta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_ETIQUETA,
            this.ETIQUETA,
            this.CONTENIDO});
            this.dgEtiqueta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgEtiqueta.GridColor = System.Drawing.SystemColors.Control;
            this.dgEtiqueta.Location = new System.Drawing.Point(0, 0);
            this.dgEtiqueta.Name = "dgEtiqueta";
            this.dgEtiqueta.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgEtiqueta.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgEtiqueta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEtiqueta.Size = new System.Drawing.Size(733, 528);
            this.dgEtiqueta.TabIndex = 17;
            this.dgEtiqueta.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgEtiqueta_CellClick);
            // 
            // ID_ETIQUETA
            // 
            this.ID_ETIQUETA.HeaderText = "ID_ETIQUETA";
            this.ID_ETIQUETA.Name = "ID_ETIQUETA";
            this.ID_ETIQUETA.Visible = false;
            // 
            // ETIQUETA
            // 
            this.ETIQUETA.HeaderText = "Etiqueta";
            this.ETIQUETA.Name = "ETIQUETA";
            this.ETIQUETA.Width = 150;
            // 
            // CONTENIDO
            // 
            this.CONTENIDO.HeaderText = "Contenido";
            this.CONTENIDO.Name = "CONTENIDO";
            this.CONTENIDO.Width = 500;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.Agregar);
            this.flowLayoutPanel1.Controls.Add(this.Modificar);
            this.flowLayoutPanel1.Controls.Add(this.Borrar);
            this.flowLayoutPanel1.Controls.Add(this.Consulta);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(160, 291);
            this.flowLayoutPanel1.TabIndex = 18;
            // 
            // Agregar
            // 
            this.Agregar.Image = ((System.Drawing.Image)(resources.GetObject("Agregar.Image")));
            this.Agregar.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.Agregar.Location = new System.Drawing.Point(3, 3);
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new System.Drawing.Size(146, 28);
            this.Agregar.TabIndex = 0;
            this.Agregar.Text = "Agregar etiqueta";
            this.Agregar.UseVisualStyleBackColor = true;
            this.Agregar.Visible = false;
            this.Agregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // Modificar
            // 
            this.Modificar.Image = ((System.Drawing.Image)(resources.GetObject("Modificar.Image")));
            this.Modificar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Modificar.Location = new System.Drawing.Point(3, 37);
            this.Modificar.Name = "Modificar";
            this.Modificar.Size = new System.Drawing.Size(146, 28);
            this.Modificar.TabIndex = 7;
            this.Modificar.Text = "Modificar etiqueta";
            this.Modificar.UseVisualStyleBackColor = true;
            this.Modificar.Visible = false;
            this.Modificar.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Image = ((System.Drawing.Image)(resources.GetObject("Borrar.Image")));
            this.Borrar.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.Borrar.Location = new System.Drawing.Point(3, 71);
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(146, 28);
            this.Borrar.TabIndex = 2;
            this.Borrar.Text = "Borrar etiqueta";
            this.Borrar.UseVisualStyleBackColor = true;
            this.Borrar.Visible = false;
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Consulta
            // 
            this.Consulta.Image = ((System.Drawing.Image)(resources.GetObject("Consulta.Image")));
            this.Consulta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Consulta.Location = new System.Drawing.Point(3, 105);
            this.Consulta.Name = "Consulta";
            this.Consulta.Size = new System.Drawing.Size(146, 28);
            this.Consulta.TabIndex = 6;
            this.Consulta.Text = "Consulta de etiqueta";
            this.Consulta.UseVisualStyleBackColor = true;
            this.Consulta.Visible = false;
            this.Consulta.Click += new System.EventHandler(this.Consulta_Click);
            // 
            // toolSalir
            // 
            this.toolSalir.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolSalir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolSalir.Location = new System.Drawing.Point(0, 0);
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolSalir.Size = new System.Drawing.Size(902, 39);
            this.toolSalir.TabIndex = 73;
            this.toolSalir.Text = "toolStrip1";
            // 
            // Salir
            // 
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(65, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmEtiquetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(902, 567);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.toolSalir);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEtiquetas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEtiquetas";
            this.Load += new System.EventHandler(this.frmEtiquetas_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgEtiqueta)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.toolSalir.ResumeLayout(false);
            this.toolSalir.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgEtiqueta;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_ETIQUETA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ETIQUETA;
        private System.Windows.Forms.DataGridViewTextBoxColumn CONTENIDO;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button Agregar;
        private System.Windows.Forms.Button Modificar;
        private System.Windows.Forms.Button Borrar;
        private System.Windows.Forms.Button Consulta;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStrip toolSalir;
        private System.Windows.Forms.ToolStripButton Salir;
    }
}
