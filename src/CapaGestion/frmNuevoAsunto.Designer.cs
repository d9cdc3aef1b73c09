namespace VelsaRa.CapaGestion
{
    partial class frmNuevoAsunto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevoAsunto));
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripMenuItem();
            this.Cancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.comboNotario = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboJurisdiccion = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboOperador = new System.Windows.Forms.ComboBox();
            this.tFecha = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.PAgregar = new System.Windows.Forms.PictureBox();
            this.comboResumido = new System.Windows.Forms.ComboBox();
            this.comboActo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.checkActosArba = new System.Windows.Forms.CheckBox();
            this.GARBA = new System.Windows.Forms.GroupBox();
            this.comboARBA5 = new System.Windows.Forms.ComboBox();
            this.comboARBA4 = new System.Windows.Forms.ComboBox();
            this.comboARBA3 = new System.Windows.Forms.ComboBox();
            this.comboARBA2 = new System.Windows.Forms.ComboBox();
            this.comboARBA1 = new System.Windows.Forms.ComboBox();
            this.GARBAI = new System.Windows.Forms.GroupBox();
            this.comboARBA_INFORME = new System.Windows.Forms.ComboBox();
            this.GARBAMC = new System.Windows.Forms.GroupBox();
            this.comboMotivoCatastro = new System.Windows.Forms.ComboBox();
            this.menuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).BeginInit();
            this.GARBA.SuspendLayout();
            this.GARBAI.SuspendLayout();
            this.GARBAMC.SuspendLayout();
            this.SuspendLayout();
            // menuStrip2
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Cancelar});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip2.Size = new System.Drawing.Size(987, 40);
            this.menuStrip2.TabIndex = 34;
            this.menuStrip2.Text = "menuStrip2";
            // Confirmar
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(105, 36);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // Cancelar
            this.Cancelar.Image = ((System.Drawing.Image)(resources.GetObject("Cancelar.Image")));
            this.Cancelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Cancelar.ImageTransparentColor = System.Drawing.Color.White;
            this.Cancelar.Name = "Cancelar";
            this.Cancelar.Size = new System.Drawing.Size(97, 36);
            this.Cancelar.Text = "Cancelar";
            this.Cancelar.Click += new System.EventHandler(this.Salir_Click);
            // comboNotario
            this.comboNotario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNotario.FormattingEnabled = true;
            this.comboNotario.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboNotario.Location = new System.Drawing.Point(128, 53);
            this.comboNotario.Name = "comboNotario";
            this.comboNotario.Size = new System.Drawing.Size(336, 21);
            this.comboNotario.TabIndex = 1;
            this.comboNotario.SelectedValueChanged += new System.EventHandler(this.comboNotario_SelectedValueChanged);
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 16);
            this.label2.TabIndex = 8;
            this.label2.Text = "Operador";
            // comboJurisdiccion
            this.comboJurisdiccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJurisdiccion.FormattingEnabled = true;
            this.comboJurisdiccion.Location = new System.Drawing.Point(157, 274);
            this.comboJurisdiccion.Name = "comboJurisdiccion";
            this.comboJurisdiccion.Size = new System.Drawing.Size(389, 21);
            this.comboJurisdiccion.TabIndex = 6;
            this.comboJurisdiccion.SelectedValueChanged += new System.EventHandler(this.comboJurisdiccion_SelectedValueChanged);
            // label8
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(9, 279);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 16);
            this.label8.TabIndex = 27;
            this.label8.Text = "Jurisdicción";
            // comboOperador
            this.comboOperador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOperador.FormattingEnabled = true;
            this.comboOperador.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboOperador.Location = new System.Drawing.Point(128, 80);
            this.comboOperador.Name = "comboOperador";
            this.comboOperador.Size = new System.Drawing.Size(336, 21);
            this.comboOperador.TabIndex = 2;
            // tFecha
            this.tFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tFecha.Location = new System.Drawing.Point(157, 307);
            this.tFecha.Name = "tFecha";
            this.tFecha.Size = new System.Drawing.Size(83, 20);
            this.tFecha.TabIndex = 7;
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "Encabezamiento / Membrete";
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "Notario actuante";
            // textBox1
            this.textBox1.Location = new System.Drawing.Point(13, 132);
            this.textBox1.MaxLength = 200;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(535, 79);
            this.textBox1.TabIndex = 3;
            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 311);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 16);
            this.label4.TabIndex = 30;
            this.label4.Text = "Ingreso a la escribanía";
            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(277, 311);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 16);
            this.label5.TabIndex = 32;
            this.label5.Text = "Carpeta N°";
            // textBox2
            this.textBox2.Location = new System.Drawing.Point(356, 307);
            this.textBox2.MaxLength = 10;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(77, 20);
            this.textBox2.TabIndex = 8;
            this.textBox2.Text = "0";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            // PAgregar
            this.PAgregar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PAgregar.Image = ((System.Drawing.Image)(resources.GetObject("PAgregar.Image")));
            this.PAgregar.Location = new System.Drawing.Point(518, 330);
            this.PAgregar.Name = "PAgregar";
            this.PAgregar.Size = new System.Drawing.Size(16, 16);
            this.PAgregar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PAgregar.TabIndex = 69;
            this.PAgregar.TabStop = false;
            this.PAgregar.Visible = false;
            this.PAgregar.Click += new System.EventHandler(this.PAgregar_Click);
            // comboResumido
            this.comboResumido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboResumido.FormattingEnabled = true;
            this.comboResumido.Location = new System.Drawing.Point(157, 245);
            this.comboResumido.Name = "comboResumido";
            this.comboResumido.Size = new System.Drawing.Size(389, 21);
            this.comboResumido.TabIndex = 5;
            // comboActo
            this.comboActo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboActo.FormattingEnabled = true;
            this.comboActo.Location = new System.Drawing.Point(157, 218);
            this.comboActo.Name = "comboActo";
            this.comboActo.Size = new System.Drawing.Size(389, 21);
            this.comboActo.TabIndex = 4;
            this.comboActo.SelectedIndexChanged += new System.EventHandler(this.comboActo_SelectedIndexChanged);
            this.comboActo.Enter += new System.EventHandler(this.comboActo_Enter);
            // label11
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(9, 250);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(142, 16);
            this.label11.TabIndex = 68;
            this.label11.Text = "Resumen acto notarial";
            // label6
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(9, 223);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 16);
            this.label6.TabIndex = 67;
            this.label6.Text = "Acto";
            // checkActosArba
            this.checkActosArba.AutoSize = true;
            this.checkActosArba.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkActosArba.Location = new System.Drawing.Point(598, 80);
            this.checkActosArba.Name = "checkActosArba";
            this.checkActosArba.Size = new System.Drawing.Size(230, 20);
            this.checkActosArba.TabIndex = 75;
            this.checkActosArba.Text = "Actos RPI (Certifcados e Informes)";
            this.checkActosArba.UseVisualStyleBackColor = true;
            this.checkActosArba.CheckedChanged += new System.EventHandler(this.checkActosArba_CheckedChanged);
            // GARBA
            this.GARBA.Controls.Add(this.comboARBA5);
            this.GARBA.Controls.Add(this.comboARBA4);
            this.GARBA.Controls.Add(this.comboARBA3);
            this.GARBA.Controls.Add(this.comboARBA2);
            this.GARBA.Controls.Add(this.comboARBA1);
            this.GARBA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GARBA.Location = new System.Drawing.Point(598, 158);
            this.GARBA.Name = "GARBA";
            this.GARBA.Size = new System.Drawing.Size(215, 180);
            this.GARBA.TabIndex = 74;
            this.GARBA.TabStop = false;
            this.GARBA.Text = "Actos ARBA";
            this.GARBA.Visible = false;
            // comboARBA5
            this.comboARBA5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboARBA5.FormattingEnabled = true;
            this.comboARBA5.Location = new System.Drawing.Point(12, 141);
            this.comboARBA5.Name = "comboARBA5";
            this.comboARBA5.Size = new System.Drawing.Size(192, 24);
            this.comboARBA5.TabIndex = 73;
            // comboARBA4
            this.comboARBA4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboARBA4.FormattingEnabled = true;
            this.comboARBA4.Location = new System.Drawing.Point(12, 110);
            this.comboARBA4.Name = "comboARBA4";
            this.comboARBA4.Size = new System.Drawing.Size(192, 24);
            this.comboARBA4.TabIndex = 72;
            // comboARBA3
            this.comboARBA3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboARBA3.FormattingEnabled = true;
            this.comboARBA3.Location = new System.Drawing.Point(12, 81);
            this.comboARBA3.Name = "comboARBA3";
            this.comboARBA3.Size = new System.Drawing.Size(192, 24);
            this.comboARBA3.TabIndex = 71;
            // comboARBA2
            this.comboARBA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboARBA2.FormattingEnabled = true;
            this.comboARBA2.Location = new System.Drawing.Point(12, 51);
            this.comboARBA2.Name = "comboARBA2";
            this.comboARBA2.Size = new System.Drawing.Size(192, 24);
            this.comboARBA2.TabIndex = 70;
            // comboARBA1
            this.comboARBA1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboARBA1.FormattingEnabled = true;
            this.comboARBA1.Location = new System.Drawing.Point(12, 21);
            this.comboARBA1.Name = "comboARBA1";
            this.comboARBA1.Size = new System.Drawing.Size(192, 24);
            this.comboARBA1.TabIndex = 69;
            // GARBAI
            this.GARBAI.Controls.Add(this.comboARBA_INFORME);
            this.GARBAI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GARBAI.Location = new System.Drawing.Point(598, 344);
            this.GARBAI.Name = "GARBAI";
            this.GARBAI.Size = new System.Drawing.Size(366, 54);
            this.GARBAI.TabIndex = 76;
            this.GARBAI.TabStop = false;
            this.GARBAI.Text = "Actos INFORMES ARBA";
            // comboARBA_INFORME
            this.comboARBA_INFORME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboARBA_INFORME.FormattingEnabled = true;
            this.comboARBA_INFORME.Location = new System.Drawing.Point(6, 21);
            this.comboARBA_INFORME.Name = "comboARBA_INFORME";
            this.comboARBA_INFORME.Size = new System.Drawing.Size(348, 24);
            this.comboARBA_INFORME.TabIndex = 69;
            // GARBAMC
            this.GARBAMC.Controls.Add(this.comboMotivoCatastro);
            this.GARBAMC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GARBAMC.Location = new System.Drawing.Point(598, 106);
            this.GARBAMC.Name = "GARBAMC";
            this.GARBAMC.Size = new System.Drawing.Size(366, 54);
            this.GARBAMC.TabIndex = 77;
            this.GARBAMC.TabStop = false;
            this.GARBAMC.Text = "Motivo Catastro";
            this.GARBAMC.Visible = false;
            // comboMotivoCatastro
            this.comboMotivoCatastro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMotivoCatastro.FormattingEnabled = true;
            this.comboMotivoCatastro.Location = new System.Drawing.Point(6, 21);
            this.comboMotivoCatastro.Name = "comboMotivoCatastro";
            this.comboMotivoCatastro.Size = new System.Drawing.Size(348, 24);
            this.comboMotivoCatastro.TabIndex = 69;
            // frmNuevoAsunto
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 444);
            this.Controls.Add(this.GARBAMC);
            this.Controls.Add(this.GARBAI);
            this.Controls.Add(this.checkActosArba);
            this.Controls.Add(this.GARBA);
            this.Controls.Add(this.PAgregar);
            this.Controls.Add(this.comboResumido);
            this.Controls.Add(this.comboActo);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.comboNotario);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tFecha);
            this.Controls.Add(this.comboOperador);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboJurisdiccion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.menuStrip2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevoAsunto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Encabezamiento / Membrete del nuevo asunto";
            this.Load += new System.EventHandler(this.frmNuevoAsunto_Load);
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).EndInit();
            this.GARBA.ResumeLayout(false);
            this.GARBAI.ResumeLayout(false);
            this.GARBAMC.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem Confirmar;
        private System.Windows.Forms.ToolStripMenuItem Cancelar;
        public System.Windows.Forms.ComboBox comboNotario;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboJurisdiccion;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox comboOperador;
        private System.Windows.Forms.DateTimePicker tFecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.PictureBox PAgregar;
        private System.Windows.Forms.ComboBox comboResumido;
        private System.Windows.Forms.ComboBox comboActo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkActosArba;
        private System.Windows.Forms.GroupBox GARBA;
        private System.Windows.Forms.ComboBox comboARBA5;
        private System.Windows.Forms.ComboBox comboARBA4;
        private System.Windows.Forms.ComboBox comboARBA3;
        private System.Windows.Forms.ComboBox comboARBA2;
        private System.Windows.Forms.ComboBox comboARBA1;
        private System.Windows.Forms.GroupBox GARBAI;
        private System.Windows.Forms.ComboBox comboARBA_INFORME;
        private System.Windows.Forms.GroupBox GARBAMC;
        private System.Windows.Forms.ComboBox comboMotivoCatastro;
    }
}
