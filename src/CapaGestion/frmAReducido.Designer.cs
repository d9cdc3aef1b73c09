namespace VelsaRa.CapaGestion
{
    partial class frmAReducido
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAReducido));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboJurisdiccion = new System.Windows.Forms.ComboBox();
            this.comboResumido = new System.Windows.Forms.ComboBox();
            this.comboActo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboNotario = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.FECHA = new System.Windows.Forms.DateTimePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgPartes = new System.Windows.Forms.DataGridView();
            this.APELLIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTES = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ID_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PAgregar = new System.Windows.Forms.PictureBox();
            this.PopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.altaDeParteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BorrarP = new System.Windows.Forms.ToolStripMenuItem();
            this.Agendado = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).BeginInit();
            this.PopupMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(9, 72);
            this.textBox1.MaxLength = 200;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(536, 53);
            this.textBox1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Encabezado / Membrete";
            // 
            // comboJurisdiccion
            // 
            this.comboJurisdiccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJurisdiccion.FormattingEnabled = true;
            this.comboJurisdiccion.Location = new System.Drawing.Point(398, 25);
            this.comboJurisdiccion.Name = "comboJurisdiccion";
            this.comboJurisdiccion.Size = new System.Drawing.Size(383, 21);
            this.comboJurisdiccion.TabIndex = 1;
            this.comboJurisdiccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboJurisdiccion_KeyDown);
            // 
            // comboResumido
            // 
            this.comboResumido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboResumido.FormattingEnabled = true;
            this.comboResumido.Location = new System.Drawing.Point(9, 190);
            this.comboResumido.Name = "comboResumido";
            this.comboResumido.Size = new System.Drawing.Size(389, 21);
            this.comboResumido.TabIndex = 4;
            this.comboResumido.SelectedIndexChanged += new System.EventHandler(this.comboResumido_SelectedIndexChanged);
            this.comboResumido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboResumido_KeyDown);
            // 
            // comboActo
            // 
            this.comboActo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboActo.FormattingEnabled = true;
            this.comboActo.Location = new System.Drawing.Point(9, 147);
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
            this.label11.Location = new System.Drawing.Point(7, 171);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(142, 16);
            this.label11.TabIndex = 61;
            this.label11.Text = "Resumen acto notarial";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 16);
            this.label2.TabIndex = 60;
            this.label2.Text = "Acto";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(395, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 16);
            this.label8.TabIndex = 35;
            this.label8.Text = "Jurisdicción";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 6);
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
            this.comboNotario.Location = new System.Drawing.Point(9, 25);
            this.comboNotario.Name = "comboNotario";
            this.comboNotario.Size = new System.Drawing.Size(383, 21);
            this.comboNotario.TabIndex = 0;
            this.comboNotario.SelectedValueChanged += new System.EventHandler(this.comboNotario_SelectedValueChanged);
            this.comboNotario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboNotario_KeyDown);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(804, 39);
            this.toolStrip1.TabIndex = 67;
            this.toolStrip1.Text = "toolStrip1";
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
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(65, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.FECHA);
            this.panel7.Controls.Add(this.label23);
            this.panel7.Controls.Add(this.textBox5);
            this.panel7.Controls.Add(this.label18);
            this.panel7.Controls.Add(this.textBox4);
            this.panel7.Controls.Add(this.label21);
            this.panel7.Controls.Add(this.label22);
            this.panel7.Location = new System.Drawing.Point(459, 137);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(322, 74);
            this.panel7.TabIndex = 68;
            // 
            // FECHA
            // 
            this.FECHA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FECHA.Location = new System.Drawing.Point(12, 47);
            this.FECHA.Name = "FECHA";
            this.FECHA.ShowCheckBox = true;
            this.FECHA.Size = new System.Drawing.Size(115, 20);
            this.FECHA.TabIndex = 5;
            this.FECHA.ValueChanged += new System.EventHandler(this.FECHA_ValueChanged);
            this.FECHA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FECHA_KeyDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(241, 28);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(69, 16);
            this.label23.TabIndex = 37;
            this.label23.Text = "N° de folio";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(244, 47);
            this.textBox5.MaxLength = 10;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(56, 20);
            this.textBox5.TabIndex = 7;
            this.textBox5.Text = "0";
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox5_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(138, 28);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 16);
            this.label18.TabIndex = 35;
            this.label18.Text = "N° de Escritura";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(141, 47);
            this.textBox4.MaxLength = 10;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(56, 20);
            this.textBox4.TabIndex = 6;
            this.textBox4.Text = "0";
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(10, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(46, 16);
            this.label21.TabIndex = 24;
            this.label21.Text = "Fecha";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.OrangeRed;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(1, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(321, 22);
            this.label22.TabIndex = 23;
            this.label22.Text = "Escritura";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgPartes);
            this.panel1.Location = new System.Drawing.Point(5, 270);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 255);
            this.panel1.TabIndex = 73;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.APELLIDO,
            this.NOMBRE,
            this.PARTES,
            this.ID_PARTE,
            this.C_CLIENTE});
            this.dgPartes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPartes.GridColor = System.Drawing.Color.Black;
            this.dgPartes.Location = new System.Drawing.Point(0, 0);
            this.dgPartes.MultiSelect = false;
            this.dgPartes.Name = "dgPartes";
            this.dgPartes.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgPartes.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgPartes.Size = new System.Drawing.Size(798, 255);
            this.dgPartes.TabIndex = 85;
            this.dgPartes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartes_CellClick);
            this.dgPartes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartes_CellContentClick);
            this.dgPartes.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgPartes_CellMouseDown);
            this.dgPartes.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgPartes_CurrentCellDirtyStateChanged);
            this.dgPartes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgPartes_MouseClick);
            // 
            // APELLIDO
            // 
            this.APELLIDO.HeaderText = "Apellido";
            this.APELLIDO.MaxInputLength = 50;
            this.APELLIDO.Name = "APELLIDO";
            this.APELLIDO.Width = 200;
            // 
            // NOMBRE
            // 
            this.NOMBRE.HeaderText = "Nombres";
            this.NOMBRE.MaxInputLength = 50;
            this.NOMBRE.Name = "NOMBRE";
            this.NOMBRE.Width = 250;
            // 
            // PARTES
            // 
            this.PARTES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PARTES.FillWeight = 200F;
            this.PARTES.HeaderText = "Rol de la parte";
            this.PARTES.Name = "PARTES";
            this.PARTES.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PARTES.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ID_PARTE
            // 
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.ID_PARTE.DefaultCellStyle = dataGridViewCellStyle3;
            this.ID_PARTE.HeaderText = "ID_PARTE";
            this.ID_PARTE.Name = "ID_PARTE";
            this.ID_PARTE.Visible = false;
            // 
            // C_CLIENTE
            // 
            this.C_CLIENTE.HeaderText = "CLIENTE";
            this.C_CLIENTE.Name = "C_CLIENTE";
            this.C_CLIENTE.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.PAgregar);
            this.panel2.Controls.Add(this.comboJurisdiccion);
            this.panel2.Controls.Add(this.comboNotario);
            this.panel2.Controls.Add(this.comboResumido);
            this.panel2.Controls.Add(this.comboActo);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(5, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(798, 222);
            this.panel2.TabIndex = 74;
            // 
            // PAgregar
            // 
            this.PAgregar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PAgregar.Image = ((System.Drawing.Image)(resources.GetObject("PAgregar.Image")));
            this.PAgregar.Location = new System.Drawing.Point(404, 150);
            this.PAgregar.Name = "PAgregar";
            this.PAgregar.Size = new System.Drawing.Size(16, 16);
            this.PAgregar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PAgregar.TabIndex = 64;
            this.PAgregar.TabStop = false;
            this.PAgregar.Visible = false;
            this.PAgregar.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // PopupMenu
            // 
            this.PopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.altaDeParteToolStripMenuItem,
            this.BorrarP,
            this.Agendado});
            this.PopupMenu.Name = "PopupMenu";
            this.PopupMenu.Size = new System.Drawing.Size(142, 70);
            // 
            // altaDeParteToolStripMenuItem
            // 
            this.altaDeParteToolStripMenuItem.Name = "altaDeParteToolStripMenuItem";
            this.altaDeParteToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.altaDeParteToolStripMenuItem.Text = "Alta de parte";
            this.altaDeParteToolStripMenuItem.Click += new System.EventHandler(this.altaDeParteToolStripMenuItem_Click);
            // 
            // BorrarP
            // 
            this.BorrarP.Name = "BorrarP";
            this.BorrarP.Size = new System.Drawing.Size(141, 22);
            this.BorrarP.Text = "Borrar parte";
            this.BorrarP.Click += new System.EventHandler(this.BorrarP_Click);
            // 
            // Agendado
            // 
            this.Agendado.Name = "Agendado";
            this.Agendado.Size = new System.Drawing.Size(141, 22);
            this.Agendado.Text = "Agendado";
            this.Agendado.Click += new System.EventHandler(this.Agendado_Click);
            // 
            // frmAReducido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(804, 529);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAReducido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datos generales del asunto";
            this.Load += new System.EventHandler(this.frmAReducido_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).EndInit();
            this.PopupMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboNotario;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox PAgregar;
        private System.Windows.Forms.ComboBox comboResumido;
        private System.Windows.Forms.ComboBox comboActo;
        private System.Windows.Forms.ComboBox comboJurisdiccion;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DateTimePicker FECHA;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgPartes;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ContextMenuStrip PopupMenu;
        private System.Windows.Forms.ToolStripMenuItem BorrarP;
        private System.Windows.Forms.ToolStripMenuItem altaDeParteToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn APELLIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRE;
        private System.Windows.Forms.DataGridViewComboBoxColumn PARTES;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_PARTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE;
        private System.Windows.Forms.ToolStripMenuItem Agendado;
    }
}
