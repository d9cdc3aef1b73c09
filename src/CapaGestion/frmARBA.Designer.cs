namespace VelsaRa.CapaGestion
{
    partial class frmARBA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmARBA));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.MARBA = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtCert = new System.Windows.Forms.DataGridView();
            this.INMUEBLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NRO_TRAMITE = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C_INMUEBLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SCC = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DCC = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DFC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DFCZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DFCZ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DFCZ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D551A = new System.Windows.Forms.DataGridViewButtonColumn();
            this.PDF551A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D551L = new System.Windows.Forms.DataGridViewButtonColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCert)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MARBA,
            this.toolStripSeparator1,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1133, 39);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // MARBA
            // 
            this.MARBA.Image = ((System.Drawing.Image)(resources.GetObject("MARBA.Image")));
            this.MARBA.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MARBA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MARBA.Name = "MARBA";
            this.MARBA.Size = new System.Drawing.Size(148, 36);
            this.MARBA.Text = "Ingreso a ARBA";
            this.MARBA.ToolTipText = "Ingreso a MARBA ";
            this.MARBA.Click += new System.EventHandler(this.MARBA_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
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
            // dtCert
            // 
            this.dtCert.AllowUserToAddRows = false;
            this.dtCert.AllowUserToDeleteRows = false;
            this.dtCert.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtCert.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtCert.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtCert.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.INMUEBLE,
            this.NRO_TRAMITE,
            this.C_INMUEBLE,
            this.SCC,
            this.DCC,
            this.DFC,
            this.DFCZ,
            this.DFCZ1,
            this.DFCZ2,
            this.D551A,
            this.PDF551A,
            this.D551L});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtCert.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtCert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtCert.Location = new System.Drawing.Point(0, 39);
            this.dtCert.Name = "dtCert";
            this.dtCert.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtCert.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dtCert.Size = new System.Drawing.Size(1133, 358);
            this.dtCert.TabIndex = 47;
            this.dtCert.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtCert_CellClick);
            // 
            // INMUEBLE
            // 
            this.INMUEBLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.INMUEBLE.DefaultCellStyle = dataGridViewCellStyle3;
            this.INMUEBLE.HeaderText = "Inmueble";
            this.INMUEBLE.Name = "INMUEBLE";
            this.INMUEBLE.ToolTipText = "Ingreso a Inmueble";
            // 
            // NRO_TRAMITE
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.NRO_TRAMITE.DefaultCellStyle = dataGridViewCellStyle4;
            this.NRO_TRAMITE.HeaderText = "N° de Trámite";
            this.NRO_TRAMITE.Name = "NRO_TRAMITE";
            this.NRO_TRAMITE.ToolTipText = "Ingreso a trámites";
            // 
            // C_INMUEBLE
            // 
            this.C_INMUEBLE.HeaderText = "C_INMUEBLE";
            this.C_INMUEBLE.Name = "C_INMUEBLE";
            this.C_INMUEBLE.Visible = false;
            // 
            // SCC
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            this.SCC.DefaultCellStyle = dataGridViewCellStyle5;
            this.SCC.HeaderText = "Solicitud Certificado Catastral";
            this.SCC.Name = "SCC";
            this.SCC.ToolTipText = "Ingreso a WEB";
            // 
            // DCC
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            this.DCC.DefaultCellStyle = dataGridViewCellStyle6;
            this.DCC.HeaderText = "Consulta/Descarga Certificado Catastral";
            this.DCC.Name = "DCC";
            this.DCC.ToolTipText = "Ingreso a WEB";
            // 
            // DFC
            // 
            this.DFC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DFC.DefaultCellStyle = dataGridViewCellStyle7;
            this.DFC.HeaderText = "";
            this.DFC.MinimumWidth = 30;
            this.DFC.Name = "DFC";
            this.DFC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DFC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DFC.Visible = false;
            // 
            // DFCZ
            // 
            this.DFCZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DFCZ.DefaultCellStyle = dataGridViewCellStyle8;
            this.DFCZ.HeaderText = "";
            this.DFCZ.MinimumWidth = 30;
            this.DFCZ.Name = "DFCZ";
            this.DFCZ.Visible = false;
            // 
            // DFCZ1
            // 
            this.DFCZ1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DFCZ1.DefaultCellStyle = dataGridViewCellStyle9;
            this.DFCZ1.HeaderText = "";
            this.DFCZ1.MinimumWidth = 30;
            this.DFCZ1.Name = "DFCZ1";
            this.DFCZ1.Visible = false;
            // 
            // DFCZ2
            // 
            this.DFCZ2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DFCZ2.DefaultCellStyle = dataGridViewCellStyle10;
            this.DFCZ2.HeaderText = "";
            this.DFCZ2.MinimumWidth = 30;
            this.DFCZ2.Name = "DFCZ2";
            this.DFCZ2.Visible = false;
            // 
            // D551A
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.D551A.DefaultCellStyle = dataGridViewCellStyle11;
            this.D551A.HeaderText = "Descarga de 551A";
            this.D551A.Name = "D551A";
            this.D551A.ToolTipText = "Ingreso a WEB";
            // 
            // PDF551A
            // 
            this.PDF551A.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.PDF551A.HeaderText = "";
            this.PDF551A.MinimumWidth = 30;
            this.PDF551A.Name = "PDF551A";
            this.PDF551A.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PDF551A.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PDF551A.Visible = false;
            // 
            // D551L
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            this.D551L.DefaultCellStyle = dataGridViewCellStyle12;
            this.D551L.HeaderText = "Liberación 551L";
            this.D551L.Name = "D551L";
            this.D551L.ToolTipText = "Ingreso a WEB";
            // 
            // frmARBA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 397);
            this.Controls.Add(this.dtCert);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmARBA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ARBA";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmARBA_FormClosed);
            this.Load += new System.EventHandler(this.frmARBA_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCert)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtCert;
        private System.Windows.Forms.ToolStripButton MARBA;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn INMUEBLE;
        private System.Windows.Forms.DataGridViewButtonColumn NRO_TRAMITE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_INMUEBLE;
        private System.Windows.Forms.DataGridViewButtonColumn SCC;
        private System.Windows.Forms.DataGridViewButtonColumn DCC;
        private System.Windows.Forms.DataGridViewTextBoxColumn DFC;
        private System.Windows.Forms.DataGridViewTextBoxColumn DFCZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn DFCZ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DFCZ2;
        private System.Windows.Forms.DataGridViewButtonColumn D551A;
        private System.Windows.Forms.DataGridViewTextBoxColumn PDF551A;
        private System.Windows.Forms.DataGridViewButtonColumn D551L;
    }
}
