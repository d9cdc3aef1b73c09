namespace VelsaRa.CapaGestion
{
	/// <summary>
	/// Descripción breve de frmImpuestos_ITI_GAN.
	/// </summary>
	partial class frmImpuestos_ITI_GAN : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton Confirmar;
		private System.Windows.Forms.ToolStripButton Salir;
		private System.Windows.Forms.GroupBox G2;
		private System.Windows.Forms.DataGridView dgPartes;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Button Recalcular;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label LTotal;
		private System.Windows.Forms.DataGridViewCheckBoxColumn SELECCION;
		private System.Windows.Forms.DataGridViewTextBoxColumn APELLIDO;
		private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRE;
		private System.Windows.Forms.DataGridViewTextBoxColumn APYNOM;
		private System.Windows.Forms.DataGridViewTextBoxColumn PARTES;
		private System.Windows.Forms.DataGridViewTextBoxColumn DOCUMENTO;
		private System.Windows.Forms.DataGridViewTextBoxColumn PORCENTAJE;
		private System.Windows.Forms.DataGridViewTextBoxColumn QUEBRADO;
		private System.Windows.Forms.DataGridViewTextBoxColumn IMPUESTO;
		private System.Windows.Forms.DataGridViewTextBoxColumn DOMICILIO;
		private System.Windows.Forms.DataGridViewTextBoxColumn LOCALIDAD;
		private System.Windows.Forms.DataGridViewTextBoxColumn Provincia;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_POSTAL;
		private System.Windows.Forms.DataGridViewButtonColumn AGENDAR;
		private System.Windows.Forms.DataGridViewTextBoxColumn ID_PARTE;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTE;
		private System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE;
		private System.Windows.Forms.DataGridViewTextBoxColumn PERSONA_FISICA;
		private System.Windows.Forms.DataGridViewTextBoxColumn NUMERADOR;
		private System.Windows.Forms.DataGridViewTextBoxColumn DENOMINADOR;

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImpuestos_ITI_GAN));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.label23 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.Confirmar = new System.Windows.Forms.ToolStripButton();
			this.Salir = new System.Windows.Forms.ToolStripButton();
			this.G2 = new System.Windows.Forms.GroupBox();
			this.LTotal = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.Recalcular = new System.Windows.Forms.Button();
			this.dgPartes = new System.Windows.Forms.DataGridView();
			this.SELECCION = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.APELLIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NOMBRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.APYNOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PARTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PORCENTAJE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.QUEBRADO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IMPUESTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DOMICILIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LOCALIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Provincia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_POSTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AGENDAR = new System.Windows.Forms.DataGridViewButtonColumn();
			this.ID_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.C_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PERSONA_FISICA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NUMERADOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DENOMINADOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.toolStrip1.SuspendLayout();
			this.G2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgPartes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label23.Location = new System.Drawing.Point(9, 16);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(144, 16);
			this.label23.TabIndex = 60;
			this.label23.Text = "Monto de la Operación";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(12, 35);
			this.textBox1.MaxLength = 15;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(136, 20);
			this.textBox1.TabIndex = 1;
			this.textBox1.Text = "0";
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			this.textBox1.Validated += new System.EventHandler(this.textBox1_Validated);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label1.Location = new System.Drawing.Point(176, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 16);
			this.label1.TabIndex = 73;
			this.label1.Text = "Porcentaje";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(179, 35);
			this.textBox2.MaxLength = 5;
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(51, 20);
			this.textBox2.TabIndex = 2;
			this.textBox2.Text = "0";
			this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
			this.textBox2.Validated += new System.EventHandler(this.textBox2_Validated);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.label2.Location = new System.Drawing.Point(302, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 16);
			this.label2.TabIndex = 75;
			this.label2.Text = "Impuesto";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(267, 35);
			this.textBox3.MaxLength = 15;
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(98, 20);
			this.textBox3.TabIndex = 3;
			this.textBox3.Text = "0";
			this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
			this.textBox3.Validated += new System.EventHandler(this.textBox3_Validated);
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
			this.toolStrip1.Size = new System.Drawing.Size(1198, 39);
			this.toolStrip1.TabIndex = 79;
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
			// G2
			// 
			this.G2.Controls.Add(this.LTotal);
			this.G2.Controls.Add(this.label6);
			this.G2.Controls.Add(this.Recalcular);
			this.G2.Controls.Add(this.textBox3);
			this.G2.Controls.Add(this.label2);
			this.G2.Controls.Add(this.textBox1);
			this.G2.Controls.Add(this.label23);
			this.G2.Controls.Add(this.textBox2);
			this.G2.Controls.Add(this.label1);
			this.G2.Location = new System.Drawing.Point(3, 3);
			this.G2.Name = "G2";
			this.G2.Size = new System.Drawing.Size(1192, 91);
			this.G2.TabIndex = 87;
			this.G2.TabStop = false;
			this.G2.Text = "IG";
			this.G2.Visible = false;
			// 
			// LTotal
			// 
			this.LTotal.AutoSize = true;
			this.LTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LTotal.Location = new System.Drawing.Point(264, 64);
			this.LTotal.Name = "LTotal";
			this.LTotal.Size = new System.Drawing.Size(158, 16);
			this.LTotal.TabIndex = 78;
			this.LTotal.Text = "Total seleccionado: 0";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(558, 25);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(224, 47);
			this.label6.TabIndex = 77;
			this.label6.Text = "Recuerde  que para calcular el impuesto debe seleccionar y cargar los porcentajes" +
    " de las partes seleccionadas";
			// 
			// Recalcular
			// 
			this.Recalcular.Location = new System.Drawing.Point(395, 25);
			this.Recalcular.Name = "Recalcular";
			this.Recalcular.Size = new System.Drawing.Size(133, 30);
			this.Recalcular.TabIndex = 76;
			this.Recalcular.Text = "Calcular impuesto";
			this.Recalcular.UseVisualStyleBackColor = true;
			this.Recalcular.Click += new System.EventHandler(this.Recalcular_Click);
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
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgPartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgPartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SELECCION,
            this.APELLIDO,
            this.NOMBRE,
            this.APYNOM,
            this.PARTES,
            this.DOCUMENTO,
            this.PORCENTAJE,
            this.QUEBRADO,
            this.IMPUESTO,
            this.DOMICILIO,
            this.LOCALIDAD,
            this.Provincia,
            this.C_POSTAL,
            this.AGENDAR,
            this.ID_PARTE,
            this.C_PARTE,
            this.C_CLIENTE,
            this.PERSONA_FISICA,
            this.NUMERADOR,
            this.DENOMINADOR});
			this.dgPartes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgPartes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgPartes.GridColor = System.Drawing.Color.Black;
			this.dgPartes.Location = new System.Drawing.Point(0, 0);
			this.dgPartes.MultiSelect = false;
			this.dgPartes.Name = "dgPartes";
			this.dgPartes.RowHeadersVisible = false;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			this.dgPartes.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dgPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgPartes.Size = new System.Drawing.Size(1198, 413);
			this.dgPartes.TabIndex = 89;
			this.dgPartes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartes_CellClick);
			this.dgPartes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartes_CellContentClick);
			this.dgPartes.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartes_CellLeave);
			this.dgPartes.CurrentCellChanged += new System.EventHandler(this.dgPartes_CurrentCellChanged);
			this.dgPartes.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgPartes_CurrentCellDirtyStateChanged);
			this.dgPartes.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgPartes_EditingControlShowing);
			// 
			// SELECCION
			// 
			this.SELECCION.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.SELECCION.HeaderText = "";
			this.SELECCION.MinimumWidth = 20;
			this.SELECCION.Name = "SELECCION";
			this.SELECCION.Width = 20;
			// 
			// APELLIDO
			// 
			this.APELLIDO.HeaderText = "APELLIDO";
			this.APELLIDO.Name = "APELLIDO";
			this.APELLIDO.ReadOnly = true;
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
			this.APYNOM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.APYNOM.HeaderText = "Apellido y nombres / Razón Social";
			this.APYNOM.Name = "APYNOM";
			this.APYNOM.ReadOnly = true;
			this.APYNOM.ToolTipText = "Botón Derecho para borrar o modificar";
			// 
			// PARTES
			// 
			this.PARTES.FillWeight = 150F;
			this.PARTES.HeaderText = "Rol de la parte";
			this.PARTES.Name = "PARTES";
			this.PARTES.ReadOnly = true;
			this.PARTES.Width = 200;
			// 
			// DOCUMENTO
			// 
			this.DOCUMENTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.DOCUMENTO.HeaderText = "Documento";
			this.DOCUMENTO.Name = "DOCUMENTO";
			this.DOCUMENTO.ReadOnly = true;
			this.DOCUMENTO.Width = 102;
			// 
			// PORCENTAJE
			// 
			this.PORCENTAJE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.NullValue = "0";
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Blue;
			this.PORCENTAJE.DefaultCellStyle = dataGridViewCellStyle3;
			this.PORCENTAJE.FillWeight = 50F;
			this.PORCENTAJE.HeaderText = "%";
			this.PORCENTAJE.MaxInputLength = 9;
			this.PORCENTAJE.Name = "PORCENTAJE";
			this.PORCENTAJE.ToolTipText = "Se puede modificar";
			this.PORCENTAJE.Width = 45;
			// 
			// QUEBRADO
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.QUEBRADO.DefaultCellStyle = dataGridViewCellStyle4;
			this.QUEBRADO.HeaderText = "Quebrado";
			this.QUEBRADO.Name = "QUEBRADO";
			this.QUEBRADO.ReadOnly = true;
			this.QUEBRADO.Width = 70;
			// 
			// IMPUESTO
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Red;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Red;
			this.IMPUESTO.DefaultCellStyle = dataGridViewCellStyle5;
			this.IMPUESTO.HeaderText = "Impuesto";
			this.IMPUESTO.MaxInputLength = 20;
			this.IMPUESTO.Name = "IMPUESTO";
			this.IMPUESTO.ToolTipText = "Se puede modificar";
			// 
			// DOMICILIO
			// 
			this.DOMICILIO.HeaderText = "Domicilio fiscal";
			this.DOMICILIO.Name = "DOMICILIO";
			this.DOMICILIO.ReadOnly = true;
			// 
			// LOCALIDAD
			// 
			this.LOCALIDAD.HeaderText = "Localidad";
			this.LOCALIDAD.Name = "LOCALIDAD";
			this.LOCALIDAD.ReadOnly = true;
			// 
			// Provincia
			// 
			this.Provincia.HeaderText = "Provincia";
			this.Provincia.Name = "Provincia";
			this.Provincia.ReadOnly = true;
			// 
			// C_POSTAL
			// 
			this.C_POSTAL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.C_POSTAL.HeaderText = "C.Postal";
			this.C_POSTAL.Name = "C_POSTAL";
			this.C_POSTAL.ReadOnly = true;
			this.C_POSTAL.Width = 83;
			// 
			// AGENDAR
			// 
			this.AGENDAR.HeaderText = "Agenda";
			this.AGENDAR.Name = "AGENDAR";
			this.AGENDAR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.AGENDAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// ID_PARTE
			// 
			this.ID_PARTE.HeaderText = "ID_PARTE";
			this.ID_PARTE.Name = "ID_PARTE";
			this.ID_PARTE.ReadOnly = true;
			this.ID_PARTE.Visible = false;
			// 
			// C_PARTE
			// 
			this.C_PARTE.HeaderText = "C_PARTE";
			this.C_PARTE.Name = "C_PARTE";
			this.C_PARTE.ReadOnly = true;
			this.C_PARTE.Visible = false;
			// 
			// C_CLIENTE
			// 
			this.C_CLIENTE.HeaderText = "C_CLIENTE";
			this.C_CLIENTE.Name = "C_CLIENTE";
			this.C_CLIENTE.ReadOnly = true;
			this.C_CLIENTE.Visible = false;
			// 
			// PERSONA_FISICA
			// 
			this.PERSONA_FISICA.HeaderText = "PERSONA_FISICA";
			this.PERSONA_FISICA.Name = "PERSONA_FISICA";
			this.PERSONA_FISICA.ReadOnly = true;
			this.PERSONA_FISICA.Visible = false;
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
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 39);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.G2);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.dgPartes);
			this.splitContainer1.Size = new System.Drawing.Size(1198, 514);
			this.splitContainer1.SplitterDistance = 97;
			this.splitContainer1.TabIndex = 90;
			// 
			// frmImpuestos_ITI_GAN
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1198, 553);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.toolStrip1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmImpuestos_ITI_GAN";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tratamiento impositido";
			this.Load += new System.EventHandler(this.frmImpuestos_ITI_GAN_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.G2.ResumeLayout(false);
			this.G2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgPartes)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private int WC_Asunto = 0;
		private int WC_Cliente = 0;
		private decimal WMONTOTOTAL = 0;
		private int WCODIGO = 0;
	}
}
