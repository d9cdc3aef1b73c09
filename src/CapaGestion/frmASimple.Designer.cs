namespace VelsaRa.CapaGestion
{
    partial class frmASimple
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmASimple));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgPartes = new System.Windows.Forms.DataGridView();
            this.APELLIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APYNOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FICHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PORCENTAJE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QUEBRADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AGENDAR = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEXO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMERADOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DENOMINADOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AParte = new System.Windows.Forms.ToolStripMenuItem();
            this.MParte = new System.Windows.Forms.ToolStripMenuItem();
            this.BParte = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AgregarSellos = new System.Windows.Forms.PictureBox();
            this.PAgregar = new System.Windows.Forms.PictureBox();
            this.PJurisdiccion = new System.Windows.Forms.PictureBox();
            this.comboResumido = new System.Windows.Forms.ComboBox();
            this.comboActo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboJurisdiccion = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboNotario = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelSello = new System.Windows.Forms.Panel();
            this.comboIntermediario = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFecha_Ingreso = new System.Windows.Forms.DateTimePicker();
            this.comboOperador = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.FECHA_INSCRI = new System.Windows.Forms.DateTimePicker();
            this.FEC_DEV = new System.Windows.Forms.DateTimePicker();
            this.FEC_ING_R = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.MOTIVO = new System.Windows.Forms.TextBox();
            this.FEC_INSCRI = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.FECHA = new System.Windows.Forms.DateTimePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.Confirmar = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).BeginInit();
            this.Menu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AgregarSellos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PJurisdiccion)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dgPartes);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.panel4);
            this.splitContainer1.Panel1.Controls.Add(this.panel7);
            this.splitContainer1.Panel2.Controls.Add(this.Confirmar);
            this.splitContainer1.Panel2.Controls.Add(this.Salir);
            this.splitContainer1.Size = new System.Drawing.Size(1172, 510);
            this.splitContainer1.SplitterDistance = 462;
            this.splitContainer1.TabIndex = 0;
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
            this.APYNOM,
            this.PARTES,
            this.FICHA,
            this.DOCUMENTO,
            this.PORCENTAJE,
            this.QUEBRADO,
            this.AGENDAR,
            this.C_PARTE,
            this.C_CLIENTE,
            this.SEXO,
            this.Categoria,
            this.NUMERADOR,
            this.DENOMINADOR});
            this.dgPartes.ContextMenuStrip = this.Menu;
            this.dgPartes.GridColor = System.Drawing.SystemColors.Control;
            this.dgPartes.Location = new System.Drawing.Point(6, 339);
            this.dgPartes.MultiSelect = false;
            this.dgPartes.Name = "dgPartes";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPartes.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgPartes.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.dgPartes.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgPartes.Size = new System.Drawing.Size(1163, 118);
            this.dgPartes.TabIndex = 41;
            this.dgPartes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartes_CellClick);
            this.dgPartes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgPartes_CellFormatting);
            this.dgPartes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgPartes_MouseDown);
            // 
            // APELLIDO
            // 
            this.APELLIDO.HeaderText = "APELLIDO";
            this.APELLIDO.Name = "APELLIDO";
            this.APELLIDO.Visible = false;
            // 
            // NOMBRE
            // 
            this.NOMBRE.HeaderText = "NOMBRE";
            this.NOMBRE.Name = "NOMBRE";
            this.NOMBRE.Visible = false;
            // 
            // APYNOM
            // 
            this.APYNOM.HeaderText = "Apellido y nombres";
            this.APYNOM.Name = "APYNOM";
            this.APYNOM.ToolTipText = "Botón Derecho para borrar o modificar";
            this.APYNOM.Width = 250;
            // 
            // PARTES
            // 
            this.PARTES.FillWeight = 150F;
            this.PARTES.HeaderText = "Rol de la parte";
            this.PARTES.Name = "PARTES";
            this.PARTES.Width = 200;
            // 
            // FICHA
            // 
            this.FICHA.HeaderText = "Ficha";
            this.FICHA.Name = "FICHA";
            // 
            // DOCUMENTO
            // 
            this.DOCUMENTO.HeaderText = "Documento";
            this.DOCUMENTO.Name = "DOCUMENTO";
            this.DOCUMENTO.Width = 150;
            // 
            // PORCENTAJE
            // 
            this.PORCENTAJE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PORCENTAJE.DefaultCellStyle = dataGridViewCellStyle4;
            this.PORCENTAJE.HeaderText = "%";
            this.PORCENTAJE.Name = "PORCENTAJE";
            this.PORCENTAJE.Width = 43;
            // 
            // QUEBRADO
            // 
            this.QUEBRADO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.QUEBRADO.DefaultCellStyle = dataGridViewCellStyle5;
            this.QUEBRADO.HeaderText = "Quebrado";
            this.QUEBRADO.Name = "QUEBRADO";
            this.QUEBRADO.Width = 87;
            // 
            // AGENDAR
            // 
            this.AGENDAR.HeaderText = "Agenda";
            this.AGENDAR.Name = "AGENDAR";
            this.AGENDAR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AGENDAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // C_PARTE
            // 
            this.C_PARTE.HeaderText = "C_PARTE";
            this.C_PARTE.Name = "C_PARTE";
            this.C_PARTE.Visible = false;
            // 
            // C_CLIENTE
            // 
            this.C_CLIENTE.HeaderText = "C_CLIENTE";
            this.C_CLIENTE.Name = "C_CLIENTE";
            this.C_CLIENTE.Visible = false;
            // 
            // SEXO
            // 
            this.SEXO.HeaderText = "Sexo";
            this.SEXO.Name = "SEXO";
            this.SEXO.Visible = false;
            // 
            // Categoria
            // 
            this.Categoria.HeaderText = "Categoria";
            this.Categoria.Name = "Categoria";
            this.Categoria.Visible = false;
            // 
            // NUMERADOR
            // 
            this.NUMERADOR.HeaderText = "NUMERADOR";
            this.NUMERADOR.Name = "NUMERADOR";
            this.NUMERADOR.Visible = false;
            // 
            // DENOMINADOR
            // 
            this.DENOMINADOR.HeaderText = "DENOMINADOR";
            this.DENOMINADOR.Name = "DENOMINADOR";
            this.DENOMINADOR.Visible = false;
            // 
            // Menu
            // 
            this.Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AParte,
            this.MParte,
            this.BParte});
            this.Menu.Name = "contextMenuStrip1";
            this.Menu.Size = new System.Drawing.Size(156, 70);
            // 
            // AParte
            // 
            this.AParte.Name = "AParte";
            this.AParte.Size = new System.Drawing.Size(155, 22);
            this.AParte.Text = "Agregar parte";
            this.AParte.Click += new System.EventHandler(this.AParte_Click);
            // 
            // MParte
            // 
            this.MParte.Name = "MParte";
            this.MParte.Size = new System.Drawing.Size(155, 22);
            this.MParte.Text = "Modificar parte";
            this.MParte.Visible = false;
            this.MParte.Click += new System.EventHandler(this.MParte_Click);
            // 
            // BParte
            // 
            this.BParte.Name = "BParte";
            this.BParte.Size = new System.Drawing.Size(155, 22);
            this.BParte.Text = "Borrar parte";
            this.BParte.Visible = false;
            this.BParte.Click += new System.EventHandler(this.BParte_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.AgregarSellos);
            this.panel1.Controls.Add(this.PAgregar);
            this.panel1.Controls.Add(this.PJurisdiccion);
            this.panel1.Controls.Add(this.comboResumido);
            this.panel1.Controls.Add(this.comboActo);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.comboJurisdiccion);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.comboNotario);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panelSello);
            this.panel1.Controls.Add(this.comboIntermediario);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtFecha_Ingreso);
            this.panel1.Controls.Add(this.comboOperador);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.textBox3);
            this.panel1.Location = new System.Drawing.Point(6, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(742, 328);
            this.panel1.TabIndex = 1;
            // 
            // AgregarSellos
            // 
            this.AgregarSellos.Image = ((System.Drawing.Image)(resources.GetObject("AgregarSellos.Image")));
            this.AgregarSellos.Location = new System.Drawing.Point(609, 169);
            this.AgregarSellos.Name = "AgregarSellos";
            this.AgregarSellos.Size = new System.Drawing.Size(16, 16);
            this.AgregarSellos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AgregarSellos.TabIndex = 66;
            this.AgregarSellos.TabStop = false;
            this.AgregarSellos.Visible = false;
            this.AgregarSellos.Click += new System.EventHandler(this.AgregarSellos_Click);
            // 
            // PAgregar
            // 
            this.PAgregar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PAgregar.Image = ((System.Drawing.Image)(resources.GetObject("PAgregar.Image")));
            this.PAgregar.Location = new System.Drawing.Point(480, 164);
            this.PAgregar.Name = "PAgregar";
            this.PAgregar.Size = new System.Drawing.Size(16, 16);
            this.PAgregar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PAgregar.TabIndex = 65;
            this.PAgregar.TabStop = false;
            this.PAgregar.Visible = false;
            this.PAgregar.Click += new System.EventHandler(this.PAgregar_Click);
            // 
            // PJurisdiccion
            // 
            this.PJurisdiccion.BackColor = System.Drawing.SystemColors.Control;
            this.PJurisdiccion.Image = global::VelsaRa.Properties.Resources.BuenosAires;
            this.PJurisdiccion.Location = new System.Drawing.Point(571, 30);
            this.PJurisdiccion.Name = "PJurisdiccion";
            this.PJurisdiccion.Size = new System.Drawing.Size(135, 87);
            this.PJurisdiccion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PJurisdiccion.TabIndex = 58;
            this.PJurisdiccion.TabStop = false;
            // 
            // comboResumido
            // 
            this.comboResumido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboResumido.FormattingEnabled = true;
            this.comboResumido.Location = new System.Drawing.Point(153, 191);
            this.comboResumido.Name = "comboResumido";
            this.comboResumido.Size = new System.Drawing.Size(321, 21);
            this.comboResumido.Sorted = true;
            this.comboResumido.TabIndex = 6;
            this.comboResumido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboResumido_KeyDown);
            // 
            // comboActo
            // 
            this.comboActo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboActo.FormattingEnabled = true;
            this.comboActo.Location = new System.Drawing.Point(153, 164);
            this.comboActo.Name = "comboActo";
            this.comboActo.Size = new System.Drawing.Size(321, 21);
            this.comboActo.Sorted = true;
            this.comboActo.TabIndex = 5;
            this.comboActo.SelectedIndexChanged += new System.EventHandler(this.comboActo_SelectedIndexChanged);
            this.comboActo.Enter += new System.EventHandler(this.comboActo_Enter);
            this.comboActo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboActo_KeyDown);
            this.comboActo.Validating += new System.ComponentModel.CancelEventHandler(this.comboActo_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(5, 192);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(142, 16);
            this.label11.TabIndex = 57;
            this.label11.Text = "Resumen acto notarial";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.OrangeRed;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(742, 22);
            this.label10.TabIndex = 55;
            this.label10.Text = "Datos generales";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(5, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 16);
            this.label8.TabIndex = 54;
            this.label8.Text = "Jurisdicción";
            // 
            // comboJurisdiccion
            // 
            this.comboJurisdiccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJurisdiccion.FormattingEnabled = true;
            this.comboJurisdiccion.Location = new System.Drawing.Point(117, 52);
            this.comboJurisdiccion.Name = "comboJurisdiccion";
            this.comboJurisdiccion.Size = new System.Drawing.Size(393, 21);
            this.comboJurisdiccion.Sorted = true;
            this.comboJurisdiccion.TabIndex = 3;
            this.comboJurisdiccion.SelectedIndexChanged += new System.EventHandler(this.comboJurisdiccion_SelectedIndexChanged);
            this.comboJurisdiccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboJurisdiccion_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 16);
            this.label3.TabIndex = 52;
            this.label3.Text = "Notario actuante";
            // 
            // comboNotario
            // 
            this.comboNotario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNotario.FormattingEnabled = true;
            this.comboNotario.Location = new System.Drawing.Point(117, 25);
            this.comboNotario.Name = "comboNotario";
            this.comboNotario.Size = new System.Drawing.Size(393, 21);
            this.comboNotario.Sorted = true;
            this.comboNotario.TabIndex = 2;
            this.comboNotario.SelectedValueChanged += new System.EventHandler(this.comboNotario_SelectedValueChanged);
            this.comboNotario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboNotario_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 16);
            this.label1.TabIndex = 40;
            this.label1.Text = "Encabezado / Membrete";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 224);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 16);
            this.label4.TabIndex = 42;
            this.label4.Text = "Operador";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 16);
            this.label2.TabIndex = 41;
            this.label2.Text = "Acto";
            // 
            // panelSello
            // 
            this.panelSello.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelSello.Location = new System.Drawing.Point(513, 167);
            this.panelSello.Name = "panelSello";
            this.panelSello.Size = new System.Drawing.Size(90, 104);
            this.panelSello.TabIndex = 49;
            this.panelSello.Visible = false;
            // 
            // comboIntermediario
            // 
            this.comboIntermediario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIntermediario.FormattingEnabled = true;
            this.comboIntermediario.Location = new System.Drawing.Point(153, 245);
            this.comboIntermediario.Name = "comboIntermediario";
            this.comboIntermediario.Size = new System.Drawing.Size(321, 21);
            this.comboIntermediario.Sorted = true;
            this.comboIntermediario.TabIndex = 8;
            this.comboIntermediario.Visible = false;
            this.comboIntermediario.Enter += new System.EventHandler(this.comboIntermediario_Enter);
            this.comboIntermediario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboIntermediario_KeyDown);
            this.comboIntermediario.Validating += new System.ComponentModel.CancelEventHandler(this.comboIntermediario_Validating);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(509, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(224, 16);
            this.label9.TabIndex = 48;
            this.label9.Text = "Codificación de impuestos de sellos";
            this.label9.Visible = false;
            // 
            // txtFecha_Ingreso
            // 
            this.txtFecha_Ingreso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFecha_Ingreso.Location = new System.Drawing.Point(210, 271);
            this.txtFecha_Ingreso.Name = "txtFecha_Ingreso";
            this.txtFecha_Ingreso.Size = new System.Drawing.Size(79, 20);
            this.txtFecha_Ingreso.TabIndex = 9;
            this.txtFecha_Ingreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFecha_Ingreso_KeyDown);
            // 
            // comboOperador
            // 
            this.comboOperador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOperador.FormattingEnabled = true;
            this.comboOperador.Location = new System.Drawing.Point(153, 218);
            this.comboOperador.Name = "comboOperador";
            this.comboOperador.Size = new System.Drawing.Size(321, 21);
            this.comboOperador.Sorted = true;
            this.comboOperador.TabIndex = 7;
            this.comboOperador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboOperador_KeyDown);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(8, 97);
            this.textBox1.MaxLength = 200;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(502, 48);
            this.textBox1.TabIndex = 4;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 275);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(198, 16);
            this.label6.TabIndex = 45;
            this.label6.Text = "Fecha de ingreso de escribanía";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(6, 302);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 16);
            this.label7.TabIndex = 47;
            this.label7.Text = "Carpeta";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(210, 297);
            this.textBox3.MaxLength = 10;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(79, 20);
            this.textBox3.TabIndex = 10;
            this.textBox3.Text = "0";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.FECHA_INSCRI);
            this.panel4.Controls.Add(this.FEC_DEV);
            this.panel4.Controls.Add(this.FEC_ING_R);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.textBox6);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.MOTIVO);
            this.panel4.Controls.Add(this.FEC_INSCRI);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Location = new System.Drawing.Point(754, 143);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(415, 190);
            this.panel4.TabIndex = 30;
            // 
            // FECHA_INSCRI
            // 
            this.FECHA_INSCRI.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FECHA_INSCRI.Location = new System.Drawing.Point(147, 133);
            this.FECHA_INSCRI.Name = "FECHA_INSCRI";
            this.FECHA_INSCRI.ShowCheckBox = true;
            this.FECHA_INSCRI.Size = new System.Drawing.Size(121, 20);
            this.FECHA_INSCRI.TabIndex = 34;
            this.FECHA_INSCRI.ValueChanged += new System.EventHandler(this.FECHA_INSCRI_ValueChanged);
            this.FECHA_INSCRI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FECHA_INSCRI_KeyDown);
            // 
            // FEC_DEV
            // 
            this.FEC_DEV.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FEC_DEV.Location = new System.Drawing.Point(147, 54);
            this.FEC_DEV.Name = "FEC_DEV";
            this.FEC_DEV.ShowCheckBox = true;
            this.FEC_DEV.Size = new System.Drawing.Size(121, 20);
            this.FEC_DEV.TabIndex = 32;
            this.FEC_DEV.ValueChanged += new System.EventHandler(this.FEC_DEV_ValueChanged);
            this.FEC_DEV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEC_DEV_KeyDown);
            // 
            // FEC_ING_R
            // 
            this.FEC_ING_R.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FEC_ING_R.Location = new System.Drawing.Point(147, 28);
            this.FEC_ING_R.Name = "FEC_ING_R";
            this.FEC_ING_R.ShowCheckBox = true;
            this.FEC_ING_R.Size = new System.Drawing.Size(121, 20);
            this.FEC_ING_R.TabIndex = 31;
            this.FEC_ING_R.ValueChanged += new System.EventHandler(this.FEC_ING_R_ValueChanged);
            this.FEC_ING_R.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FEC_ING_R_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(7, 167);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(124, 16);
            this.label12.TabIndex = 43;
            this.label12.Text = "N° de entrada R.P.I.";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(147, 163);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(160, 20);
            this.textBox6.TabIndex = 35;
            this.textBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox6_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(7, 86);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(136, 16);
            this.label24.TabIndex = 36;
            this.label24.Text = "Motivo de devolución";
            // 
            // MOTIVO
            // 
            this.MOTIVO.Location = new System.Drawing.Point(10, 107);
            this.MOTIVO.MaxLength = 50;
            this.MOTIVO.Name = "MOTIVO";
            this.MOTIVO.Size = new System.Drawing.Size(388, 20);
            this.MOTIVO.TabIndex = 33;
            this.MOTIVO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MOTIVO_KeyDown);
            // 
            // FEC_INSCRI
            // 
            this.FEC_INSCRI.AutoSize = true;
            this.FEC_INSCRI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FEC_INSCRI.Location = new System.Drawing.Point(7, 137);
            this.FEC_INSCRI.Name = "FEC_INSCRI";
            this.FEC_INSCRI.Size = new System.Drawing.Size(132, 16);
            this.FEC_INSCRI.TabIndex = 26;
            this.FEC_INSCRI.Text = "Fecha de inscripción";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(7, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(134, 16);
            this.label13.TabIndex = 25;
            this.label13.Text = "Fecha de devolución";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(7, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 16);
            this.label14.TabIndex = 24;
            this.label14.Text = "Ingreso de registro";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.OrangeRed;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(415, 22);
            this.label15.TabIndex = 23;
            this.label15.Text = "Post escritura";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.panel7.Location = new System.Drawing.Point(754, 62);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(415, 74);
            this.panel7.TabIndex = 20;
            // 
            // FECHA
            // 
            this.FECHA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FECHA.Location = new System.Drawing.Point(12, 47);
            this.FECHA.Name = "FECHA";
            this.FECHA.ShowCheckBox = true;
            this.FECHA.Size = new System.Drawing.Size(115, 20);
            this.FECHA.TabIndex = 21;
            this.FECHA.ValueChanged += new System.EventHandler(this.FECHA_ValueChanged);
            this.FECHA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FECHA_KeyDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(339, 26);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(69, 16);
            this.label23.TabIndex = 37;
            this.label23.Text = "N° de folio";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(342, 47);
            this.textBox5.MaxLength = 10;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(56, 20);
            this.textBox5.TabIndex = 23;
            this.textBox5.Text = "0";
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox5_KeyDown);
            this.textBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(236, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 16);
            this.label18.TabIndex = 35;
            this.label18.Text = "N° de Escritura";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(239, 47);
            this.textBox4.MaxLength = 10;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(56, 20);
            this.textBox4.TabIndex = 22;
            this.textBox4.Text = "0";
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
            this.textBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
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
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(415, 22);
            this.label22.TabIndex = 23;
            this.label22.Text = "Escritura";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Confirmar
            // 
            this.Confirmar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Confirmar.Location = new System.Drawing.Point(373, 11);
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(198, 28);
            this.Confirmar.TabIndex = 50;
            this.Confirmar.Text = "&Confirmar asunto";
            this.Confirmar.UseVisualStyleBackColor = true;
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Salir
            // 
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Salir.Location = new System.Drawing.Point(602, 11);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(198, 28);
            this.Salir.TabIndex = 51;
            this.Salir.Text = "&Cancelar asunto";
            this.Salir.UseVisualStyleBackColor = true;
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(9, 246);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(105, 20);
            this.checkBox1.TabIndex = 67;
            this.checkBox1.Text = "Intermediario";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // frmASimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1172, 510);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmASimple";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asuntos simples";
            this.Load += new System.EventHandler(this.frmASimple_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).EndInit();
            this.Menu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AgregarSellos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PJurisdiccion)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboJurisdiccion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboNotario;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelSello;
        private System.Windows.Forms.ComboBox comboIntermediario;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker txtFecha_Ingreso;
        private System.Windows.Forms.ComboBox comboOperador;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DateTimePicker FECHA;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DateTimePicker FECHA_INSCRI;
        private System.Windows.Forms.DateTimePicker FEC_DEV;
        private System.Windows.Forms.DateTimePicker FEC_ING_R;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox MOTIVO;
        private System.Windows.Forms.Label FEC_INSCRI;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox PJurisdiccion;
        private System.Windows.Forms.Button Confirmar;
        private System.Windows.Forms.Button Salir;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboActo;
        private System.Windows.Forms.ComboBox comboResumido;
        private System.Windows.Forms.PictureBox PAgregar;
        private System.Windows.Forms.DataGridView dgPartes;
        private System.Windows.Forms.PictureBox AgregarSellos;
        private System.Windows.Forms.DataGridViewTextBoxColumn APELLIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRE;
        private System.Windows.Forms.DataGridViewTextBoxColumn APYNOM;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTES;
        private System.Windows.Forms.DataGridViewTextBoxColumn FICHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PORCENTAJE;
        private System.Windows.Forms.DataGridViewTextBoxColumn QUEBRADO;
        private System.Windows.Forms.DataGridViewButtonColumn AGENDAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEXO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Categoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMERADOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn DENOMINADOR;
        private new System.Windows.Forms.ContextMenuStrip Menu;
        private System.Windows.Forms.ToolStripMenuItem AParte;
        private System.Windows.Forms.ToolStripMenuItem MParte;
        private System.Windows.Forms.ToolStripMenuItem BParte;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
