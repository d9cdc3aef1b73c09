namespace VelsaRa.CapaMenu
{
    partial class frmEMail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEMail));
            this.textReceptor = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textAsunto = new System.Windows.Forms.TextBox();
            this.textAdjunto = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textMensaje = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Enviar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Adjunto = new System.Windows.Forms.PictureBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Herramientas = new System.Windows.Forms.ToolStripDropDownButton();
            this.configurarCuneta = new System.Windows.Forms.ToolStripMenuItem();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Adjunto)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textReceptor
            // 
            this.textReceptor.Location = new System.Drawing.Point(61, 44);
            this.textReceptor.Name = "textReceptor";
            this.textReceptor.Size = new System.Drawing.Size(518, 20);
            this.textReceptor.TabIndex = 1;
            this.textReceptor.Click += new System.EventHandler(this.textReceptor_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Para:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Asunto:";
            // 
            // textAsunto
            // 
            this.textAsunto.Location = new System.Drawing.Point(61, 75);
            this.textAsunto.Name = "textAsunto";
            this.textAsunto.Size = new System.Drawing.Size(518, 20);
            this.textAsunto.TabIndex = 6;
            // 
            // textAdjunto
            // 
            this.textAdjunto.Enabled = false;
            this.textAdjunto.Location = new System.Drawing.Point(18, 123);
            this.textAdjunto.Multiline = true;
            this.textAdjunto.Name = "textAdjunto";
            this.textAdjunto.Size = new System.Drawing.Size(769, 52);
            this.textAdjunto.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Adjunto";
            // 
            // textMensaje
            // 
            this.textMensaje.Location = new System.Drawing.Point(16, 194);
            this.textMensaje.Multiline = true;
            this.textMensaje.Name = "textMensaje";
            this.textMensaje.Size = new System.Drawing.Size(793, 214);
            this.textMensaje.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Mensaje";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Enviar
            // 
            this.Enviar.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Enviar.FlatAppearance.BorderSize = 0;
            this.Enviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Enviar.Location = new System.Drawing.Point(16, 414);
            this.Enviar.Name = "Enviar";
            this.Enviar.Size = new System.Drawing.Size(182, 24);
            this.Enviar.TabIndex = 11;
            this.Enviar.Text = "Enviar";
            this.Enviar.UseVisualStyleBackColor = false;
            this.Enviar.Click += new System.EventHandler(this.Enviar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Adjunto);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.Enviar);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textMensaje);
            this.groupBox1.Controls.Add(this.textAdjunto);
            this.groupBox1.Controls.Add(this.textAsunto);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textReceptor);
            this.groupBox1.Location = new System.Drawing.Point(9, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(820, 445);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nuevo Mensaje";
            // 
            // Adjunto
            // 
            this.Adjunto.Image = ((System.Drawing.Image)(resources.GetObject("Adjunto.Image")));
            this.Adjunto.InitialImage = ((System.Drawing.Image)(resources.GetObject("Adjunto.InitialImage")));
            this.Adjunto.Location = new System.Drawing.Point(793, 123);
            this.Adjunto.Name = "Adjunto";
            this.Adjunto.Size = new System.Drawing.Size(16, 16);
            this.Adjunto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Adjunto.TabIndex = 13;
            this.Adjunto.TabStop = false;
            this.Adjunto.Click += new System.EventHandler(this.Adjunto_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(61, 17);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(518, 21);
            this.comboBox1.TabIndex = 12;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Herramientas,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(835, 39);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Herramientas
            // 
            this.Herramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurarCuneta});
            this.Herramientas.Image = ((System.Drawing.Image)(resources.GetObject("Herramientas.Image")));
            this.Herramientas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Herramientas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Herramientas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Herramientas.Name = "Herramientas";
            this.Herramientas.Size = new System.Drawing.Size(123, 36);
            this.Herramientas.Text = "Herramientas";
            // 
            // configurarCuneta
            // 
            this.configurarCuneta.Name = "configurarCuneta";
            this.configurarCuneta.Size = new System.Drawing.Size(172, 22);
            this.configurarCuneta.Text = "Configurar Cuenta";
            this.configurarCuneta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.configurarCuneta.Click += new System.EventHandler(this.configurarCuneta_Click);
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
            // frmEMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 499);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Correo electrónico";
            this.Load += new System.EventHandler(this.frmEMail_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Adjunto)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textReceptor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textAsunto;
        private System.Windows.Forms.TextBox textAdjunto;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textMensaje;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button Enviar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton Herramientas;
        private System.Windows.Forms.ToolStripMenuItem configurarCuneta;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.PictureBox Adjunto;
        private System.Windows.Forms.ToolStripButton Salir;
    }
}
