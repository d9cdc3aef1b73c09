using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    public partial class frmFormulario : global::System.Windows.Forms.Form
    {
        private global::System.Windows.Forms.ComboBox comboN;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Label lFormularios;
        private global::System.Windows.Forms.ComboBox comboF;
        private global::System.Windows.Forms.DataGridView dtPartes;
        private global::System.Windows.Forms.SplitContainer splitContainer1;
        private global::System.Windows.Forms.ToolStrip toolSalir;
        private global::System.Windows.Forms.ToolStripButton Confirmar;
        private global::System.Windows.Forms.ToolStripButton Imprimir;
        private global::System.Windows.Forms.ToolStripButton Salir;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn SELECCION;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn TIPO;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn PARTE;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn CANTIDAD;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn C_PARTE;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn ID_PARTE;
        private global::System.Windows.Forms.ToolStripDropDownButton Herramientas;
        private global::System.Windows.Forms.ToolStripMenuItem Modificacion;
        private global::System.Windows.Forms.ToolStripButton GenerarWord;
        private global::System.Windows.Forms.DataGridView dgInmueble;
        private global::System.Windows.Forms.DataGridView dtGestores;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn SEL_GESTOR;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn GESTOR;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn APELLIDONOMBRES;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn DNI;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn C_INMUEBLE;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn SEL_INMUEBLE;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn CALLE_N_DEP;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn LOCALIDAD;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn Partido;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn NOMENCLATURA;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn PARTIDA;

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFormulario));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.comboN = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lFormularios = new System.Windows.Forms.Label();
            this.comboF = new System.Windows.Forms.ComboBox();
            this.dtPartes = new System.Windows.Forms.DataGridView();
            this.SELECCION = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TIPO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CANTIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dtGestores = new System.Windows.Forms.DataGridView();
            this.SEL_GESTOR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GESTOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APELLIDONOMBRES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DNI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolSalir = new System.Windows.Forms.ToolStrip();
            this.Imprimir = new System.Windows.Forms.ToolStripButton();
            this.Herramientas = new System.Windows.Forms.ToolStripDropDownButton();
            this.Modificacion = new System.Windows.Forms.ToolStripMenuItem();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.GenerarWord = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dgInmueble = new System.Windows.Forms.DataGridView();
            this.C_INMUEBLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEL_INMUEBLE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CALLE_N_DEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOCALIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Partido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMENCLATURA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTIDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtPartes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGestores)).BeginInit();
            this.toolSalir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInmueble)).BeginInit();
            this.SuspendLayout();
            // 
            // comboN
            // 
            this.comboN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboN.FormattingEnabled = true;
            this.comboN.Location = new System.Drawing.Point(6, 56);
            this.comboN.Name = "comboN";
            this.comboN.Size = new System.Drawing.Size(436, 24);
            this.comboN.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Notario";
            // 
            // lFormularios
            // 
            this.lFormularios.AutoSize = true;
            this.lFormularios.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFormularios.Location = new System.Drawing.Point(3, 82);
            this.lFormularios.Name = "lFormularios";
            this.lFormularios.Size = new System.Drawing.Size(79, 16);
            this.lFormularios.TabIndex = 10;
            this.lFormularios.Text = "Formularios";
            // 
            // comboF
            // 
            this.comboF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboF.FormattingEnabled = true;
            this.comboF.Location = new System.Drawing.Point(6, 101);
            this.comboF.Name = "comboF";
            this.comboF.Size = new System.Drawing.Size(437, 24);
            this.comboF.TabIndex = 12;
            this.comboF.SelectedIndexChanged += new System.EventHandler(this.comboF_SelectedIndexChanged);
            this.comboF.SelectionChangeCommitted += new System.EventHandler(this.comboF_SelectionChangeCommitted);
            // 
            // dtPartes
            // 
            this.dtPartes.AllowUserToAddRows = false;
            this.dtPartes.AllowUserToResizeRows = false;
            this.dtPartes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dtPartes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtPartes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtPartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtPartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SELECCION,
            this.TIPO,
            this.PARTE,
            this.CANTIDAD,
            this.C_PARTE,
            this.ID_PARTE});
            this.dtPartes.Location = new System.Drawing.Point(6, 128);
            this.dtPartes.Name = "dtPartes";
            this.dtPartes.RowHeadersVisible = false;
            this.dtPartes.Size = new System.Drawing.Size(436, 253);
            this.dtPartes.TabIndex = 13;
            this.dtPartes.Visible = false;
            this.dtPartes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtPartes_CellContentClick);
            this.dtPartes.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtPartes_CurrentCellDirtyStateChanged);
            // 
            // SELECCION
            // 
            this.SELECCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SELECCION.HeaderText = "";
            this.SELECCION.Name = "SELECCION";
            this.SELECCION.Width = 5;
            // 
            // TIPO
            // 
            this.TIPO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TIPO.HeaderText = "Tipo";
            this.TIPO.Name = "TIPO";
            this.TIPO.Width = 61;
            // 
            // PARTE
            // 
            this.PARTE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PARTE.FillWeight = 200F;
            this.PARTE.HeaderText = "Parte";
            this.PARTE.Name = "PARTE";
            this.PARTE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PARTE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CANTIDAD
            // 
            this.CANTIDAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = "0";
            this.CANTIDAD.DefaultCellStyle = dataGridViewCellStyle2;
            this.CANTIDAD.HeaderText = "Cantidad";
            this.CANTIDAD.Name = "CANTIDAD";
            this.CANTIDAD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CANTIDAD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CANTIDAD.Width = 68;
            // 
            // C_PARTE
            // 
            this.C_PARTE.HeaderText = "C_PARTE";
            this.C_PARTE.Name = "C_PARTE";
            this.C_PARTE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C_PARTE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C_PARTE.Visible = false;
            // 
            // ID_PARTE
            // 
            this.ID_PARTE.HeaderText = "ID_PARTE";
            this.ID_PARTE.Name = "ID_PARTE";
            this.ID_PARTE.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Panel1.Controls.Add(this.dtGestores);
            this.splitContainer1.Panel1.Controls.Add(this.dtPartes);
            this.splitContainer1.Panel1.Controls.Add(this.toolSalir);
            this.splitContainer1.Panel1.Controls.Add(this.comboF);
            this.splitContainer1.Panel1.Controls.Add(this.lFormularios);
            this.splitContainer1.Panel1.Controls.Add(this.comboN);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgInmueble);
            this.splitContainer1.Size = new System.Drawing.Size(1232, 531);
            this.splitContainer1.SplitterDistance = 445;
            this.splitContainer1.TabIndex = 16;
            // 
            // dtGestores
            // 
            this.dtGestores.AllowUserToAddRows = false;
            this.dtGestores.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dtGestores.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtGestores.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtGestores.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtGestores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtGestores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SEL_GESTOR,
            this.C_CLIENTE,
            this.GESTOR,
            this.APELLIDONOMBRES,
            this.DNI});
            this.dtGestores.Location = new System.Drawing.Point(3, 402);
            this.dtGestores.Name = "dtGestores";
            this.dtGestores.RowHeadersVisible = false;
            this.dtGestores.Size = new System.Drawing.Size(439, 126);
            this.dtGestores.TabIndex = 74;
            this.dtGestores.Visible = false;
            this.dtGestores.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGestores_CellContentClick);
            this.dtGestores.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtGestores_CurrentCellDirtyStateChanged);
            // 
            // SEL_GESTOR
            // 
            this.SEL_GESTOR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SEL_GESTOR.HeaderText = "";
            this.SEL_GESTOR.Name = "SEL_GESTOR";
            this.SEL_GESTOR.Width = 5;
            // 
            // C_CLIENTE
            // 
            this.C_CLIENTE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.C_CLIENTE.FillWeight = 200F;
            this.C_CLIENTE.HeaderText = "C_CLIENTE";
            this.C_CLIENTE.Name = "C_CLIENTE";
            this.C_CLIENTE.ReadOnly = true;
            this.C_CLIENTE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C_CLIENTE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C_CLIENTE.Visible = false;
            // 
            // GESTOR
            // 
            this.GESTOR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GESTOR.HeaderText = "Gestores";
            this.GESTOR.Name = "GESTOR";
            this.GESTOR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GESTOR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // APELLIDONOMBRES
            // 
            this.APELLIDONOMBRES.HeaderText = "APELLIDONOMBRES";
            this.APELLIDONOMBRES.Name = "APELLIDONOMBRES";
            this.APELLIDONOMBRES.Visible = false;
            // 
            // DNI
            // 
            this.DNI.HeaderText = "DNI";
            this.DNI.Name = "DNI";
            this.DNI.Visible = false;
            // 
            // toolSalir
            // 
            this.toolSalir.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolSalir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Imprimir,
            this.Herramientas,
            this.Confirmar,
            this.GenerarWord,
            this.Salir});
            this.toolSalir.Location = new System.Drawing.Point(0, 0);
            this.toolSalir.Name = "toolSalir";
            this.toolSalir.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolSalir.Size = new System.Drawing.Size(445, 39);
            this.toolSalir.TabIndex = 73;
            this.toolSalir.Text = "toolStrip1";
            // 
            // Imprimir
            // 
            this.Imprimir.Image = ((System.Drawing.Image)(resources.GetObject("Imprimir.Image")));
            this.Imprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Imprimir.ImageTransparentColor = System.Drawing.Color.White;
            this.Imprimir.Name = "Imprimir";
            this.Imprimir.Size = new System.Drawing.Size(89, 36);
            this.Imprimir.Text = "Imprimir";
            this.Imprimir.Click += new System.EventHandler(this.Imprimir_Click);
            // 
            // Herramientas
            // 
            this.Herramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Modificacion});
            this.Herramientas.Image = ((System.Drawing.Image)(resources.GetObject("Herramientas.Image")));
            this.Herramientas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Herramientas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Herramientas.Name = "Herramientas";
            this.Herramientas.Size = new System.Drawing.Size(123, 36);
            this.Herramientas.Text = "Herramientas";
            this.Herramientas.Click += new System.EventHandler(this.Herramientas_Click);
            // 
            // Modificacion
            // 
            this.Modificacion.Name = "Modificacion";
            this.Modificacion.Size = new System.Drawing.Size(144, 22);
            this.Modificacion.Text = "Modificación";
            this.Modificacion.Click += new System.EventHandler(this.Modificacion_Click);
            // 
            // Confirmar
            // 
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(108, 36);
            this.Confirmar.Text = "Generar PDF";
            this.Confirmar.Visible = false;
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // GenerarWord
            // 
            this.GenerarWord.Image = ((System.Drawing.Image)(resources.GetObject("GenerarWord.Image")));
            this.GenerarWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.GenerarWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.GenerarWord.Name = "GenerarWord";
            this.GenerarWord.Size = new System.Drawing.Size(116, 36);
            this.GenerarWord.Text = "Generar Word";
            this.GenerarWord.Visible = false;
            this.GenerarWord.Click += new System.EventHandler(this.GenerarWord_Click);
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
            // dgInmueble
            // 
            this.dgInmueble.AllowUserToAddRows = false;
            this.dgInmueble.AllowUserToDeleteRows = false;
            this.dgInmueble.AllowUserToResizeColumns = false;
            this.dgInmueble.AllowUserToResizeRows = false;
            this.dgInmueble.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgInmueble.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgInmueble.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgInmueble.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgInmueble.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgInmueble.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_INMUEBLE,
            this.SEL_INMUEBLE,
            this.CALLE_N_DEP,
            this.LOCALIDAD,
            this.Partido,
            this.NOMENCLATURA,
            this.PARTIDA});
            this.dgInmueble.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgInmueble.GridColor = System.Drawing.SystemColors.Window;
            this.dgInmueble.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgInmueble.Location = new System.Drawing.Point(0, 0);
            this.dgInmueble.MultiSelect = false;
            this.dgInmueble.Name = "dgInmueble";
            this.dgInmueble.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.dgInmueble.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgInmueble.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInmueble.Size = new System.Drawing.Size(783, 531);
            this.dgInmueble.TabIndex = 16;
            this.dgInmueble.Visible = false;
            this.dgInmueble.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgInmueble_CellContentClick);
            this.dgInmueble.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgInmueble_CellValueChanged);
            this.dgInmueble.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgInmueble_CurrentCellDirtyStateChanged);
            // 
            // C_INMUEBLE
            // 
            this.C_INMUEBLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.C_INMUEBLE.HeaderText = "C_INMUEBLE";
            this.C_INMUEBLE.Name = "C_INMUEBLE";
            this.C_INMUEBLE.Visible = false;
            // 
            // SEL_INMUEBLE
            // 
            this.SEL_INMUEBLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SEL_INMUEBLE.HeaderText = "";
            this.SEL_INMUEBLE.Name = "SEL_INMUEBLE";
            this.SEL_INMUEBLE.Width = 5;
            // 
            // CALLE_N_DEP
            // 
            this.CALLE_N_DEP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CALLE_N_DEP.HeaderText = "Calle N° y piso";
            this.CALLE_N_DEP.Name = "CALLE_N_DEP";
            this.CALLE_N_DEP.ReadOnly = true;
            this.CALLE_N_DEP.Width = 111;
            // 
            // LOCALIDAD
            // 
            this.LOCALIDAD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LOCALIDAD.HeaderText = "Localidad";
            this.LOCALIDAD.Name = "LOCALIDAD";
            this.LOCALIDAD.ReadOnly = true;
            this.LOCALIDAD.Width = 86;
            // 
            // Partido
            // 
            this.Partido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Partido.HeaderText = "Partido";
            this.Partido.Name = "Partido";
            this.Partido.ReadOnly = true;
            this.Partido.Width = 71;
            // 
            // NOMENCLATURA
            // 
            this.NOMENCLATURA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NOMENCLATURA.FillWeight = 130F;
            this.NOMENCLATURA.HeaderText = "N.Catastral";
            this.NOMENCLATURA.Name = "NOMENCLATURA";
            this.NOMENCLATURA.ReadOnly = true;
            this.NOMENCLATURA.Width = 92;
            // 
            // PARTIDA
            // 
            this.PARTIDA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PARTIDA.FillWeight = 130F;
            this.PARTIDA.HeaderText = "Partida";
            this.PARTIDA.Name = "PARTIDA";
            this.PARTIDA.ReadOnly = true;
            this.PARTIDA.Width = 71;
            // 
            // frmFormulario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1232, 531);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFormulario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formularios";
            this.Load += new System.EventHandler(this.frmFormulario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtPartes)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtGestores)).EndInit();
            this.toolSalir.ResumeLayout(false);
            this.toolSalir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInmueble)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
