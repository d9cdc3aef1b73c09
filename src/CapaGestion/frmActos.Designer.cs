namespace VelsaRa.CapaGestion
{
    partial class frmActos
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActos));
            this.dgPartes = new System.Windows.Forms.DataGridView();
            this.ACTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RESUMIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INSCRIBE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.REGISTRO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RET_GAN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RET_ITI = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C_ACTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Borrar = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Alta = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgPartes
            // 
            this.dgPartes.AllowUserToAddRows = false;
            this.dgPartes.AllowUserToDeleteRows = false;
            this.dgPartes.AllowUserToOrderColumns = true;
            this.dgPartes.AllowUserToResizeColumns = false;
            this.dgPartes.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            this.dgPartes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPartes.BackgroundColor = System.Drawing.Color.White;
            this.dgPartes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgPartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACTO,
            this.RESUMIDO,
            this.INSCRIBE,
            this.REGISTRO,
            this.RET_GAN,
            this.RET_ITI,
            this.C_ACTO,
            this.Borrar});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.MenuText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPartes.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgPartes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPartes.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dgPartes.Location = new System.Drawing.Point(0, 39);
            this.dgPartes.Name = "dgPartes";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.WindowFrame;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.WindowFrame;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartes.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgPartes.RowHeadersVisible = false;
            this.dgPartes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.dgPartes.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgPartes.Size = new System.Drawing.Size(1147, 532);
            this.dgPartes.TabIndex = 1;
            this.dgPartes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartes_CellClick);
            this.dgPartes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartes_CellContentClick);
            this.dgPartes.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgPartes_CurrentCellDirtyStateChanged);
            // 
            // ACTO
            // 
            this.ACTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle6.NullValue = "\'\'";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ACTO.DefaultCellStyle = dataGridViewCellStyle6;
            this.ACTO.HeaderText = "Acto";
            this.ACTO.Name = "ACTO";
            this.ACTO.Width = 60;
            // 
            // RESUMIDO
            // 
            this.RESUMIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.NullValue = "\'\'";
            this.RESUMIDO.DefaultCellStyle = dataGridViewCellStyle7;
            this.RESUMIDO.FillWeight = 280F;
            this.RESUMIDO.HeaderText = "Resumido";
            this.RESUMIDO.Name = "RESUMIDO";
            // 
            // INSCRIBE
            // 
            this.INSCRIBE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.INSCRIBE.HeaderText = "Inscribe";
            this.INSCRIBE.Name = "INSCRIBE";
            this.INSCRIBE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.INSCRIBE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.INSCRIBE.Width = 80;
            // 
            // REGISTRO
            // 
            this.REGISTRO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.REGISTRO.HeaderText = "Registros Especiales";
            this.REGISTRO.Name = "REGISTRO";
            this.REGISTRO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.REGISTRO.Width = 148;
            // 
            // RET_GAN
            // 
            this.RET_GAN.HeaderText = "Ret. Ganancias";
            this.RET_GAN.Name = "RET_GAN";
            // 
            // RET_ITI
            // 
            this.RET_ITI.HeaderText = "Ret. ITI";
            this.RET_ITI.Name = "RET_ITI";
            // 
            // C_ACTO
            // 
            this.C_ACTO.HeaderText = "C_ACTO";
            this.C_ACTO.Name = "C_ACTO";
            this.C_ACTO.Visible = false;
            // 
            // Borrar
            // 
            this.Borrar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Borrar.HeaderText = "Eliminar Acto";
            this.Borrar.Image = ((System.Drawing.Image)(resources.GetObject("Borrar.Image")));
            this.Borrar.Name = "Borrar";
            this.Borrar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Borrar.ToolTipText = "Eliminar Acto";
            this.Borrar.Width = 83;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Alta,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1147, 39);
            this.toolStrip1.TabIndex = 85;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Alta
            // 
            this.Alta.Image = ((System.Drawing.Image)(resources.GetObject("Alta.Image")));
            this.Alta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Alta.ImageTransparentColor = System.Drawing.Color.White;
            this.Alta.Name = "Alta";
            this.Alta.Size = new System.Drawing.Size(100, 36);
            this.Alta.Text = "Alta de Acto";
            this.Alta.Visible = false;
            this.Alta.Click += new System.EventHandler(this.Alta_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(65, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.salir_Click);
            // 
            // frmActos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 571);
            this.Controls.Add(this.dgPartes);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Actos notariales";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmActos_FormClosed);
            this.Load += new System.EventHandler(this.frmActos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgPartes;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Alta;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn RESUMIDO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn INSCRIBE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn REGISTRO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn RET_GAN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn RET_ITI;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ACTO;
        private System.Windows.Forms.DataGridViewImageColumn Borrar;
    }
}
