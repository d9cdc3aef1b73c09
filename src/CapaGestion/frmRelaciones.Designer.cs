namespace VelsaRa.CapaGestion
{
    partial class frmRelaciones
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelaciones));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.ConsultaPartes = new System.Windows.Forms.ToolStripButton();
            this.MenuCasados = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MBorrar = new System.Windows.Forms.ToolStripMenuItem();
            this.MAgendaV1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MAgendaV2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dtPartesV = new System.Windows.Forms.DataGridView();
            this.NUMEROV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PARTE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODIGO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_COD_PARTE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_PARTE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CLIENTE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APELLIDO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRES1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SEXO1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CASADO_CON1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUPCIAS1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ESTADO_CIVIL1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.REGIMEN1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.C_PARTE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODIGO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_COD_PARTE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_PARTE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CLIENTE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APELLIDO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRES2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SEXO2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CASADO_CON2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUPCIAS2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ESTADO_CIVIL2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.REGIMEN2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TEXTOCOMPARECENCIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COMPAREC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtPartesC = new System.Windows.Forms.DataGridView();
            this.NUMERO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_COD_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APELLIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SEXO = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ESTADO_CIVIL = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CASADO_CON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUPCIAS = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.REGIMEN = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.COMPAREC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seleccion = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Relacionar = new System.Windows.Forms.ToolStripMenuItem();
            this.MAgendaC = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgCompa = new System.Windows.Forms.DataGridView();
            this.MenuCompa = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MGenerarComparecencia = new System.Windows.Forms.ToolStripMenuItem();
            this.MAgrandarComparecencia = new System.Windows.Forms.ToolStripMenuItem();
            this.CodigoC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoParte = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C_PARTEC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompaTexto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VerComparecencia = new System.Windows.Forms.DataGridViewButtonColumn();
            this.CompaAbreviada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VerCompaAbreviada = new System.Windows.Forms.DataGridViewButtonColumn();
            this.toolStrip1.SuspendLayout();
            this.MenuCasados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPartesV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPartesC)).BeginInit();
            this.Seleccion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCompa)).BeginInit();
            this.MenuCompa.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Salir,
            this.ConsultaPartes});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1220, 39);
            this.toolStrip1.TabIndex = 87;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Confirmar
            // 
            this.Confirmar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(102, 36);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(69, 36);
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // ConsultaPartes
            // 
            this.ConsultaPartes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConsultaPartes.Image = ((System.Drawing.Image)(resources.GetObject("ConsultaPartes.Image")));
            this.ConsultaPartes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ConsultaPartes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConsultaPartes.Name = "ConsultaPartes";
            this.ConsultaPartes.Size = new System.Drawing.Size(81, 36);
            this.ConsultaPartes.Text = "Partes";
            this.ConsultaPartes.Click += new System.EventHandler(this.ConsultaPartes_Click);
            // 
            // MenuCasados
            // 
            this.MenuCasados.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MBorrar,
            this.MAgendaV1,
            this.MAgendaV2});
            this.MenuCasados.Name = "PopupMenu";
            this.MenuCasados.Size = new System.Drawing.Size(165, 70);
            this.MenuCasados.Text = "Relación";
            // 
            // MBorrar
            // 
            this.MBorrar.Name = "MBorrar";
            this.MBorrar.Size = new System.Drawing.Size(164, 22);
            this.MBorrar.Text = "Disolver Relación";
            this.MBorrar.Click += new System.EventHandler(this.MBorrar_Click);
            // 
            // MAgendaV1
            // 
            this.MAgendaV1.Name = "MAgendaV1";
            this.MAgendaV1.Size = new System.Drawing.Size(164, 22);
            this.MAgendaV1.Text = "AgendaV1";
            this.MAgendaV1.Visible = false;
            this.MAgendaV1.Click += new System.EventHandler(this.MAgendaV1_Click);
            // 
            // MAgendaV2
            // 
            this.MAgendaV2.Name = "MAgendaV2";
            this.MAgendaV2.Size = new System.Drawing.Size(164, 22);
            this.MAgendaV2.Text = "AGendaV2";
            this.MAgendaV2.Visible = false;
            this.MAgendaV2.Click += new System.EventHandler(this.MAgendaV2_Click);
            // 
            // dtPartesV
            // 
            this.dtPartesV.AllowUserToAddRows = false;
            this.dtPartesV.AllowUserToDeleteRows = false;
            this.dtPartesV.AllowUserToResizeColumns = false;
            this.dtPartesV.AllowUserToResizeRows = false;
            this.dtPartesV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtPartesV.BackgroundColor = System.Drawing.Color.White;
            this.dtPartesV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtPartesV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtPartesV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtPartesV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtPartesV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NUMEROV,
            this.C_PARTE1,
            this.CODIGO1,
            this.C_COD_PARTE1,
            this.PARTE1,
            this.ID_PARTE1,
            this.C_CLIENTE1,
            this.APELLIDO1,
            this.NOMBRES1,
            this.Tipo1,
            this.SEXO1,
            this.CASADO_CON1,
            this.NUPCIAS1,
            this.ESTADO_CIVIL1,
            this.REGIMEN1,
            this.C_PARTE2,
            this.CODIGO2,
            this.C_COD_PARTE2,
            this.PARTE2,
            this.ID_PARTE2,
            this.C_CLIENTE2,
            this.APELLIDO2,
            this.NOMBRES2,
            this.Tipo2,
            this.SEXO2,
            this.CASADO_CON2,
            this.NUPCIAS2,
            this.ESTADO_CIVIL2,
            this.REGIMEN2,
            this.TEXTOCOMPARECENCIA,
            this.COMPAREC1});
            this.dtPartesV.ContextMenuStrip = this.MenuCasados;
            this.dtPartesV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtPartesV.GridColor = System.Drawing.Color.Black;
            this.dtPartesV.Location = new System.Drawing.Point(0, 0);
            this.dtPartesV.MultiSelect = false;
            this.dtPartesV.Name = "dtPartesV";
            this.dtPartesV.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dtPartesV.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dtPartesV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtPartesV.Size = new System.Drawing.Size(1220, 140);
            this.dtPartesV.TabIndex = 95;
            this.dtPartesV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtPartesV_CellClick);
            this.dtPartesV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtPartesV_CellContentClick);
            this.dtPartesV.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtPartesV_CurrentCellDirtyStateChanged);
            // 
            // NUMEROV
            // 
            this.NUMEROV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NUMEROV.HeaderText = "N°";
            this.NUMEROV.Name = "NUMEROV";
            this.NUMEROV.Visible = false;
            // 
            // C_PARTE1
            // 
            this.C_PARTE1.HeaderText = "C_PARTE";
            this.C_PARTE1.Name = "C_PARTE1";
            this.C_PARTE1.Visible = false;
            // 
            // CODIGO1
            // 
            this.CODIGO1.HeaderText = "CODIGO1";
            this.CODIGO1.Name = "CODIGO1";
            this.CODIGO1.Visible = false;
            // 
            // C_COD_PARTE1
            // 
            this.C_COD_PARTE1.HeaderText = "C_COD_PARTE1";
            this.C_COD_PARTE1.Name = "C_COD_PARTE1";
            this.C_COD_PARTE1.Visible = false;
            // 
            // PARTE1
            // 
            this.PARTE1.HeaderText = "PARTE";
            this.PARTE1.Name = "PARTE1";
            // 
            // ID_PARTE1
            // 
            this.ID_PARTE1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ID_PARTE1.HeaderText = "ID_PARTE";
            this.ID_PARTE1.Name = "ID_PARTE1";
            this.ID_PARTE1.Visible = false;
            // 
            // C_CLIENTE1
            // 
            this.C_CLIENTE1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.C_CLIENTE1.HeaderText = "C_CLIENTE";
            this.C_CLIENTE1.Name = "C_CLIENTE1";
            this.C_CLIENTE1.Visible = false;
            // 
            // APELLIDO1
            // 
            this.APELLIDO1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.APELLIDO1.HeaderText = "APELLIDO";
            this.APELLIDO1.Name = "APELLIDO1";
            this.APELLIDO1.Width = 88;
            // 
            // NOMBRES1
            // 
            this.NOMBRES1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NOMBRES1.HeaderText = "Nombres";
            this.NOMBRES1.Name = "NOMBRES1";
            this.NOMBRES1.Width = 81;
            // 
            // Tipo1
            // 
            this.Tipo1.HeaderText = "Tipo de Relación";
            this.Tipo1.Name = "Tipo1";
            // 
            // SEXO1
            // 
            this.SEXO1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SEXO1.HeaderText = "Sexo";
            this.SEXO1.Name = "SEXO1";
            this.SEXO1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SEXO1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SEXO1.Width = 58;
            // 
            // CASADO_CON1
            // 
            this.CASADO_CON1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CASADO_CON1.HeaderText = "Agenda Casado con ";
            this.CASADO_CON1.Name = "CASADO_CON1";
            this.CASADO_CON1.Visible = false;
            // 
            // NUPCIAS1
            // 
            this.NUPCIAS1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Blue;
            this.NUPCIAS1.DefaultCellStyle = dataGridViewCellStyle3;
            this.NUPCIAS1.HeaderText = "Nupcias";
            this.NUPCIAS1.Name = "NUPCIAS1";
            this.NUPCIAS1.Width = 56;
            // 
            // ESTADO_CIVIL1
            // 
            this.ESTADO_CIVIL1.HeaderText = "Estado Civil";
            this.ESTADO_CIVIL1.Name = "ESTADO_CIVIL1";
            // 
            // REGIMEN1
            // 
            this.REGIMEN1.HeaderText = "Régimen";
            this.REGIMEN1.Name = "REGIMEN1";
            // 
            // C_PARTE2
            // 
            this.C_PARTE2.HeaderText = "C_PARTE2";
            this.C_PARTE2.Name = "C_PARTE2";
            this.C_PARTE2.Visible = false;
            // 
            // CODIGO2
            // 
            this.CODIGO2.HeaderText = "CODIGO2";
            this.CODIGO2.Name = "CODIGO2";
            this.CODIGO2.Visible = false;
            // 
            // C_COD_PARTE2
            // 
            this.C_COD_PARTE2.HeaderText = "C_COD_PARTE2";
            this.C_COD_PARTE2.Name = "C_COD_PARTE2";
            this.C_COD_PARTE2.Visible = false;
            // 
            // PARTE2
            // 
            this.PARTE2.HeaderText = "PARTE";
            this.PARTE2.Name = "PARTE2";
            this.PARTE2.Visible = false;
            // 
            // ID_PARTE2
            // 
            this.ID_PARTE2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ID_PARTE2.HeaderText = "ID_PARTE2";
            this.ID_PARTE2.Name = "ID_PARTE2";
            this.ID_PARTE2.Visible = false;
            // 
            // C_CLIENTE2
            // 
            this.C_CLIENTE2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.C_CLIENTE2.HeaderText = "C_CLIENTE2";
            this.C_CLIENTE2.Name = "C_CLIENTE2";
            this.C_CLIENTE2.Visible = false;
            // 
            // APELLIDO2
            // 
            this.APELLIDO2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Blue;
            this.APELLIDO2.DefaultCellStyle = dataGridViewCellStyle4;
            this.APELLIDO2.HeaderText = "APELLIDO";
            this.APELLIDO2.Name = "APELLIDO2";
            this.APELLIDO2.ReadOnly = true;
            this.APELLIDO2.ToolTipText = "Botón Derecho para borrar o modificar";
            this.APELLIDO2.Width = 88;
            // 
            // NOMBRES2
            // 
            this.NOMBRES2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Blue;
            this.NOMBRES2.DefaultCellStyle = dataGridViewCellStyle5;
            this.NOMBRES2.HeaderText = "Nombres";
            this.NOMBRES2.Name = "NOMBRES2";
            this.NOMBRES2.Width = 81;
            // 
            // Tipo2
            // 
            this.Tipo2.HeaderText = "Tipo de Relación";
            this.Tipo2.Name = "Tipo2";
            // 
            // SEXO2
            // 
            this.SEXO2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Blue;
            this.SEXO2.DefaultCellStyle = dataGridViewCellStyle6;
            this.SEXO2.HeaderText = "Sexo";
            this.SEXO2.Name = "SEXO2";
            this.SEXO2.Width = 39;
            // 
            // CASADO_CON2
            // 
            this.CASADO_CON2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Blue;
            this.CASADO_CON2.DefaultCellStyle = dataGridViewCellStyle7;
            this.CASADO_CON2.HeaderText = "Agenda Casado con";
            this.CASADO_CON2.Name = "CASADO_CON2";
            this.CASADO_CON2.Visible = false;
            // 
            // NUPCIAS2
            // 
            this.NUPCIAS2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Blue;
            this.NUPCIAS2.DefaultCellStyle = dataGridViewCellStyle8;
            this.NUPCIAS2.HeaderText = "Nupcias";
            this.NUPCIAS2.Name = "NUPCIAS2";
            this.NUPCIAS2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NUPCIAS2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.NUPCIAS2.Width = 75;
            // 
            // ESTADO_CIVIL2
            // 
            this.ESTADO_CIVIL2.HeaderText = "Estado Civil";
            this.ESTADO_CIVIL2.Name = "ESTADO_CIVIL2";
            this.ESTADO_CIVIL2.Visible = false;
            // 
            // REGIMEN2
            // 
            this.REGIMEN2.HeaderText = "Régimen";
            this.REGIMEN2.Name = "REGIMEN2";
            this.REGIMEN2.Visible = false;
            // 
            // TEXTOCOMPARECENCIA
            // 
            this.TEXTOCOMPARECENCIA.HeaderText = "TEXTO COMP.";
            this.TEXTOCOMPARECENCIA.Name = "TEXTOCOMPARECENCIA";
            this.TEXTOCOMPARECENCIA.Visible = false;
            // 
            // COMPAREC1
            // 
            this.COMPAREC1.HeaderText = "COMPAREC1";
            this.COMPAREC1.Name = "COMPAREC1";
            this.COMPAREC1.Visible = false;
            // 
            // dtPartesC
            // 
            this.dtPartesC.AllowUserToAddRows = false;
            this.dtPartesC.AllowUserToDeleteRows = false;
            this.dtPartesC.AllowUserToResizeColumns = false;
            this.dtPartesC.AllowUserToResizeRows = false;
            this.dtPartesC.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtPartesC.BackgroundColor = System.Drawing.Color.White;
            this.dtPartesC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtPartesC.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtPartesC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dtPartesC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtPartesC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NUMERO,
            this.C_PARTE,
            this.PARTE,
            this.ID_PARTE,
            this.CODIGO,
            this.C_COD_PARTE,
            this.C_CLIENTE,
            this.APELLIDO,
            this.NOMBRES,
            this.Tipo,
            this.SEXO,
            this.ESTADO_CIVIL,
            this.CASADO_CON,
            this.NUPCIAS,
            this.REGIMEN,
            this.COMPAREC});
            this.dtPartesC.ContextMenuStrip = this.Seleccion;
            this.dtPartesC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtPartesC.GridColor = System.Drawing.Color.Black;
            this.dtPartesC.Location = new System.Drawing.Point(0, 0);
            this.dtPartesC.Name = "dtPartesC";
            this.dtPartesC.RowHeadersVisible = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.dtPartesC.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dtPartesC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtPartesC.Size = new System.Drawing.Size(1220, 200);
            this.dtPartesC.TabIndex = 88;
            this.dtPartesC.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtPartesC_CellClick);
            this.dtPartesC.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtPartesC_CellContentClick);
            this.dtPartesC.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtPartesC_CurrentCellDirtyStateChanged);
            // 
            // NUMERO
            // 
            this.NUMERO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NUMERO.HeaderText = "N°";
            this.NUMERO.Name = "NUMERO";
            this.NUMERO.Visible = false;
            // 
            // C_PARTE
            // 
            this.C_PARTE.HeaderText = "C_PARTE";
            this.C_PARTE.Name = "C_PARTE";
            this.C_PARTE.Visible = false;
            // 
            // PARTE
            // 
            this.PARTE.HeaderText = "PARTE";
            this.PARTE.Name = "PARTE";
            // 
            // ID_PARTE
            // 
            this.ID_PARTE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ID_PARTE.HeaderText = "ID_PARTE";
            this.ID_PARTE.Name = "ID_PARTE";
            this.ID_PARTE.Visible = false;
            // 
            // CODIGO
            // 
            this.CODIGO.HeaderText = "CODIGO";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.Visible = false;
            // 
            // C_COD_PARTE
            // 
            this.C_COD_PARTE.HeaderText = "C_COD_PARTE";
            this.C_COD_PARTE.Name = "C_COD_PARTE";
            this.C_COD_PARTE.Visible = false;
            // 
            // C_CLIENTE
            // 
            this.C_CLIENTE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.C_CLIENTE.HeaderText = "C_CLIENTE";
            this.C_CLIENTE.Name = "C_CLIENTE";
            this.C_CLIENTE.Visible = false;
            // 
            // APELLIDO
            // 
            this.APELLIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.APELLIDO.HeaderText = "APELLIDO";
            this.APELLIDO.Name = "APELLIDO";
            this.APELLIDO.Width = 88;
            // 
            // NOMBRES
            // 
            this.NOMBRES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NOMBRES.HeaderText = "Nombres";
            this.NOMBRES.Name = "NOMBRES";
            this.NOMBRES.Width = 81;
            // 
            // Tipo
            // 
            this.Tipo.HeaderText = "Tipo de Relación";
            this.Tipo.Name = "Tipo";
            this.Tipo.Visible = false;
            // 
            // SEXO
            // 
            this.SEXO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SEXO.HeaderText = "Sexo";
            this.SEXO.Items.AddRange(new object[] {
            "Masculino",
            "Femenino"});
            this.SEXO.Name = "SEXO";
            this.SEXO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SEXO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SEXO.Width = 58;
            // 
            // ESTADO_CIVIL
            // 
            this.ESTADO_CIVIL.HeaderText = "Estado Civil";
            this.ESTADO_CIVIL.Name = "ESTADO_CIVIL";
            // 
            // CASADO_CON
            // 
            this.CASADO_CON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CASADO_CON.HeaderText = "Agenda Casado con ";
            this.CASADO_CON.Name = "CASADO_CON";
            this.CASADO_CON.Width = 110;
            // 
            // NUPCIAS
            // 
            this.NUPCIAS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Blue;
            this.NUPCIAS.DefaultCellStyle = dataGridViewCellStyle11;
            this.NUPCIAS.HeaderText = "Nupcias";
            this.NUPCIAS.Name = "NUPCIAS";
            this.NUPCIAS.Width = 56;
            // 
            // REGIMEN
            // 
            this.REGIMEN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.REGIMEN.HeaderText = "Régimen";
            this.REGIMEN.Name = "REGIMEN";
            this.REGIMEN.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.REGIMEN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.REGIMEN.Width = 81;
            // 
            // COMPAREC
            // 
            this.COMPAREC.HeaderText = "COMPAREC";
            this.COMPAREC.Name = "COMPAREC";
            this.COMPAREC.Visible = false;
            // 
            // Seleccion
            // 
            this.Seleccion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Relacionar,
            this.MAgendaC});
            this.Seleccion.Name = "PopupMenu";
            this.Seleccion.Size = new System.Drawing.Size(183, 48);
            this.Seleccion.Text = "Borrar Relación";
            // 
            // Relacionar
            // 
            this.Relacionar.Name = "Relacionar";
            this.Relacionar.Size = new System.Drawing.Size(182, 22);
            this.Relacionar.Text = "Relacionar Selección";
            this.Relacionar.Click += new System.EventHandler(this.Relacionar_Click);
            // 
            // MAgendaC
            // 
            this.MAgendaC.Name = "MAgendaC";
            this.MAgendaC.Size = new System.Drawing.Size(182, 22);
            this.MAgendaC.Text = "AgendaC";
            this.MAgendaC.Visible = false;
            this.MAgendaC.Click += new System.EventHandler(this.MAgendaC_Click);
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
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgCompa);
            this.splitContainer1.Size = new System.Drawing.Size(1220, 512);
            this.splitContainer1.SplitterDistance = 344;
            this.splitContainer1.TabIndex = 96;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dtPartesC);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dtPartesV);
            this.splitContainer2.Size = new System.Drawing.Size(1220, 344);
            this.splitContainer2.SplitterDistance = 200;
            this.splitContainer2.TabIndex = 89;
            // 
            // dgCompa
            // 
            this.dgCompa.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dgCompa.AllowUserToAddRows = false;
            this.dgCompa.AllowUserToDeleteRows = false;
            this.dgCompa.AllowUserToResizeColumns = false;
            this.dgCompa.AllowUserToResizeRows = false;
            this.dgCompa.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgCompa.BackgroundColor = System.Drawing.Color.White;
            this.dgCompa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgCompa.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCompa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgCompa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCompa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodigoC,
            this.TipoParte,
            this.C_PARTEC,
            this.CompaTexto,
            this.VerComparecencia,
            this.CompaAbreviada,
            this.VerCompaAbreviada});
            this.dgCompa.ContextMenuStrip = this.MenuCompa;
            this.dgCompa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCompa.GridColor = System.Drawing.Color.Black;
            this.dgCompa.Location = new System.Drawing.Point(0, 0);
            this.dgCompa.Name = "dgCompa";
            this.dgCompa.RowHeadersVisible = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            this.dgCompa.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgCompa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCompa.Size = new System.Drawing.Size(1220, 164);
            this.dgCompa.TabIndex = 89;
            this.dgCompa.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCompa_CellClick);
            this.dgCompa.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCompa_CellContentClick);
            this.dgCompa.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCompa_CellMouseEnter);
            // 
            // MenuCompa
            // 
            this.MenuCompa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MGenerarComparecencia,
            this.MAgrandarComparecencia});
            this.MenuCompa.Name = "PopupMenu";
            this.MenuCompa.Size = new System.Drawing.Size(202, 48);
            this.MenuCompa.Text = "Relación";
            // 
            // MGenerarComparecencia
            // 
            this.MGenerarComparecencia.Name = "MGenerarComparecencia";
            this.MGenerarComparecencia.Size = new System.Drawing.Size(201, 22);
            this.MGenerarComparecencia.Text = "Generar Comparecencia";
            this.MGenerarComparecencia.Click += new System.EventHandler(this.MGenerarComparecencia_Click);
            // 
            // MAgrandarComparecencia
            // 
            this.MAgrandarComparecencia.Name = "MAgrandarComparecencia";
            this.MAgrandarComparecencia.Size = new System.Drawing.Size(201, 22);
            this.MAgrandarComparecencia.Text = "Ver Comparecencia";
            this.MAgrandarComparecencia.Click += new System.EventHandler(this.MAgrandarComparecencia_Click);
            // 
            // CodigoC
            // 
            this.CodigoC.HeaderText = "Codigo";
            this.CodigoC.Name = "CodigoC";
            this.CodigoC.Visible = false;
            // 
            // TipoParte
            // 
            this.TipoParte.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TipoParte.HeaderText = "";
            this.TipoParte.Name = "TipoParte";
            this.TipoParte.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TipoParte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.TipoParte.Width = 5;
            // 
            // C_PARTEC
            // 
            this.C_PARTEC.HeaderText = "C_PARTEC";
            this.C_PARTEC.Name = "C_PARTEC";
            this.C_PARTEC.Visible = false;
            // 
            // CompaTexto
            // 
            this.CompaTexto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CompaTexto.DefaultCellStyle = dataGridViewCellStyle14;
            this.CompaTexto.HeaderText = "Comparecencia";
            this.CompaTexto.Name = "CompaTexto";
            // 
            // VerComparecencia
            // 
            this.VerComparecencia.HeaderText = "";
            this.VerComparecencia.Name = "VerComparecencia";
            // 
            // CompaAbreviada
            // 
            this.CompaAbreviada.HeaderText = "CompaAbreviada";
            this.CompaAbreviada.Name = "CompaAbreviada";
            this.CompaAbreviada.Visible = false;
            // 
            // VerCompaAbreviada
            // 
            this.VerCompaAbreviada.HeaderText = "";
            this.VerCompaAbreviada.Name = "VerCompaAbreviada";
            // 
            // frmRelaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1220, 551);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmRelaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relaciones";
            this.Load += new System.EventHandler(this.frmRelaciones_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.MenuCasados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtPartesV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPartesC)).EndInit();
            this.Seleccion.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCompa)).EndInit();
            this.MenuCompa.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.ContextMenuStrip MenuCasados;
        private System.Windows.Forms.ToolStripMenuItem MBorrar;
        private System.Windows.Forms.DataGridView dtPartesV;
        private System.Windows.Forms.DataGridView dtPartesC;
        private System.Windows.Forms.ContextMenuStrip Seleccion;
        private System.Windows.Forms.ToolStripMenuItem Relacionar;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripMenuItem MAgendaC;
        private System.Windows.Forms.ToolStripMenuItem MAgendaV1;
        private System.Windows.Forms.ToolStripMenuItem MAgendaV2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dgCompa;
        private System.Windows.Forms.ContextMenuStrip MenuCompa;
        private System.Windows.Forms.ToolStripMenuItem MGenerarComparecencia;
        private System.Windows.Forms.ToolStripMenuItem MAgrandarComparecencia;
        private System.Windows.Forms.ToolStripButton ConsultaPartes;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMEROV;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_COD_PARTE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_PARTE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn APELLIDO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRES1;
        private System.Windows.Forms.DataGridViewComboBoxColumn Tipo1;
        private System.Windows.Forms.DataGridViewComboBoxColumn SEXO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CASADO_CON1;
        private System.Windows.Forms.DataGridViewComboBoxColumn NUPCIAS1;
        private System.Windows.Forms.DataGridViewComboBoxColumn ESTADO_CIVIL1;
        private System.Windows.Forms.DataGridViewComboBoxColumn REGIMEN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_COD_PARTE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_PARTE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn APELLIDO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRES2;
        private System.Windows.Forms.DataGridViewComboBoxColumn Tipo2;
        private System.Windows.Forms.DataGridViewComboBoxColumn SEXO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CASADO_CON2;
        private System.Windows.Forms.DataGridViewComboBoxColumn NUPCIAS2;
        private System.Windows.Forms.DataGridViewComboBoxColumn ESTADO_CIVIL2;
        private System.Windows.Forms.DataGridViewComboBoxColumn REGIMEN2;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEXTOCOMPARECENCIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMPAREC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMERO;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_PARTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_COD_PARTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn APELLIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRES;
        private System.Windows.Forms.DataGridViewComboBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewComboBoxColumn SEXO;
        private System.Windows.Forms.DataGridViewComboBoxColumn ESTADO_CIVIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn CASADO_CON;
        private System.Windows.Forms.DataGridViewComboBoxColumn NUPCIAS;
        private System.Windows.Forms.DataGridViewComboBoxColumn REGIMEN;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMPAREC;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodigoC;
        private System.Windows.Forms.DataGridViewButtonColumn TipoParte;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTEC;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompaTexto;
        private System.Windows.Forms.DataGridViewButtonColumn VerComparecencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompaAbreviada;
        private System.Windows.Forms.DataGridViewButtonColumn VerCompaAbreviada;

    }
}
