namespace VelsaRa.CapaGestion
{
    partial class frmUFUC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUFUC));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.lUF = new System.Windows.Forms.Label();
            this.textUF = new System.Windows.Forms.TextBox();
            this.lcomboTipo = new System.Windows.Forms.Label();
            this.comboTipo = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.dgPartida = new System.Windows.Forms.DataGridView();
            this.C_PARTIDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMERO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textSUP = new System.Windows.Forms.TextBox();
            this.textPORC = new System.Windows.Forms.TextBox();
            this.textVF = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textPLANO = new System.Windows.Forms.TextBox();
            this.textPLOIGONO = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textVE = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textCATASTRO = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboUF_UC = new System.Windows.Forms.ComboBox();
            this.comboTPropiedad = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartida)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Borrar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(549, 39);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Confirmar
            // 
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(97, 36);
            this.Confirmar.Text = "&Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Image = ((System.Drawing.Image)(resources.GetObject("Borrar.Image")));
            this.Borrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Borrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Borrar.ImageTransparentColor = System.Drawing.Color.White;
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(75, 36);
            this.Borrar.Text = "&Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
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
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // lUF
            // 
            this.lUF.AutoSize = true;
            this.lUF.Location = new System.Drawing.Point(4, 141);
            this.lUF.Name = "lUF";
            this.lUF.Size = new System.Drawing.Size(48, 13);
            this.lUF.TabIndex = 41;
            this.lUF.Text = "N° UF/C";
            // 
            // textUF
            // 
            this.textUF.Location = new System.Drawing.Point(7, 157);
            this.textUF.MaxLength = 5;
            this.textUF.Name = "textUF";
            this.textUF.Size = new System.Drawing.Size(51, 20);
            this.textUF.TabIndex = 2;
            this.textUF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textUF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUF_KeyPress);
            // 
            // lcomboTipo
            // 
            this.lcomboTipo.AutoSize = true;
            this.lcomboTipo.Location = new System.Drawing.Point(4, 99);
            this.lcomboTipo.Name = "lcomboTipo";
            this.lcomboTipo.Size = new System.Drawing.Size(28, 13);
            this.lcomboTipo.TabIndex = 40;
            this.lcomboTipo.Text = "Tipo";
            // 
            // comboTipo
            // 
            this.comboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.Location = new System.Drawing.Point(7, 117);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Size = new System.Drawing.Size(141, 21);
            this.comboTipo.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Green;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(196, 117);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(336, 22);
            this.label29.TabIndex = 37;
            this.label29.Text = "Partidas";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dgPartida
            // 
            this.dgPartida.AllowUserToAddRows = false;
            this.dgPartida.AllowUserToDeleteRows = false;
            this.dgPartida.AllowUserToResizeColumns = false;
            this.dgPartida.AllowUserToResizeRows = false;
            this.dgPartida.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgPartida.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPartida.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPartida.ColumnHeadersVisible = false;
            this.dgPartida.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_PARTIDA,
            this.DESCRIPCION,
            this.NUMERO});
            this.dgPartida.GridColor = System.Drawing.SystemColors.Control;
            this.dgPartida.Location = new System.Drawing.Point(196, 142);
            this.dgPartida.MultiSelect = false;
            this.dgPartida.Name = "dgPartida";
            this.dgPartida.RowHeadersVisible = false;
            this.dgPartida.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgPartida.Size = new System.Drawing.Size(336, 166);
            this.dgPartida.TabIndex = 38;
            this.dgPartida.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartida_CellContentClick);
            this.dgPartida.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgPartida_CurrentCellDirtyStateChanged);
            // 
            // C_PARTIDA
            // 
            this.C_PARTIDA.HeaderText = "C_PARTIDA";
            this.C_PARTIDA.Name = "C_PARTIDA";
            this.C_PARTIDA.ReadOnly = true;
            this.C_PARTIDA.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C_PARTIDA.Visible = false;
            // 
            // DESCRIPCION
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.DESCRIPCION.DefaultCellStyle = dataGridViewCellStyle1;
            this.DESCRIPCION.HeaderText = "DESCRIPCION";
            this.DESCRIPCION.MinimumWidth = 200;
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.ReadOnly = true;
            this.DESCRIPCION.Width = 200;
            // 
            // NUMERO
            // 
            this.NUMERO.HeaderText = "NUMERO";
            this.NUMERO.MaxInputLength = 20;
            this.NUMERO.Name = "NUMERO";
            this.NUMERO.Width = 120;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(66, 242);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "Superficie";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 257);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Porcentual";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 180);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Valuación fiscal";
            // 
            // textSUP
            // 
            this.textSUP.Location = new System.Drawing.Point(67, 273);
            this.textSUP.MaxLength = 15;
            this.textSUP.Name = "textSUP";
            this.textSUP.Size = new System.Drawing.Size(117, 20);
            this.textSUP.TabIndex = 6;
            this.textSUP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textSUP.Enter += new System.EventHandler(this.textSUP_Enter);
            this.textSUP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSUP_KeyPress);
            this.textSUP.Validated += new System.EventHandler(this.textSUP_Validated);
            // 
            // textPORC
            // 
            this.textPORC.Location = new System.Drawing.Point(6, 273);
            this.textPORC.MaxLength = 10;
            this.textPORC.Name = "textPORC";
            this.textPORC.Size = new System.Drawing.Size(55, 20);
            this.textPORC.TabIndex = 5;
            this.textPORC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textPORC.Enter += new System.EventHandler(this.textPORC_Enter);
            this.textPORC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPORC_KeyPress);
            this.textPORC.Validated += new System.EventHandler(this.textPORC_Validated);
            // 
            // textVF
            // 
            this.textVF.Location = new System.Drawing.Point(7, 196);
            this.textVF.MaxLength = 15;
            this.textVF.Name = "textVF";
            this.textVF.Size = new System.Drawing.Size(117, 20);
            this.textVF.TabIndex = 3;
            this.textVF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textVF.Enter += new System.EventHandler(this.textVF_Enter);
            this.textVF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVF_KeyPress);
            this.textVF.Validated += new System.EventHandler(this.textVF_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 334);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "Plano";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 295);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 44;
            this.label7.Text = "Polígono";
            // 
            // textPLANO
            // 
            this.textPLANO.Location = new System.Drawing.Point(6, 350);
            this.textPLANO.MaxLength = 17;
            this.textPLANO.Name = "textPLANO";
            this.textPLANO.Size = new System.Drawing.Size(141, 20);
            this.textPLANO.TabIndex = 8;
            this.textPLANO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPLANO_KeyPress);
            // 
            // textPLOIGONO
            // 
            this.textPLOIGONO.Location = new System.Drawing.Point(7, 311);
            this.textPLOIGONO.MaxLength = 25;
            this.textPLOIGONO.Name = "textPLOIGONO";
            this.textPLOIGONO.Size = new System.Drawing.Size(178, 20);
            this.textPLOIGONO.TabIndex = 7;
            this.textPLOIGONO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPLOIGONO_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 219);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 47;
            this.label8.Text = "Valuación especial acto";
            // 
            // textVE
            // 
            this.textVE.Location = new System.Drawing.Point(7, 235);
            this.textVE.MaxLength = 15;
            this.textVE.Name = "textVE";
            this.textVE.Size = new System.Drawing.Size(117, 20);
            this.textVE.TabIndex = 4;
            this.textVE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textVE.Enter += new System.EventHandler(this.textVE_Enter);
            this.textVE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVE_KeyPress);
            this.textVE.Validated += new System.EventHandler(this.textVE_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 374);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "N° de Catastro";
            // 
            // textCATASTRO
            // 
            this.textCATASTRO.Location = new System.Drawing.Point(6, 390);
            this.textCATASTRO.MaxLength = 20;
            this.textCATASTRO.Name = "textCATASTRO";
            this.textCATASTRO.Size = new System.Drawing.Size(141, 20);
            this.textCATASTRO.TabIndex = 9;
            this.textCATASTRO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textCATASTRO_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 51;
            this.label5.Text = "Tipo de inmueble";
            // 
            // comboUF_UC
            // 
            this.comboUF_UC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUF_UC.FormattingEnabled = true;
            this.comboUF_UC.Location = new System.Drawing.Point(7, 75);
            this.comboUF_UC.Name = "comboUF_UC";
            this.comboUF_UC.Size = new System.Drawing.Size(177, 21);
            this.comboUF_UC.TabIndex = 0;
            this.comboUF_UC.SelectedIndexChanged += new System.EventHandler(this.comboUF_UC_SelectedIndexChanged);
            this.comboUF_UC.SelectedValueChanged += new System.EventHandler(this.comboUF_UC_SelectedValueChanged);
            // 
            // comboTPropiedad
            // 
            this.comboTPropiedad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTPropiedad.FormattingEnabled = true;
            this.comboTPropiedad.Location = new System.Drawing.Point(196, 75);
            this.comboTPropiedad.Name = "comboTPropiedad";
            this.comboTPropiedad.Size = new System.Drawing.Size(177, 21);
            this.comboTPropiedad.TabIndex = 52;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(67, 257);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 53;
            this.label9.Text = "Superficie";
            // 
            // frmUFUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 427);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.comboTPropiedad);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboUF_UC);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textCATASTRO);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textVE);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textPLANO);
            this.Controls.Add(this.textPLOIGONO);
            this.Controls.Add(this.lUF);
            this.Controls.Add(this.textUF);
            this.Controls.Add(this.lcomboTipo);
            this.Controls.Add(this.comboTipo);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.dgPartida);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textSUP);
            this.Controls.Add(this.textPORC);
            this.Controls.Add(this.textVF);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUFUC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Unidades UF/UC";
            this.Load += new System.EventHandler(this.frmUFUC_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartida)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label lUF;
        private System.Windows.Forms.TextBox textUF;
        private System.Windows.Forms.Label lcomboTipo;
        private System.Windows.Forms.ComboBox comboTipo;
        private System.Windows.Forms.Label label29;
        protected System.Windows.Forms.DataGridView dgPartida;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textSUP;
        private System.Windows.Forms.TextBox textPORC;
        private System.Windows.Forms.TextBox textVF;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textPLANO;
        private System.Windows.Forms.TextBox textPLOIGONO;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textVE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textCATASTRO;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboUF_UC;
        private System.Windows.Forms.ComboBox comboTPropiedad;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTIDA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMERO;
    }
}
