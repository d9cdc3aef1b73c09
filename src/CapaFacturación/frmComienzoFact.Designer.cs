namespace VelsaRa.CapaFacturación
{
    partial class frmComienzoFact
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComienzoFact));
            this.label11 = new System.Windows.Forms.Label();
            this.comboConceptos = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboCondicionDGI = new System.Windows.Forms.ComboBox();
            this.dgPartes = new System.Windows.Forms.DataGridView();
            this.FACTURAR = new System.Windows.Forms.DataGridViewButtonColumn();
            this.FACTURA_C = new System.Windows.Forms.DataGridViewButtonColumn();
            this.FACTURA_A = new System.Windows.Forms.DataGridViewButtonColumn();
            this.FACTURA_B = new System.Windows.Forms.DataGridViewButtonColumn();
            this.APELLIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APYNOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONDICION_DGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CONDICION_DGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FICHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCUMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PORCENTAJE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AGENDAR = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ID_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEXO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PERSONA_FISICA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RBFactura = new System.Windows.Forms.RadioButton();
            this.RBNotaCredito = new System.Windows.Forms.RadioButton();
            this.Comprobante = new System.Windows.Forms.Button();
            this.BCliente = new System.Windows.Forms.ToolStrip();
            this.LPuntoVenta = new System.Windows.Forms.Label();
            this.LConsulta = new System.Windows.Forms.Label();
            this.LFacturado = new System.Windows.Forms.Label();
            this.RBNotaDebito = new System.Windows.Forms.RadioButton();
            this.MClienteExistente = new System.Windows.Forms.ToolStripButton();
            this.MClienteNuevo = new System.Windows.Forms.ToolStripDropDownButton();
            this.MClienteNuevoC = new System.Windows.Forms.ToolStripMenuItem();
            this.MClienteNuevoS = new System.Windows.Forms.ToolStripMenuItem();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).BeginInit();
            this.BCliente.SuspendLayout();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 13);
            this.label11.TabIndex = 59;
            this.label11.Text = "Conceptos a incluir";
            // 
            // comboConceptos
            // 
            this.comboConceptos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboConceptos.FormattingEnabled = true;
            this.comboConceptos.Location = new System.Drawing.Point(13, 102);
            this.comboConceptos.Name = "comboConceptos";
            this.comboConceptos.Size = new System.Drawing.Size(229, 21);
            this.comboConceptos.TabIndex = 60;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(-269, 162);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 68;
            this.label13.Text = "Condición IVA";
            // 
            // comboCondicionDGI
            // 
            this.comboCondicionDGI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCondicionDGI.FormattingEnabled = true;
            this.comboCondicionDGI.Location = new System.Drawing.Point(-265, 176);
            this.comboCondicionDGI.Name = "comboCondicionDGI";
            this.comboCondicionDGI.Size = new System.Drawing.Size(263, 21);
            this.comboCondicionDGI.TabIndex = 61;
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
            this.FACTURAR,
            this.FACTURA_C,
            this.FACTURA_A,
            this.FACTURA_B,
            this.APELLIDO,
            this.NOMBRE,
            this.APYNOM,
            this.CONDICION_DGI,
            this.C_CONDICION_DGI,
            this.PARTES,
            this.FICHA,
            this.DOCUMENTO,
            this.PORCENTAJE,
            this.AGENDAR,
            this.ID_PARTE,
            this.C_PARTE,
            this.C_CLIENTE,
            this.SEXO,
            this.PERSONA_FISICA});
            this.dgPartes.GridColor = System.Drawing.Color.Black;
            this.dgPartes.Location = new System.Drawing.Point(3, 130);
            this.dgPartes.MultiSelect = false;
            this.dgPartes.Name = "dgPartes";
            this.dgPartes.ReadOnly = true;
            this.dgPartes.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgPartes.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPartes.Size = new System.Drawing.Size(1163, 305);
            this.dgPartes.TabIndex = 72;
            this.dgPartes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPartes_CellClick);
            // 
            // FACTURAR
            // 
            this.FACTURAR.HeaderText = "";
            this.FACTURAR.Name = "FACTURAR";
            this.FACTURAR.ReadOnly = true;
            this.FACTURAR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FACTURAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FACTURAR.Text = "A Facturar";
            // 
            // FACTURA_C
            // 
            this.FACTURA_C.HeaderText = "";
            this.FACTURA_C.Name = "FACTURA_C";
            this.FACTURA_C.ReadOnly = true;
            this.FACTURA_C.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FACTURA_C.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FACTURA_C.Visible = false;
            // 
            // FACTURA_A
            // 
            this.FACTURA_A.HeaderText = "";
            this.FACTURA_A.Name = "FACTURA_A";
            this.FACTURA_A.ReadOnly = true;
            this.FACTURA_A.Visible = false;
            // 
            // FACTURA_B
            // 
            this.FACTURA_B.HeaderText = "";
            this.FACTURA_B.Name = "FACTURA_B";
            this.FACTURA_B.ReadOnly = true;
            this.FACTURA_B.Visible = false;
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
            this.NOMBRE.ReadOnly = true;
            this.NOMBRE.Visible = false;
            // 
            // APYNOM
            // 
            this.APYNOM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.APYNOM.HeaderText = "Apellido y nombres";
            this.APYNOM.Name = "APYNOM";
            this.APYNOM.ReadOnly = true;
            this.APYNOM.ToolTipText = "Botón Derecho para borrar o modificar";
            // 
            // CONDICION_DGI
            // 
            this.CONDICION_DGI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CONDICION_DGI.HeaderText = "Condición DGI";
            this.CONDICION_DGI.Name = "CONDICION_DGI";
            this.CONDICION_DGI.ReadOnly = true;
            this.CONDICION_DGI.Width = 111;
            // 
            // C_CONDICION_DGI
            // 
            this.C_CONDICION_DGI.HeaderText = "C_CONDICION_DGI";
            this.C_CONDICION_DGI.Name = "C_CONDICION_DGI";
            this.C_CONDICION_DGI.ReadOnly = true;
            this.C_CONDICION_DGI.Visible = false;
            // 
            // PARTES
            // 
            this.PARTES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PARTES.FillWeight = 150F;
            this.PARTES.HeaderText = "Rol de la parte";
            this.PARTES.Name = "PARTES";
            this.PARTES.ReadOnly = true;
            this.PARTES.Width = 112;
            // 
            // FICHA
            // 
            this.FICHA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.FICHA.HeaderText = "Ficha";
            this.FICHA.Name = "FICHA";
            this.FICHA.ReadOnly = true;
            this.FICHA.Width = 62;
            // 
            // DOCUMENTO
            // 
            this.DOCUMENTO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DOCUMENTO.HeaderText = "Documento";
            this.DOCUMENTO.Name = "DOCUMENTO";
            this.DOCUMENTO.ReadOnly = true;
            this.DOCUMENTO.Width = 96;
            // 
            // PORCENTAJE
            // 
            this.PORCENTAJE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.PORCENTAJE.DefaultCellStyle = dataGridViewCellStyle3;
            this.PORCENTAJE.FillWeight = 50F;
            this.PORCENTAJE.HeaderText = "%";
            this.PORCENTAJE.Name = "PORCENTAJE";
            this.PORCENTAJE.ReadOnly = true;
            this.PORCENTAJE.Width = 43;
            // 
            // AGENDAR
            // 
            this.AGENDAR.HeaderText = "Agenda";
            this.AGENDAR.Name = "AGENDAR";
            this.AGENDAR.ReadOnly = true;
            this.AGENDAR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AGENDAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ID_PARTE
            // 
            this.ID_PARTE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ID_PARTE.HeaderText = "ID_PARTE";
            this.ID_PARTE.Name = "ID_PARTE";
            this.ID_PARTE.ReadOnly = true;
            this.ID_PARTE.Visible = false;
            this.ID_PARTE.Width = 90;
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
            // SEXO
            // 
            this.SEXO.HeaderText = "Sexo";
            this.SEXO.Name = "SEXO";
            this.SEXO.ReadOnly = true;
            this.SEXO.Visible = false;
            // 
            // PERSONA_FISICA
            // 
            this.PERSONA_FISICA.HeaderText = "PERSONA_FISICA";
            this.PERSONA_FISICA.Name = "PERSONA_FISICA";
            this.PERSONA_FISICA.ReadOnly = true;
            this.PERSONA_FISICA.Visible = false;
            // 
            // RBFactura
            // 
            this.RBFactura.AutoSize = true;
            this.RBFactura.Checked = true;
            this.RBFactura.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RBFactura.Location = new System.Drawing.Point(257, 58);
            this.RBFactura.Name = "RBFactura";
            this.RBFactura.Size = new System.Drawing.Size(71, 20);
            this.RBFactura.TabIndex = 73;
            this.RBFactura.TabStop = true;
            this.RBFactura.Text = "Factura";
            this.RBFactura.UseVisualStyleBackColor = true;
            this.RBFactura.Click += new System.EventHandler(this.RBFactura_Click);
            // 
            // RBNotaCredito
            // 
            this.RBNotaCredito.AutoSize = true;
            this.RBNotaCredito.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RBNotaCredito.Location = new System.Drawing.Point(257, 80);
            this.RBNotaCredito.Name = "RBNotaCredito";
            this.RBNotaCredito.Size = new System.Drawing.Size(120, 20);
            this.RBNotaCredito.TabIndex = 74;
            this.RBNotaCredito.Text = "Nota de Crédito";
            this.RBNotaCredito.UseVisualStyleBackColor = true;
            this.RBNotaCredito.Click += new System.EventHandler(this.RBNotaCredito_Click);
            // 
            // Comprobante
            // 
            this.Comprobante.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Comprobante.ForeColor = System.Drawing.Color.Red;
            this.Comprobante.Location = new System.Drawing.Point(383, 84);
            this.Comprobante.Name = "Comprobante";
            this.Comprobante.Size = new System.Drawing.Size(345, 39);
            this.Comprobante.TabIndex = 75;
            this.Comprobante.Text = "Comprobante";
            this.Comprobante.UseVisualStyleBackColor = true;
            this.Comprobante.Click += new System.EventHandler(this.Comprobante_Click);
            // 
            // BCliente
            // 
            this.BCliente.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.BCliente.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BCliente.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MClienteExistente,
            this.MClienteNuevo,
            this.Salir});
            this.BCliente.Location = new System.Drawing.Point(0, 0);
            this.BCliente.Name = "BCliente";
            this.BCliente.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.BCliente.Size = new System.Drawing.Size(1166, 54);
            this.BCliente.TabIndex = 76;
            this.BCliente.Text = "Cliente";
            // 
            // LPuntoVenta
            // 
            this.LPuntoVenta.AutoSize = true;
            this.LPuntoVenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LPuntoVenta.ForeColor = System.Drawing.Color.Red;
            this.LPuntoVenta.Location = new System.Drawing.Point(8, 54);
            this.LPuntoVenta.Name = "LPuntoVenta";
            this.LPuntoVenta.Size = new System.Drawing.Size(57, 20);
            this.LPuntoVenta.TabIndex = 77;
            this.LPuntoVenta.Text = "label1";
            // 
            // LConsulta
            // 
            this.LConsulta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.LConsulta.Location = new System.Drawing.Point(734, 84);
            this.LConsulta.Name = "LConsulta";
            this.LConsulta.Size = new System.Drawing.Size(366, 39);
            this.LConsulta.TabIndex = 78;
            this.LConsulta.Text = "Para generar un comprobante Tipo \"A\" el cliente debe estar agendao. \r\nSi el cliente está agendado, buscarlo y generar el comprobante.\r\n";
            this.LConsulta.Visible = false;
            // 
            // LFacturado
            // 
            this.LFacturado.AutoSize = true;
            this.LFacturado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LFacturado.Location = new System.Drawing.Point(380, 58);
            this.LFacturado.Name = "LFacturado";
            this.LFacturado.Size = new System.Drawing.Size(69, 16);
            this.LFacturado.TabIndex = 79;
            this.LFacturado.Text = "Facturado";
            this.LFacturado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RBNotaDebito
            // 
            this.RBNotaDebito.AutoSize = true;
            this.RBNotaDebito.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RBNotaDebito.Location = new System.Drawing.Point(257, 101);
            this.RBNotaDebito.Name = "RBNotaDebito";
            this.RBNotaDebito.Size = new System.Drawing.Size(117, 20);
            this.RBNotaDebito.TabIndex = 80;
            this.RBNotaDebito.Text = "Nota de Débito";
            this.RBNotaDebito.UseVisualStyleBackColor = true;
            this.RBNotaDebito.Click += new System.EventHandler(this.RBNotaDebito_Click);
            // 
            // MClienteExistente
            // 
            this.MClienteExistente.AutoSize = false;
            this.MClienteExistente.Image = ((System.Drawing.Image)(resources.GetObject("MClienteExistente.Image")));
            this.MClienteExistente.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.MClienteExistente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MClienteExistente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MClienteExistente.Name = "MClienteExistente";
            this.MClienteExistente.Size = new System.Drawing.Size(98, 51);
            this.MClienteExistente.Text = "Cliente Existente";
            this.MClienteExistente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.MClienteExistente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.MClienteExistente.Click += new System.EventHandler(this.MClienteExistente_Click);
            // 
            // MClienteNuevo
            // 
            this.MClienteNuevo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MClienteNuevoC,
            this.MClienteNuevoS});
            this.MClienteNuevo.Image = ((System.Drawing.Image)(resources.GetObject("MClienteNuevo.Image")));
            this.MClienteNuevo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.MClienteNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MClienteNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MClienteNuevo.Name = "MClienteNuevo";
            this.MClienteNuevo.Size = new System.Drawing.Size(95, 51);
            this.MClienteNuevo.Text = "Cliente Nuevo";
            this.MClienteNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.MClienteNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // MClienteNuevoC
            // 
            this.MClienteNuevoC.Name = "MClienteNuevoC";
            this.MClienteNuevoC.Size = new System.Drawing.Size(159, 22);
            this.MClienteNuevoC.Text = "Persona Física";
            this.MClienteNuevoC.Click += new System.EventHandler(this.MClienteNuevoC_Click);
            // 
            // MClienteNuevoS
            // 
            this.MClienteNuevoS.Name = "MClienteNuevoS";
            this.MClienteNuevoS.Size = new System.Drawing.Size(159, 22);
            this.MClienteNuevoS.Text = "Persona Jurídica";
            this.MClienteNuevoS.Click += new System.EventHandler(this.MClienteNuevoS_Click);
            // 
            // Salir
            // 
            this.Salir.AutoSize = false;
            this.Salir.Image = ((System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(95, 51);
            this.Salir.Text = "Salir";
            this.Salir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // frmComienzoFact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1166, 438);
            this.Controls.Add(this.RBNotaDebito);
            this.Controls.Add(this.LFacturado);
            this.Controls.Add(this.LConsulta);
            this.Controls.Add(this.LPuntoVenta);
            this.Controls.Add(this.BCliente);
            this.Controls.Add(this.Comprobante);
            this.Controls.Add(this.RBNotaCredito);
            this.Controls.Add(this.RBFactura);
            this.Controls.Add(this.dgPartes);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.comboCondicionDGI);
            this.Controls.Add(this.comboConceptos);
            this.Controls.Add(this.label11);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComienzoFact";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generación de comprobantes";
            this.Load += new System.EventHandler(this.frmComienzoFact_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPartes)).EndInit();
            this.BCliente.ResumeLayout(false);
            this.BCliente.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboConceptos;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboCondicionDGI;
        private System.Windows.Forms.DataGridView dgPartes;
        private System.Windows.Forms.RadioButton RBFactura;
        private System.Windows.Forms.RadioButton RBNotaCredito;
        private System.Windows.Forms.Button Comprobante;
        private System.Windows.Forms.ToolStrip BCliente;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label LPuntoVenta;
        private System.Windows.Forms.Label LConsulta;
        private System.Windows.Forms.ToolStripButton MClienteExistente;
        private System.Windows.Forms.ToolStripDropDownButton MClienteNuevo;
        private System.Windows.Forms.ToolStripMenuItem MClienteNuevoC;
        private System.Windows.Forms.ToolStripMenuItem MClienteNuevoS;
        private System.Windows.Forms.Label LFacturado;
        private System.Windows.Forms.DataGridViewButtonColumn FACTURAR;
        private System.Windows.Forms.DataGridViewButtonColumn FACTURA_C;
        private System.Windows.Forms.DataGridViewButtonColumn FACTURA_A;
        private System.Windows.Forms.DataGridViewButtonColumn FACTURA_B;
        private System.Windows.Forms.DataGridViewTextBoxColumn APELLIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOMBRE;
        private System.Windows.Forms.DataGridViewTextBoxColumn APYNOM;
        private System.Windows.Forms.DataGridViewTextBoxColumn CONDICION_DGI;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CONDICION_DGI;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTES;
        private System.Windows.Forms.DataGridViewTextBoxColumn FICHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCUMENTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PORCENTAJE;
        private System.Windows.Forms.DataGridViewButtonColumn AGENDAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_PARTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CLIENTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEXO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PERSONA_FISICA;
        private System.Windows.Forms.RadioButton RBNotaDebito;
    }
}
