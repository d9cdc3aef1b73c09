namespace VelsaRa.CapaGestion.Tramites
{
    partial class frmCTramites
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTramites));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ConAsunto = new System.Windows.Forms.CheckBox();
            this.BtnConsulta = new System.Windows.Forms.Button();
            this.groupFecha = new System.Windows.Forms.GroupBox();
            this.FECHA_DESDE = new System.Windows.Forms.DateTimePicker();
            this.FECHA_HASTA = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.labelEOR = new System.Windows.Forms.Label();
            this.TTramite = new System.Windows.Forms.GroupBox();
            this.ChekedTramites = new System.Windows.Forms.CheckedListBox();
            this.Tipo2 = new System.Windows.Forms.RadioButton();
            this.Tipo3 = new System.Windows.Forms.RadioButton();
            this.Tipo1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboG = new System.Windows.Forms.ComboBox();
            this.GTrámites = new System.Windows.Forms.GroupBox();
            this.TramiteC = new System.Windows.Forms.RadioButton();
            this.TramitesE = new System.Windows.Forms.RadioButton();
            this.TramitesT = new System.Windows.Forms.RadioButton();
            this.TramitesPE = new System.Windows.Forms.RadioButton();
            this.dtTramites = new System.Windows.Forms.DataGridView();
            this.C_ASUNTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ENCABEZADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRAMITE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REFERENCIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GESTOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FENTREGA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FREGISTRO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FDEVOLUCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLASIFICACION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupFecha.SuspendLayout();
            this.TTramite.SuspendLayout();
            this.GTrámites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTramites)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(1181, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Salir
            // 
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(69, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 39);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ConAsunto);
            this.splitContainer1.Panel1.Controls.Add(this.BtnConsulta);
            this.splitContainer1.Panel1.Controls.Add(this.groupFecha);
            this.splitContainer1.Panel1.Controls.Add(this.TTramite);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.comboG);
            this.splitContainer1.Panel1.Controls.Add(this.GTrámites);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtTramites);
            this.splitContainer1.Size = new System.Drawing.Size(1181, 512);
            this.splitContainer1.SplitterDistance = 304;
            this.splitContainer1.TabIndex = 1;
            // 
            // ConAsunto
            // 
            this.ConAsunto.AutoSize = true;
            this.ConAsunto.Checked = true;
            this.ConAsunto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ConAsunto.Location = new System.Drawing.Point(101, 434);
            this.ConAsunto.Name = "ConAsunto";
            this.ConAsunto.Size = new System.Drawing.Size(81, 17);
            this.ConAsunto.TabIndex = 31;
            this.ConAsunto.Text = "Con Asunto";
            this.ConAsunto.UseVisualStyleBackColor = true;
            // 
            // BtnConsulta
            // 
            this.BtnConsulta.Location = new System.Drawing.Point(63, 468);
            this.BtnConsulta.Name = "BtnConsulta";
            this.BtnConsulta.Size = new System.Drawing.Size(171, 32);
            this.BtnConsulta.TabIndex = 30;
            this.BtnConsulta.Text = "Consulta";
            this.BtnConsulta.UseVisualStyleBackColor = true;
            this.BtnConsulta.Click += new System.EventHandler(this.BtnConsulta_Click);
            // 
            // groupFecha
            // 
            this.groupFecha.Controls.Add(this.FECHA_DESDE);
            this.groupFecha.Controls.Add(this.FECHA_HASTA);
            this.groupFecha.Controls.Add(this.label2);
            this.groupFecha.Controls.Add(this.labelEOR);
            this.groupFecha.Location = new System.Drawing.Point(15, 362);
            this.groupFecha.Name = "groupFecha";
            this.groupFecha.Size = new System.Drawing.Size(276, 66);
            this.groupFecha.TabIndex = 20;
            this.groupFecha.TabStop = false;
            this.groupFecha.Text = "Ingreso a Escribanía";
            this.groupFecha.Visible = false;
            // 
            // FECHA_DESDE
            // 
            this.FECHA_DESDE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FECHA_DESDE.Location = new System.Drawing.Point(9, 40);
            this.FECHA_DESDE.Name = "FECHA_DESDE";
            this.FECHA_DESDE.Size = new System.Drawing.Size(107, 20);
            this.FECHA_DESDE.TabIndex = 21;
            // 
            // FECHA_HASTA
            // 
            this.FECHA_HASTA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FECHA_HASTA.Location = new System.Drawing.Point(135, 40);
            this.FECHA_HASTA.Name = "FECHA_HASTA";
            this.FECHA_HASTA.Size = new System.Drawing.Size(107, 20);
            this.FECHA_HASTA.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(132, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 78;
            this.label2.Text = "Hasta";
            // 
            // labelEOR
            // 
            this.labelEOR.AutoSize = true;
            this.labelEOR.Location = new System.Drawing.Point(6, 24);
            this.labelEOR.Name = "labelEOR";
            this.labelEOR.Size = new System.Drawing.Size(38, 13);
            this.labelEOR.TabIndex = 76;
            this.labelEOR.Text = "Desde";
            // 
            // TTramite
            // 
            this.TTramite.Controls.Add(this.ChekedTramites);
            this.TTramite.Controls.Add(this.Tipo2);
            this.TTramite.Controls.Add(this.Tipo3);
            this.TTramite.Controls.Add(this.Tipo1);
            this.TTramite.Location = new System.Drawing.Point(15, 52);
            this.TTramite.Name = "TTramite";
            this.TTramite.Size = new System.Drawing.Size(276, 188);
            this.TTramite.TabIndex = 5;
            this.TTramite.TabStop = false;
            this.TTramite.Text = "Tipo";
            // 
            // ChekedTramites
            // 
            this.ChekedTramites.FormattingEnabled = true;
            this.ChekedTramites.Location = new System.Drawing.Point(9, 42);
            this.ChekedTramites.Name = "ChekedTramites";
            this.ChekedTramites.Size = new System.Drawing.Size(261, 139);
            this.ChekedTramites.TabIndex = 9;
            // 
            // Tipo2
            // 
            this.Tipo2.AutoSize = true;
            this.Tipo2.Location = new System.Drawing.Point(105, 20);
            this.Tipo2.Name = "Tipo2";
            this.Tipo2.Size = new System.Drawing.Size(91, 17);
            this.Tipo2.TabIndex = 7;
            this.Tipo2.Text = "Registro (RPI)";
            this.Tipo2.UseVisualStyleBackColor = true;
            this.Tipo2.CheckedChanged += new System.EventHandler(this.Tipo2_CheckedChanged);
            // 
            // Tipo3
            // 
            this.Tipo3.AutoSize = true;
            this.Tipo3.Location = new System.Drawing.Point(203, 19);
            this.Tipo3.Name = "Tipo3";
            this.Tipo3.Size = new System.Drawing.Size(55, 17);
            this.Tipo3.TabIndex = 8;
            this.Tipo3.Text = "Todos";
            this.Tipo3.UseVisualStyleBackColor = true;
            this.Tipo3.CheckedChanged += new System.EventHandler(this.Tipo3_CheckedChanged);
            // 
            // Tipo1
            // 
            this.Tipo1.AutoSize = true;
            this.Tipo1.Location = new System.Drawing.Point(9, 20);
            this.Tipo1.Name = "Tipo1";
            this.Tipo1.Size = new System.Drawing.Size(90, 17);
            this.Tipo1.TabIndex = 6;
            this.Tipo1.Text = "Administrativo";
            this.Tipo1.UseVisualStyleBackColor = true;
            this.Tipo1.CheckedChanged += new System.EventHandler(this.Tipo1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Gestores";
            // 
            // comboG
            // 
            this.comboG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboG.FormattingEnabled = true;
            this.comboG.Location = new System.Drawing.Point(12, 25);
            this.comboG.Name = "comboG";
            this.comboG.Size = new System.Drawing.Size(279, 21);
            this.comboG.TabIndex = 4;
            // 
            // GTrámites
            // 
            this.GTrámites.Controls.Add(this.TramiteC);
            this.GTrámites.Controls.Add(this.TramitesE);
            this.GTrámites.Controls.Add(this.TramitesT);
            this.GTrámites.Controls.Add(this.TramitesPE);
            this.GTrámites.Location = new System.Drawing.Point(15, 246);
            this.GTrámites.Name = "GTrámites";
            this.GTrámites.Size = new System.Drawing.Size(276, 110);
            this.GTrámites.TabIndex = 10;
            this.GTrámites.TabStop = false;
            this.GTrámites.Text = "Trámites";
            // 
            // TramiteC
            // 
            this.TramiteC.AutoSize = true;
            this.TramiteC.Location = new System.Drawing.Point(9, 88);
            this.TramiteC.Name = "TramiteC";
            this.TramiteC.Size = new System.Drawing.Size(104, 17);
            this.TramiteC.TabIndex = 14;
            this.TramiteC.Text = "Consulta general";
            this.TramiteC.UseVisualStyleBackColor = true;
            this.TramiteC.CheckedChanged += new System.EventHandler(this.TramiteC_CheckedChanged);
            // 
            // TramitesE
            // 
            this.TramitesE.AutoSize = true;
            this.TramitesE.Location = new System.Drawing.Point(9, 42);
            this.TramitesE.Name = "TramitesE";
            this.TramitesE.Size = new System.Drawing.Size(79, 17);
            this.TramitesE.TabIndex = 12;
            this.TramitesE.Text = "Entregados";
            this.TramitesE.UseVisualStyleBackColor = true;
            this.TramitesE.CheckedChanged += new System.EventHandler(this.TramitesE_CheckedChanged);
            // 
            // TramitesT
            // 
            this.TramitesT.AutoSize = true;
            this.TramitesT.Location = new System.Drawing.Point(9, 65);
            this.TramitesT.Name = "TramitesT";
            this.TramitesT.Size = new System.Drawing.Size(80, 17);
            this.TramitesT.TabIndex = 13;
            this.TramitesT.Text = "Terminados";
            this.TramitesT.UseVisualStyleBackColor = true;
            this.TramitesT.CheckedChanged += new System.EventHandler(this.TramitesT_CheckedChanged);
            // 
            // TramitesPE
            // 
            this.TramitesPE.AutoSize = true;
            this.TramitesPE.Checked = true;
            this.TramitesPE.Location = new System.Drawing.Point(9, 19);
            this.TramitesPE.Name = "TramitesPE";
            this.TramitesPE.Size = new System.Drawing.Size(132, 17);
            this.TramitesPE.TabIndex = 11;
            this.TramitesPE.TabStop = true;
            this.TramitesPE.Text = "Pendientes de entrega";
            this.TramitesPE.UseVisualStyleBackColor = true;
            this.TramitesPE.CheckedChanged += new System.EventHandler(this.TramitesPE_CheckedChanged);
            // 
            // dtTramites
            // 
            this.dtTramites.AllowUserToAddRows = false;
            this.dtTramites.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtTramites.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtTramites.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtTramites.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_ASUNTO,
            this.ENCABEZADO,
            this.TRAMITE,
            this.REFERENCIA,
            this.GESTOR,
            this.FENTREGA,
            this.FREGISTRO,
            this.FDEVOLUCION,
            this.CLASIFICACION});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtTramites.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtTramites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtTramites.Location = new System.Drawing.Point(0, 0);
            this.dtTramites.Name = "dtTramites";
            this.dtTramites.ReadOnly = true;
            this.dtTramites.RowHeadersVisible = false;
            this.dtTramites.Size = new System.Drawing.Size(873, 512);
            this.dtTramites.TabIndex = 0;
            this.dtTramites.Visible = false;
            this.dtTramites.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtTramites_CellClick);
            this.dtTramites.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtTramites_CellFormatting);
            this.dtTramites.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtTramites_CellPainting);
            // 
            // C_ASUNTO
            // 
            this.C_ASUNTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.C_ASUNTO.FillWeight = 60F;
            this.C_ASUNTO.HeaderText = "Asunto";
            this.C_ASUNTO.Name = "C_ASUNTO";
            this.C_ASUNTO.ReadOnly = true;
            this.C_ASUNTO.Width = 74;
            // 
            // ENCABEZADO
            // 
            this.ENCABEZADO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ENCABEZADO.HeaderText = "Encabezado";
            this.ENCABEZADO.MinimumWidth = 200;
            this.ENCABEZADO.Name = "ENCABEZADO";
            this.ENCABEZADO.ReadOnly = true;
            // 
            // TRAMITE
            // 
            this.TRAMITE.HeaderText = "Tramite";
            this.TRAMITE.Name = "TRAMITE";
            this.TRAMITE.ReadOnly = true;
            // 
            // REFERENCIA
            // 
            this.REFERENCIA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.REFERENCIA.HeaderText = "Referencia";
            this.REFERENCIA.Name = "REFERENCIA";
            this.REFERENCIA.ReadOnly = true;
            this.REFERENCIA.Width = 99;
            // 
            // GESTOR
            // 
            this.GESTOR.HeaderText = "Gestor";
            this.GESTOR.Name = "GESTOR";
            this.GESTOR.ReadOnly = true;
            // 
            // FENTREGA
            // 
            this.FENTREGA.HeaderText = "Fecha Entrega";
            this.FENTREGA.Name = "FENTREGA";
            this.FENTREGA.ReadOnly = true;
            // 
            // FREGISTRO
            // 
            this.FREGISTRO.HeaderText = "Fecha Registro";
            this.FREGISTRO.Name = "FREGISTRO";
            this.FREGISTRO.ReadOnly = true;
            // 
            // FDEVOLUCION
            // 
            this.FDEVOLUCION.HeaderText = "Fecha Devolución";
            this.FDEVOLUCION.Name = "FDEVOLUCION";
            this.FDEVOLUCION.ReadOnly = true;
            // 
            // CLASIFICACION
            // 
            this.CLASIFICACION.HeaderText = "CLASIFICACION";
            this.CLASIFICACION.Name = "CLASIFICACION";
            this.CLASIFICACION.ReadOnly = true;
            this.CLASIFICACION.Visible = false;
            // 
            // frmCTramites
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 551);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCTramites";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de trámites";
            this.Load += new System.EventHandler(this.frmCTramites_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupFecha.ResumeLayout(false);
            this.groupFecha.PerformLayout();
            this.TTramite.ResumeLayout(false);
            this.TTramite.PerformLayout();
            this.GTrámites.ResumeLayout(false);
            this.GTrámites.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTramites)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RadioButton TramitesPE;
        private System.Windows.Forms.RadioButton TramitesT;
        private System.Windows.Forms.RadioButton TramitesE;
        private System.Windows.Forms.ComboBox comboG;
        private System.Windows.Forms.GroupBox GTrámites;
        private System.Windows.Forms.GroupBox TTramite;
        private System.Windows.Forms.RadioButton Tipo2;
        private System.Windows.Forms.RadioButton Tipo3;
        private System.Windows.Forms.RadioButton Tipo1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox ChekedTramites;
        private System.Windows.Forms.GroupBox groupFecha;
        private System.Windows.Forms.DateTimePicker FECHA_DESDE;
        private System.Windows.Forms.DateTimePicker FECHA_HASTA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelEOR;
        private System.Windows.Forms.DataGridView dtTramites;
        private System.Windows.Forms.Button BtnConsulta;
        private System.Windows.Forms.RadioButton TramiteC;
        private System.Windows.Forms.CheckBox ConAsunto;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_ASUNTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ENCABEZADO;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRAMITE;
        private System.Windows.Forms.DataGridViewTextBoxColumn REFERENCIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn GESTOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn FENTREGA;
        private System.Windows.Forms.DataGridViewTextBoxColumn FREGISTRO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FDEVOLUCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLASIFICACION;
    }
}
