namespace VelsaRa.CapaGestion
{
    partial class frmARBACatastro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmARBACatastro));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dgEsc = new System.Windows.Forms.DataGridView();
            this.CATASTRO = new System.Windows.Forms.DataGridViewButtonColumn();
            this.INUMEBLE = new System.Windows.Forms.DataGridViewButtonColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEsc)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(848, 39);
            this.toolStrip1.TabIndex = 31;
            this.toolStrip1.Text = "toolStrip1";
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
            // dgEsc
            // 
            this.dgEsc.AllowUserToAddRows = false;
            this.dgEsc.AllowUserToDeleteRows = false;
            this.dgEsc.AllowUserToResizeColumns = false;
            this.dgEsc.AllowUserToResizeRows = false;
            this.dgEsc.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgEsc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgEsc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEsc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgEsc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEsc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CATASTRO,
            this.INUMEBLE});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgEsc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgEsc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgEsc.GridColor = System.Drawing.SystemColors.Control;
            this.dgEsc.Location = new System.Drawing.Point(0, 39);
            this.dgEsc.Name = "dgEsc";
            this.dgEsc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEsc.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgEsc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEsc.Size = new System.Drawing.Size(848, 378);
            this.dgEsc.TabIndex = 35;
            this.dgEsc.Visible = false;
            this.dgEsc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgEsc_CellClick);
            // 
            // CATASTRO
            // 
            this.CATASTRO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Brown;
            this.CATASTRO.DefaultCellStyle = dataGridViewCellStyle4;
            this.CATASTRO.HeaderText = "Catastro";
            this.CATASTRO.Name = "CATASTRO";
            this.CATASTRO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CATASTRO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CATASTRO.Width = 77;
            // 
            // INUMEBLE
            // 
            this.INUMEBLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Teal;
            this.INUMEBLE.DefaultCellStyle = dataGridViewCellStyle5;
            this.INUMEBLE.HeaderText = "Inmueble";
            this.INUMEBLE.Name = "INUMEBLE";
            this.INUMEBLE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INUMEBLE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.INUMEBLE.Width = 84;
            // 
            // frmARBACatastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 417);
            this.Controls.Add(this.dgEsc);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmARBACatastro";
            this.Text = "ARBA Certificado Catastral";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmARBACatastro_FormClosed);
            this.Load += new System.EventHandler(this.frmARBACatastro_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEsc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dgEsc;
        private System.Windows.Forms.DataGridViewButtonColumn CATASTRO;
        private System.Windows.Forms.DataGridViewButtonColumn INUMEBLE;
    }
}
