namespace VelsaRa.CapaGestion
{
    partial class frmTramites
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Nuevo = new System.Windows.Forms.ToolStripButton();
            this.Grabar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.dtTramites = new System.Windows.Forms.DataGridView();
            this.ID_TRAMITE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRAMITE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NRO_TRAMITE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REFERENCIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GESTOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FREGISTRO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FENTREGA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FDEVOLUCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lTramite = new System.Windows.Forms.Label();
            this.comboTramite = new System.Windows.Forms.ComboBox();
            this.lNroTramite = new System.Windows.Forms.Label();
            this.textNroTramite = new System.Windows.Forms.TextBox();
            this.lGestor = new System.Windows.Forms.Label();
            this.comboGestor = new System.Windows.Forms.ComboBox();
            this.lInmueble = new System.Windows.Forms.Label();
            this.comboInmueble = new System.Windows.Forms.ComboBox();
            this.lParte = new System.Windows.Forms.Label();
            this.comboParte = new System.Windows.Forms.ComboBox();
            this.lFRegistro = new System.Windows.Forms.Label();
            this.FechaRegistro = new System.Windows.Forms.DateTimePicker();
            this.lFEntrega = new System.Windows.Forms.Label();
            this.FechaEntrega = new System.Windows.Forms.DateTimePicker();
            this.lFDevolucion = new System.Windows.Forms.Label();
            this.FechaDevolucion = new System.Windows.Forms.DateTimePicker();
            this.lObservacion = new System.Windows.Forms.Label();
            this.textObservacion = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTramites)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Nuevo,
            this.Grabar,
            this.Borrar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(860, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Nuevo
            // 
            this.Nuevo.Name = "Nuevo";
            this.Nuevo.Text = "&Nuevo";
            this.Nuevo.Click += new System.EventHandler(this.Nuevo_Click);
            // 
            // Grabar
            // 
            this.Grabar.Name = "Grabar";
            this.Grabar.Text = "&Grabar";
            this.Grabar.Click += new System.EventHandler(this.Grabar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Name = "Borrar";
            this.Borrar.Text = "&Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // dtTramites
            // 
            this.dtTramites.AllowUserToAddRows = false;
            this.dtTramites.AllowUserToDeleteRows = false;
            this.dtTramites.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtTramites.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_TRAMITE,
            this.TRAMITE,
            this.NRO_TRAMITE,
            this.REFERENCIA,
            this.GESTOR,
            this.FREGISTRO,
            this.FENTREGA,
            this.FDEVOLUCION});
            this.dtTramites.MultiSelect = false;
            this.dtTramites.ReadOnly = true;
            this.dtTramites.RowHeadersVisible = false;
            this.dtTramites.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtTramites.Location = new System.Drawing.Point(0, 28);
            this.dtTramites.Name = "dtTramites";
            this.dtTramites.Size = new System.Drawing.Size(860, 200);
            this.dtTramites.TabIndex = 1;
            this.dtTramites.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtTramites_CellClick);
            // 
            // ID_TRAMITE
            // 
            this.ID_TRAMITE.HeaderText = "ID";
            this.ID_TRAMITE.Name = "ID_TRAMITE";
            this.ID_TRAMITE.Visible = false;
            // 
            // TRAMITE
            // 
            this.TRAMITE.HeaderText = "Trámite";
            this.TRAMITE.Name = "TRAMITE";
            this.TRAMITE.Width = 170;
            // 
            // NRO_TRAMITE
            // 
            this.NRO_TRAMITE.HeaderText = "N° trámite";
            this.NRO_TRAMITE.Name = "NRO_TRAMITE";
            this.NRO_TRAMITE.Width = 90;
            // 
            // REFERENCIA
            // 
            this.REFERENCIA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.REFERENCIA.HeaderText = "Inmueble / Parte";
            this.REFERENCIA.Name = "REFERENCIA";
            // 
            // GESTOR
            // 
            this.GESTOR.HeaderText = "Gestor";
            this.GESTOR.Name = "GESTOR";
            this.GESTOR.Width = 120;
            // 
            // FREGISTRO
            // 
            this.FREGISTRO.HeaderText = "F.Registro";
            this.FREGISTRO.Name = "FREGISTRO";
            this.FREGISTRO.Width = 80;
            // 
            // FENTREGA
            // 
            this.FENTREGA.HeaderText = "F.Entrega";
            this.FENTREGA.Name = "FENTREGA";
            this.FENTREGA.Width = 80;
            // 
            // FDEVOLUCION
            // 
            this.FDEVOLUCION.HeaderText = "F.Devolución";
            this.FDEVOLUCION.Name = "FDEVOLUCION";
            this.FDEVOLUCION.Width = 85;
            // 
            // lTramite
            // 
            this.lTramite.AutoSize = true;
            this.lTramite.Location = new System.Drawing.Point(10, 240);
            this.lTramite.Name = "lTramite";
            this.lTramite.Text = "Trámite";
            // 
            // comboTramite
            // 
            this.comboTramite.Location = new System.Drawing.Point(100, 237);
            this.comboTramite.Name = "comboTramite";
            this.comboTramite.Size = new System.Drawing.Size(250, 21);
            this.comboTramite.TabIndex = 2;
            this.comboTramite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lNroTramite
            // 
            this.lNroTramite.AutoSize = true;
            this.lNroTramite.Location = new System.Drawing.Point(370, 240);
            this.lNroTramite.Name = "lNroTramite";
            this.lNroTramite.Text = "N° de trámite";
            // 
            // textNroTramite
            // 
            this.textNroTramite.Location = new System.Drawing.Point(460, 237);
            this.textNroTramite.Name = "textNroTramite";
            this.textNroTramite.Size = new System.Drawing.Size(150, 20);
            this.textNroTramite.TabIndex = 3;
            // 
            // lGestor
            // 
            this.lGestor.AutoSize = true;
            this.lGestor.Location = new System.Drawing.Point(10, 270);
            this.lGestor.Name = "lGestor";
            this.lGestor.Text = "Gestor";
            // 
            // comboGestor
            // 
            this.comboGestor.Location = new System.Drawing.Point(100, 267);
            this.comboGestor.Name = "comboGestor";
            this.comboGestor.Size = new System.Drawing.Size(250, 21);
            this.comboGestor.TabIndex = 4;
            this.comboGestor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lInmueble
            // 
            this.lInmueble.AutoSize = true;
            this.lInmueble.Location = new System.Drawing.Point(10, 300);
            this.lInmueble.Name = "lInmueble";
            this.lInmueble.Text = "Inmueble";
            // 
            // comboInmueble
            // 
            this.comboInmueble.Location = new System.Drawing.Point(100, 297);
            this.comboInmueble.Name = "comboInmueble";
            this.comboInmueble.Size = new System.Drawing.Size(250, 21);
            this.comboInmueble.TabIndex = 5;
            this.comboInmueble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lParte
            // 
            this.lParte.AutoSize = true;
            this.lParte.Location = new System.Drawing.Point(370, 300);
            this.lParte.Name = "lParte";
            this.lParte.Text = "Parte";
            // 
            // comboParte
            // 
            this.comboParte.Location = new System.Drawing.Point(460, 297);
            this.comboParte.Name = "comboParte";
            this.comboParte.Size = new System.Drawing.Size(250, 21);
            this.comboParte.TabIndex = 6;
            this.comboParte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lFRegistro
            // 
            this.lFRegistro.AutoSize = true;
            this.lFRegistro.Location = new System.Drawing.Point(10, 330);
            this.lFRegistro.Name = "lFRegistro";
            this.lFRegistro.Text = "F. Registro";
            // 
            // FechaRegistro
            // 
            this.FechaRegistro.Location = new System.Drawing.Point(100, 327);
            this.FechaRegistro.Name = "FechaRegistro";
            this.FechaRegistro.Size = new System.Drawing.Size(110, 20);
            this.FechaRegistro.TabIndex = 7;
            this.FechaRegistro.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaRegistro.ShowCheckBox = true;
            // 
            // lFEntrega
            // 
            this.lFEntrega.AutoSize = true;
            this.lFEntrega.Location = new System.Drawing.Point(230, 330);
            this.lFEntrega.Name = "lFEntrega";
            this.lFEntrega.Text = "F. Entrega";
            // 
            // FechaEntrega
            // 
            this.FechaEntrega.Location = new System.Drawing.Point(300, 327);
            this.FechaEntrega.Name = "FechaEntrega";
            this.FechaEntrega.Size = new System.Drawing.Size(110, 20);
            this.FechaEntrega.TabIndex = 8;
            this.FechaEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaEntrega.ShowCheckBox = true;
            // 
            // lFDevolucion
            // 
            this.lFDevolucion.AutoSize = true;
            this.lFDevolucion.Location = new System.Drawing.Point(430, 330);
            this.lFDevolucion.Name = "lFDevolucion";
            this.lFDevolucion.Text = "F. Devolución";
            // 
            // FechaDevolucion
            // 
            this.FechaDevolucion.Location = new System.Drawing.Point(510, 327);
            this.FechaDevolucion.Name = "FechaDevolucion";
            this.FechaDevolucion.Size = new System.Drawing.Size(110, 20);
            this.FechaDevolucion.TabIndex = 9;
            this.FechaDevolucion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaDevolucion.ShowCheckBox = true;
            // 
            // lObservacion
            // 
            this.lObservacion.AutoSize = true;
            this.lObservacion.Location = new System.Drawing.Point(10, 360);
            this.lObservacion.Name = "lObservacion";
            this.lObservacion.Text = "Observación";
            // 
            // textObservacion
            // 
            this.textObservacion.Location = new System.Drawing.Point(100, 357);
            this.textObservacion.Name = "textObservacion";
            this.textObservacion.Size = new System.Drawing.Size(610, 20);
            this.textObservacion.TabIndex = 10;
            // 
            // frmTramites
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 395);
            this.Controls.Add(this.textObservacion);
            this.Controls.Add(this.lObservacion);
            this.Controls.Add(this.FechaDevolucion);
            this.Controls.Add(this.lFDevolucion);
            this.Controls.Add(this.FechaEntrega);
            this.Controls.Add(this.lFEntrega);
            this.Controls.Add(this.FechaRegistro);
            this.Controls.Add(this.lFRegistro);
            this.Controls.Add(this.comboParte);
            this.Controls.Add(this.lParte);
            this.Controls.Add(this.comboInmueble);
            this.Controls.Add(this.lInmueble);
            this.Controls.Add(this.comboGestor);
            this.Controls.Add(this.lGestor);
            this.Controls.Add(this.textNroTramite);
            this.Controls.Add(this.lNroTramite);
            this.Controls.Add(this.comboTramite);
            this.Controls.Add(this.lTramite);
            this.Controls.Add(this.dtTramites);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmTramites";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trámites";
            this.Load += new System.EventHandler(this.frmTramites_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTramites)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Nuevo;
        private System.Windows.Forms.ToolStripButton Grabar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.DataGridView dtTramites;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_TRAMITE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRAMITE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NRO_TRAMITE;
        private System.Windows.Forms.DataGridViewTextBoxColumn REFERENCIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn GESTOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn FREGISTRO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FENTREGA;
        private System.Windows.Forms.DataGridViewTextBoxColumn FDEVOLUCION;
        private System.Windows.Forms.Label lTramite;
        private System.Windows.Forms.ComboBox comboTramite;
        private System.Windows.Forms.Label lNroTramite;
        private System.Windows.Forms.TextBox textNroTramite;
        private System.Windows.Forms.Label lGestor;
        private System.Windows.Forms.ComboBox comboGestor;
        private System.Windows.Forms.Label lInmueble;
        private System.Windows.Forms.ComboBox comboInmueble;
        private System.Windows.Forms.Label lParte;
        private System.Windows.Forms.ComboBox comboParte;
        private System.Windows.Forms.Label lFRegistro;
        private System.Windows.Forms.DateTimePicker FechaRegistro;
        private System.Windows.Forms.Label lFEntrega;
        private System.Windows.Forms.DateTimePicker FechaEntrega;
        private System.Windows.Forms.Label lFDevolucion;
        private System.Windows.Forms.DateTimePicker FechaDevolucion;
        private System.Windows.Forms.Label lObservacion;
        private System.Windows.Forms.TextBox textObservacion;
    }
}
