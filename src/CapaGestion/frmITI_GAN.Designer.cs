namespace VelsaRa.CapaGestion
{
    partial class frmITI_GAN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmITI_GAN));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolSalir = new System.Windows.Forms.ToolStrip();
            this.Exportar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.comboNotario = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Seleccion = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.Generar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TextMesAño = new System.Windows.Forms.DateTimePicker();
            this.dtIMP = new System.Windows.Forms.DataGridView();
            this.dgPartes = new System.Windows.Forms.DataGridView();
            this.toolSalir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.Seleccion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtIMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).BeginInit();
            this.SuspendLayout();
            // 
            // toolSalir
            // 
            this.toolSalir.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolSalir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Exportar,
            this.Salir});
            this.toolSalir.Location = new System.Drawing.Point(0, 0);
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolSalir.Size = new System.Drawing.Size(1119, 39);
            this.toolSalir.TabIndex = 71;
            this.toolSalir.Text = "toolStrip1";
            // 
            // Exportar
            // 
            this.Exportar.Image = ((System.Drawing.Image)(resources.GetObject("Exportar.Image")));
            this.Exportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Exportar.ImageTransparentColor = System.Drawing.Color.White;
            this.Exportar.Name = "Exportar";
            this.Exportar.Size = new System.Drawing.Size(105, 36);
            this.Exportar.Text = "Exportación";
            this.Exportar.Click += new System.EventHandler(this.Exportar_Click);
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
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 39);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.comboNotario);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.Seleccion);
            this.splitContainer1.Panel1.Controls.Add(this.Generar);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.TextMesAño);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtIMP);
            this.splitContainer1.Panel2.Controls.Add(this.dgPartes);
            this.splitContainer1.Size = new System.Drawing.Size(1119, 584);
            this.splitContainer1.SplitterDistance = 102;
            this.splitContainer1.TabIndex = 72;
            // 
            // comboNotario
            // 
            this.comboNotario.BackColor = System.Drawing.SystemColors.Window;
            this.comboNotario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNotario.FormattingEnabled = true;
            this.comboNotario.Location = new System.Drawing.Point(12, 23);
            this.comboNotario.Name = "comboNotario";
            this.comboNotario.Size = new System.Drawing.Size(383, 21);
            this.comboNotario.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 16);
            this.label3.TabIndex = 35;
            this.label3.Text = "Notario";
            // 
            // Seleccion
            // 
            this.Seleccion.Controls.Add(this.radioButton2);
            this.Seleccion.Controls.Add(this.radioButton1);
            this.Seleccion.Location = new System.Drawing.Point(12, 50);
            this.Seleccion.Name = "Seleccion";
            this.Seleccion.Size = new System.Drawing.Size(265, 50);
            this.Seleccion.TabIndex = 15;
            this.Seleccion.TabStop = false;
            this.Seleccion.Text = "Selección";
            this.Seleccion.Visible = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.Location = new System.Drawing.Point(139, 19);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(103, 20);
            this.radioButton2.TabIndex = 14;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Sacar marca";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.Location = new System.Drawing.Point(28, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(105, 20);
            this.radioButton1.TabIndex = 13;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Marcar todas";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // Generar
            // 
            this.Generar.Location = new System.Drawing.Point(543, 19);
            this.Generar.Name = "Generar";
            this.Generar.Size = new System.Drawing.Size(123, 27);
            this.Generar.TabIndex = 12;
            this.Generar.Text = "Traer escrituras";
            this.Generar.UseVisualStyleBackColor = true;
            this.Generar.Click += new System.EventHandler(this.Generar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(419, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 11;
            this.label1.Text = "Mes y Año";
            // 
            // TextMesAño
            // 
            this.TextMesAño.CustomFormat = "MM/yyyy";
            this.TextMesAño.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextMesAño.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TextMesAño.Location = new System.Drawing.Point(422, 23);
            this.TextMesAño.Name = "TextMesAño";
            this.TextMesAño.ShowUpDown = true;
            this.TextMesAño.Size = new System.Drawing.Size(82, 22);
            this.TextMesAño.TabIndex = 10;
            // 
            // dtIMP
            // 
            this.dtIMP.AllowUserToAddRows = false;
            this.dtIMP.AllowUserToDeleteRows = false;
            this.dtIMP.AllowUserToResizeColumns = false;
            this.dtIMP.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtIMP.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtIMP.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtIMP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtIMP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtIMP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtIMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtIMP.Location = new System.Drawing.Point(0, 0);
            this.dtIMP.Name = "dtIMP";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtIMP.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtIMP.RowHeadersVisible = false;
            this.dtIMP.Size = new System.Drawing.Size(1119, 478);
            this.dtIMP.TabIndex = 36;
            this.dtIMP.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtIMP_CellClick);
            this.dtIMP.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtIMP_CellFormatting);
            // 
            // dgPartes
            // 
            this.dgPartes.AllowUserToAddRows = false;
            this.dgPartes.AllowUserToDeleteRows = false;
            this.dgPartes.AllowUserToResizeColumns = false;
            this.dgPartes.AllowUserToResizeRows = false;
            this.dgPartes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgPartes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPartes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgPartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPartes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPartes.GridColor = System.Drawing.Color.Black;
            this.dgPartes.Location = new System.Drawing.Point(0, 0);
            this.dgPartes.MultiSelect = false;
            this.dgPartes.Name = "dgPartes";
            this.dgPartes.ReadOnly = true;
            this.dgPartes.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.dgPartes.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPartes.Size = new System.Drawing.Size(1119, 478);
            this.dgPartes.TabIndex = 1;
            // 
            // frmITI_GAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1119, 623);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolSalir);
            this.Name = "frmITI_GAN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generador de Impuestos";
            this.Load += new System.EventHandler(this.frmITI_GAN_Load);
            this.toolSalir.ResumeLayout(false);
            this.toolSalir.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.Seleccion.ResumeLayout(false);
            this.Seleccion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtIMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolSalir;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker TextMesAño;
        private System.Windows.Forms.DataGridView dgPartes;
        private System.Windows.Forms.Button Generar;
        private System.Windows.Forms.DataGridView dtIMP;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox Seleccion;
        private System.Windows.Forms.ToolStripButton Exportar;
        private System.Windows.Forms.ComboBox comboNotario;
        private System.Windows.Forms.Label label3;
    }
}
