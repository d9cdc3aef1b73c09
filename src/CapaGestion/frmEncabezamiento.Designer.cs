namespace VelsaRa.CapaGestion
{
    partial class frmEncabezamiento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEncabezamiento));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboOperador = new System.Windows.Forms.ComboBox();
            this.comboIntermediario = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFecha_Ingreso = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.comboJurisdiccion = new System.Windows.Forms.ComboBox();
            this.comboResumido = new System.Windows.Forms.ComboBox();
            this.comboActo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboNotario = new System.Windows.Forms.ComboBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.Ayuda = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.PAgregar = new System.Windows.Forms.PictureBox();
            this.comboARBA1 = new System.Windows.Forms.ComboBox();
            this.GARBA = new System.Windows.Forms.GroupBox();
            this.comboARBA5 = new System.Windows.Forms.ComboBox();
            this.comboARBA4 = new System.Windows.Forms.ComboBox();
            this.comboARBA3 = new System.Windows.Forms.ComboBox();
            this.comboARBA2 = new System.Windows.Forms.ComboBox();
            this.checkActosArba = new System.Windows.Forms.CheckBox();
            this.GARBAI = new System.Windows.Forms.GroupBox();
            this.comboARBA_INFORME = new System.Windows.Forms.ComboBox();
            this.GARBAMC = new System.Windows.Forms.GroupBox();
            this.comboMotivoCatastro = new System.Windows.Forms.ComboBox();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).BeginInit();
            this.GARBA.SuspendLayout();
            this.GARBAI.SuspendLayout();
            this.GARBAMC.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(9, 129);
            this.textBox1.MaxLength = 200;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(536, 53);
            this.textBox1.TabIndex = 2;
            // 
            // comboOperador
            // 
            this.comboOperador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOperador.FormattingEnabled = true;
            this.comboOperador.Location = new System.Drawing.Point(156, 240);
            this.comboOperador.Name = "comboOperador";
            this.comboOperador.Size = new System.Drawing.Size(389, 21);
            this.comboOperador.TabIndex = 5;
            this.comboOperador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboOperador_KeyDown);
            // 
            // comboIntermediario
            // 
            this.comboIntermediario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIntermediario.FormattingEnabled = true;
            this.comboIntermediario.Location = new System.Drawing.Point(156, 267);
            this.comboIntermediario.Name = "comboIntermediario";
            this.comboIntermediario.Size = new System.Drawing.Size(389, 21);
            this.comboIntermediario.TabIndex = 6;
            this.comboIntermediario.Visible = false;
            this.comboIntermediario.Enter += new System.EventHandler(this.comboIntermediario_Enter);
            this.comboIntermediario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboIntermediario_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Encabezado / Membrete";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 16);
            this.label4.TabIndex = 15;
            this.label4.Text = "Operador";
            // 
            // txtFecha_Ingreso
            // 
            this.txtFecha_Ingreso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFecha_Ingreso.Location = new System.Drawing.Point(213, 304);
            this.txtFecha_Ingreso.Name = "txtFecha_Ingreso";
            this.txtFecha_Ingreso.Size = new System.Drawing.Size(79, 20);
            this.txtFecha_Ingreso.TabIndex = 7;
            this.txtFecha_Ingreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFecha_Ingreso_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(9, 308);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(198, 16);
            this.label6.TabIndex = 18;
            this.label6.Text = "Fecha de ingreso de escribanía";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(347, 308);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 16);
            this.label7.TabIndex = 20;
            this.label7.Text = "Carpeta";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(409, 304);
            this.textBox3.MaxLength = 10;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(99, 20);
            this.textBox3.TabIndex = 8;
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(8, 268);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(105, 20);
            this.checkBox1.TabIndex = 65;
            this.checkBox1.Text = "Intermediario";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // comboJurisdiccion
            // 
            this.comboJurisdiccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJurisdiccion.FormattingEnabled = true;
            this.comboJurisdiccion.Location = new System.Drawing.Point(162, 82);
            this.comboJurisdiccion.Name = "comboJurisdiccion";
            this.comboJurisdiccion.Size = new System.Drawing.Size(383, 21);
            this.comboJurisdiccion.TabIndex = 1;
            this.comboJurisdiccion.SelectedValueChanged += new System.EventHandler(this.comboJurisdiccion_SelectedValueChanged);
            this.comboJurisdiccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboJurisdiccion_KeyDown);
            // 
            // comboResumido
            // 
            this.comboResumido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboResumido.FormattingEnabled = true;
            this.comboResumido.Location = new System.Drawing.Point(156, 212);
            this.comboResumido.Name = "comboResumido";
            this.comboResumido.Size = new System.Drawing.Size(389, 21);
            this.comboResumido.TabIndex = 4;
            this.comboResumido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboResumido_KeyDown);
            // 
            // comboActo
            // 
            this.comboActo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboActo.FormattingEnabled = true;
            this.comboActo.Location = new System.Drawing.Point(156, 185);
            this.comboActo.Name = "comboActo";
            this.comboActo.Size = new System.Drawing.Size(389, 21);
            this.comboActo.TabIndex = 3;
            this.comboActo.SelectedIndexChanged += new System.EventHandler(this.comboActo_SelectedIndexChanged);
            this.comboActo.Enter += new System.EventHandler(this.comboActo_Enter);
            this.comboActo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboActo_KeyDown);
            this.comboActo.Validating += new System.ComponentModel.CancelEventHandler(this.comboActo_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(8, 217);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(142, 16);
            this.label11.TabIndex = 61;
            this.label11.Text = "Resumen acto notarial";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 16);
            this.label8.TabIndex = 35;
            this.label8.Text = "Jurisdicción";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 16);
            this.label3.TabIndex = 33;
            this.label3.Text = "Notario actuante";
            // 
            // comboNotario
            // 
            this.comboNotario.BackColor = System.Drawing.SystemColors.Window;
            this.comboNotario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNotario.FormattingEnabled = true;
            this.comboNotario.Location = new System.Drawing.Point(162, 55);
            this.comboNotario.Name = "comboNotario";
            this.comboNotario.Size = new System.Drawing.Size(383, 21);
            this.comboNotario.TabIndex = 0;
            this.comboNotario.SelectedValueChanged += new System.EventHandler(this.comboNotario_SelectedValueChanged);
            this.comboNotario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboNotario_KeyDown);
            // 
            // toolStrip2
            // 
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Salir,
            this.Ayuda});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(970, 39);
            this.toolStrip2.TabIndex = 68;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip2_ItemClicked);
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
            // Salir
            // 
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(65, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // Ayuda
            // 
            this.Ayuda.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Ayuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ayuda.Image = ((System.Drawing.Image)(resources.GetObject("Ayuda.Image")));
            this.Ayuda.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Ayuda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Ayuda.ImageTransparentColor = System.Drawing.Color.White;
            this.Ayuda.Name = "Ayuda";
            this.Ayuda.Size = new System.Drawing.Size(36, 36);
            this.Ayuda.Text = "Ayuda";
            this.Ayuda.Click += new System.EventHandler(this.Ayuda_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 16);
            this.label2.TabIndex = 60;
            this.label2.Text = "Acto";
            // 
            // PAgregar
            // 
            this.PAgregar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PAgregar.Image = ((System.Drawing.Image)(resources.GetObject("PAgregar.Image")));
            this.PAgregar.Location = new System.Drawing.Point(555, 255);
            this.PAgregar.Name = "PAgregar";
            this.PAgregar.Size = new System.Drawing.Size(16, 16);
            this.PAgregar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PAgregar.TabIndex = 64;
            this.PAgregar.TabStop = false;
            this.PAgregar.Visible = false;
            this.PAgregar.Click += new System.EventHandler(this.PAgregar_Click);
            // 
            // comboARBA1
            // 
            this.comboARBA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboARBA1.FormattingEnabled = true;
            this.comboARBA1.Location = new System.Drawing.Point(12, 21);
            this.comboARBA1.Name = "comboARBA1";
            this.comboARBA1.Size = new System.Drawing.Size(197, 24);
            this.comboARBA1.TabIndex = 69;
            // 
            // GARBA
            // 
            this.GARBA.Controls.Add(this.comboARBA5);
            this.GARBA.Controls.Add(this.comboARBA4);
            this.GARBA.Controls.Add(this.comboARBA3);
            this.GARBA.Controls.Add(this.comboARBA2);
            this.GARBA.Controls.Add(this.comboARBA1);
            this.GARBA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GARBA.Location = new System.Drawing.Point(583, 129);
            this.GARBA.Name = "GARBA";
            this.GARBA.Size = new System.Drawing.Size(229, 180);
            this.GARBA.TabIndex = 71;
            this.GARBA.TabStop = false;
            this.GARBA.Text = "Actos RPI";
            this.GARBA.Visible = false;
            // 
            // comboARBA5
            // 
            this.comboARBA5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboARBA5.FormattingEnabled = true;
            this.comboARBA5.Location = new System.Drawing.Point(12, 141);
            this.comboARBA5.Name = "comboARBA5";
            this.comboARBA5.Size = new System.Drawing.Size(197, 24);
            this.comboARBA5.TabIndex = 73;
            // 
            // comboARBA4
            // 
            this.comboARBA4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboARBA4.FormattingEnabled = true;
            this.comboARBA4.Location = new System.Drawing.Point(12, 111);
            this.comboARBA4.Name = "comboARBA4";
            this.comboARBA4.Size = new System.Drawing.Size(197, 24);
            this.comboARBA4.TabIndex = 72;
            // 
            // comboARBA3
            // 
            this.comboARBA3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboARBA3.FormattingEnabled = true;
            this.comboARBA3.Location = new System.Drawing.Point(12, 81);
            this.comboARBA3.Name = "comboARBA3";
            this.comboARBA3.Size = new System.Drawing.Size(197, 24);
            this.comboARBA3.TabIndex = 71;
            // 
            // comboARBA2
            // 
            this.comboARBA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboARBA2.FormattingEnabled = true;
            this.comboARBA2.Location = new System.Drawing.Point(12, 51);
            this.comboARBA2.Name = "comboARBA2";
            this.comboARBA2.Size = new System.Drawing.Size(197, 24);
            this.comboARBA2.TabIndex = 70;
            // 
            // checkActosArba
            // 
            this.checkActosArba.AutoSize = true;
            this.checkActosArba.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkActosArba.Location = new System.Drawing.Point(583, 55);
            this.checkActosArba.Name = "checkActosArba";
            this.checkActosArba.Size = new System.Drawing.Size(229, 20);
            this.checkActosArba.TabIndex = 73;
            this.checkActosArba.Text = "Actos RPI (Cetificados e informes)";
            this.checkActosArba.UseVisualStyleBackColor = true;
            this.checkActosArba.CheckedChanged += new System.EventHandler(this.checkActosArba_CheckedChanged);
            // 
            // GARBAI
            // 
            this.GARBAI.Controls.Add(this.comboARBA_INFORME);
            this.GARBAI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GARBAI.Location = new System.Drawing.Point(583, 315);
            this.GARBAI.Name = "GARBAI";
            this.GARBAI.Size = new System.Drawing.Size(366, 54);
            this.GARBAI.TabIndex = 74;
            this.GARBAI.TabStop = false;
            this.GARBAI.Text = "Actos INFORMES";
            // 
            // comboARBA_INFORME
            // 
            this.comboARBA_INFORME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboARBA_INFORME.FormattingEnabled = true;
            this.comboARBA_INFORME.Location = new System.Drawing.Point(6, 21);
            this.comboARBA_INFORME.Name = "comboARBA_INFORME";
            this.comboARBA_INFORME.Size = new System.Drawing.Size(348, 24);
            this.comboARBA_INFORME.TabIndex = 69;
            // 
            // GARBAMC
            // 
            this.GARBAMC.Controls.Add(this.comboMotivoCatastro);
            this.GARBAMC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GARBAMC.Location = new System.Drawing.Point(583, 73);
            this.GARBAMC.Name = "GARBAMC";
            this.GARBAMC.Size = new System.Drawing.Size(366, 54);
            this.GARBAMC.TabIndex = 75;
            this.GARBAMC.TabStop = false;
            this.GARBAMC.Text = "Motivo Catastro";
            // 
            // comboMotivoCatastro
            // 
            this.comboMotivoCatastro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMotivoCatastro.FormattingEnabled = true;
            this.comboMotivoCatastro.Location = new System.Drawing.Point(6, 21);
            this.comboMotivoCatastro.Name = "comboMotivoCatastro";
            this.comboMotivoCatastro.Size = new System.Drawing.Size(348, 24);
            this.comboMotivoCatastro.TabIndex = 69;
            // 
            // frmEncabezamiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(970, 393);
            this.Controls.Add(this.GARBAMC);
            this.Controls.Add(this.GARBAI);
            this.Controls.Add(this.checkActosArba);
            this.Controls.Add(this.PAgregar);
            this.Controls.Add(this.GARBA);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.comboJurisdiccion);
            this.Controls.Add(this.comboNotario);
            this.Controls.Add(this.comboResumido);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.comboActo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboOperador);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFecha_Ingreso);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboIntermediario);
            this.Controls.Add(this.label4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEncabezamiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datos generales del asunto";
            this.Load += new System.EventHandler(this.frmEncabezamiento_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).EndInit();
            this.GARBA.ResumeLayout(false);
            this.GARBAI.ResumeLayout(false);
            this.GARBAMC.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox comboOperador;
        private System.Windows.Forms.ComboBox comboIntermediario;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker txtFecha_Ingreso;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboNotario;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox PAgregar;
        private System.Windows.Forms.ComboBox comboResumido;
        private System.Windows.Forms.ComboBox comboActo;
        private System.Windows.Forms.ComboBox comboJurisdiccion;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripButton Ayuda;
        private System.Windows.Forms.ComboBox comboARBA1;
        private System.Windows.Forms.GroupBox GARBA;
        private System.Windows.Forms.ComboBox comboARBA5;
        private System.Windows.Forms.ComboBox comboARBA4;
        private System.Windows.Forms.ComboBox comboARBA3;
        private System.Windows.Forms.ComboBox comboARBA2;
        private System.Windows.Forms.CheckBox checkActosArba;
        private System.Windows.Forms.GroupBox GARBAI;
        private System.Windows.Forms.ComboBox comboARBA_INFORME;
        private System.Windows.Forms.GroupBox GARBAMC;
        private System.Windows.Forms.ComboBox comboMotivoCatastro;
    }
}
