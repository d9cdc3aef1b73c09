namespace VelsaRa.CapaGestion {
    partial class frmAsuntosUIF {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAsuntosUIF));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.Salir = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.FECHA_HASTA = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.FECHA_DESDE = new System.Windows.Forms.DateTimePicker();
            this.labelEOR = new System.Windows.Forms.Label();
            this.Agregar = new System.Windows.Forms.Button();
            this.dtAsuntos = new System.Windows.Forms.DataGridView();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtAsuntos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Salir});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(1062, 40);
            this.menuStrip1.TabIndex = 91;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // Salir
            // 
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(73, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 40);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.FECHA_HASTA);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.FECHA_DESDE);
            this.splitContainer1.Panel1.Controls.Add(this.labelEOR);
            this.splitContainer1.Panel1.Controls.Add(this.Agregar);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtAsuntos);
            this.splitContainer1.Size = new System.Drawing.Size(1062, 399);
            this.splitContainer1.SplitterDistance = 46;
            this.splitContainer1.TabIndex = 92;
            // 
            // FECHA_HASTA
            // 
            this.FECHA_HASTA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FECHA_HASTA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FECHA_HASTA.Location = new System.Drawing.Point(123, 19);
            this.FECHA_HASTA.Name = "FECHA_HASTA";
            this.FECHA_HASTA.Size = new System.Drawing.Size(110, 22);
            this.FECHA_HASTA.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(120, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 79;
            this.label1.Text = "Fecha hasta";
            // 
            // FECHA_DESDE
            // 
            this.FECHA_DESDE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FECHA_DESDE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FECHA_DESDE.Location = new System.Drawing.Point(7, 19);
            this.FECHA_DESDE.Name = "FECHA_DESDE";
            this.FECHA_DESDE.Size = new System.Drawing.Size(110, 22);
            this.FECHA_DESDE.TabIndex = 75;
            // 
            // labelEOR
            // 
            this.labelEOR.AutoSize = true;
            this.labelEOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEOR.Location = new System.Drawing.Point(4, 0);
            this.labelEOR.Name = "labelEOR";
            this.labelEOR.Size = new System.Drawing.Size(88, 16);
            this.labelEOR.TabIndex = 77;
            this.labelEOR.Text = "Fecha desde";
            // 
            // Agregar
            // 
            this.Agregar.Image = ((System.Drawing.Image)(resources.GetObject("Agregar.Image")));
            this.Agregar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Agregar.Location = new System.Drawing.Point(239, 6);
            this.Agregar.Name = "Agregar";
            this.Agregar.Size = new System.Drawing.Size(198, 38);
            this.Agregar.TabIndex = 76;
            this.Agregar.Text = "Consultar";
            this.Agregar.UseVisualStyleBackColor = true;
            this.Agregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // dtAsuntos
            // 
            this.dtAsuntos.AllowUserToAddRows = false;
            this.dtAsuntos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtAsuntos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtAsuntos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtAsuntos.BackgroundColor = System.Drawing.Color.White;
            this.dtAsuntos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtAsuntos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtAsuntos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtAsuntos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtAsuntos.EnableHeadersVisualStyles = false;
            this.dtAsuntos.Location = new System.Drawing.Point(0, 0);
            this.dtAsuntos.Name = "dtAsuntos";
            this.dtAsuntos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtAsuntos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtAsuntos.RowHeadersVisible = false;
            this.dtAsuntos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtAsuntos.Size = new System.Drawing.Size(1062, 349);
            this.dtAsuntos.TabIndex = 1;
            this.dtAsuntos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtAsuntos_CellClick);
            this.dtAsuntos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtAsuntos_CellContentClick);
            this.dtAsuntos.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtAsuntos_CurrentCellDirtyStateChanged);
            // 
            // frmAsuntosUIF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 439);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frmAsuntosUIF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selección de Asuntos para UIF";
            this.Load += new System.EventHandler(this.frmAsuntosUIF_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtAsuntos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Salir;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DateTimePicker FECHA_HASTA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker FECHA_DESDE;
        private System.Windows.Forms.Label labelEOR;
        private System.Windows.Forms.Button Agregar;
        private System.Windows.Forms.DataGridView dtAsuntos;
    }
}
