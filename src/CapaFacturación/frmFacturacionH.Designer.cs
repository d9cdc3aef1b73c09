namespace VelsaRa.CapaFacturación
{
    partial class frmFacturacionH
    {
        /// <summary>
        /// Variable del diseñador requerida.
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
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmFacturacionH));
            this.checkUnidadMedida = new global::System.Windows.Forms.CheckBox();
            this.checkCantidad = new global::System.Windows.Forms.CheckBox();
            this.checkCodigo = new global::System.Windows.Forms.CheckBox();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.checkBonificacion = new global::System.Windows.Forms.CheckBox();
            this.ImagenLogo = new global::System.Windows.Forms.ToolStrip();
            this.Confirmar = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.Salir = new global::System.Windows.Forms.ToolStripButton();
            this.LMensaje = new global::System.Windows.Forms.ToolStripLabel();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.label15 = new global::System.Windows.Forms.Label();
            this.BuscarCP = new global::System.Windows.Forms.PictureBox();
            this.textTELEFONOS = new global::System.Windows.Forms.TextBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.label4 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label6 = new global::System.Windows.Forms.Label();
            this.textPARTIDO = new global::System.Windows.Forms.TextBox();
            this.textLOCALIDAD = new global::System.Windows.Forms.TextBox();
            this.textPOSTAL = new global::System.Windows.Forms.TextBox();
            this.textDIRECCION = new global::System.Windows.Forms.TextBox();
            this.comboBox1 = new global::System.Windows.Forms.ComboBox();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.label20 = new global::System.Windows.Forms.Label();
            this.textCLAVE = new global::System.Windows.Forms.TextBox();
            this.label19 = new global::System.Windows.Forms.Label();
            this.textLICENCIA = new global::System.Windows.Forms.TextBox();
            this.PIDE_CAE = new global::System.Windows.Forms.CheckBox();
            this.LCopias = new global::System.Windows.Forms.Label();
            this.comboCopias = new global::System.Windows.Forms.ComboBox();
            this.OCompR = new global::System.Windows.Forms.RadioButton();
            this.OCompF = new global::System.Windows.Forms.RadioButton();
            this.label16 = new global::System.Windows.Forms.Label();
            this.textFECHA_INICIO = new global::System.Windows.Forms.DateTimePicker();
            this.button1 = new global::System.Windows.Forms.Button();
            this.label1 = new global::System.Windows.Forms.Label();
            this.textFECHA_VTO = new global::System.Windows.Forms.DateTimePicker();
            this.label12 = new global::System.Windows.Forms.Label();
            this.label13 = new global::System.Windows.Forms.Label();
            this.comboConceptos = new global::System.Windows.Forms.ComboBox();
            this.comboCondicionDGI = new global::System.Windows.Forms.ComboBox();
            this.label8 = new global::System.Windows.Forms.Label();
            this.textPFX = new global::System.Windows.Forms.TextBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.textPUNTO = new global::System.Windows.Forms.TextBox();
            this.label14 = new global::System.Windows.Forms.Label();
            this.comboDocumento = new global::System.Windows.Forms.ComboBox();
            this.textDOCUMENTO = new global::System.Windows.Forms.TextBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.textCANTIDAD = new global::System.Windows.Forms.TextBox();
            this.comboUNIDAD = new global::System.Windows.Forms.ComboBox();
            this.label10 = new global::System.Windows.Forms.Label();
            this.label11 = new global::System.Windows.Forms.Label();
            this.textRAZON_SOCIAL = new global::System.Windows.Forms.TextBox();
            this.groupBox4 = new global::System.Windows.Forms.GroupBox();
            this.BuscarIzuierda = new global::System.Windows.Forms.Button();
            this.Cabecera_Izquierda = new global::System.Windows.Forms.PictureBox();
            this.label17 = new global::System.Windows.Forms.Label();
            this.groupBox6 = new global::System.Windows.Forms.GroupBox();
            this.DGUsuarios = new global::System.Windows.Forms.DataGridView();
            this.SELECCIONU = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.USUARIOS = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_USUARIO = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGNotarios = new global::System.Windows.Forms.DataGridView();
            this.SELECCION = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NOTARIOS = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_NOTARIO = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new global::System.Windows.Forms.GroupBox();
            this.openFileDialog1 = new global::System.Windows.Forms.OpenFileDialog();
            this.label21 = new global::System.Windows.Forms.Label();
            this.textIIBB = new global::System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.ImagenLogo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.BuscarCP)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.Cabecera_Izquierda)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.DGUsuarios)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DGNotarios)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkUnidadMedida
            // 
            this.checkUnidadMedida.AutoSize = true;
            this.checkUnidadMedida.Location = new global::System.Drawing.Point(9, 71);
            this.checkUnidadMedida.Name = "checkUnidadMedida";
            this.checkUnidadMedida.Size = new global::System.Drawing.Size(97, 17);
            this.checkUnidadMedida.TabIndex = 22;
            this.checkUnidadMedida.Text = "Unidad medida";
            this.checkUnidadMedida.UseVisualStyleBackColor = true;
            this.checkUnidadMedida.Visible = false;
            // 
            // checkCantidad
            // 
            this.checkCantidad.AutoSize = true;
            this.checkCantidad.Location = new global::System.Drawing.Point(9, 94);
            this.checkCantidad.Name = "checkCantidad";
            this.checkCantidad.Size = new global::System.Drawing.Size(68, 17);
            this.checkCantidad.TabIndex = 23;
            this.checkCantidad.Text = "Cantidad";
            this.checkCantidad.UseVisualStyleBackColor = true;
            this.checkCantidad.Visible = false;
            // 
            // checkCodigo
            // 
            this.checkCodigo.AutoSize = true;
            this.checkCodigo.Location = new global::System.Drawing.Point(9, 25);
            this.checkCodigo.Name = "checkCodigo";
            this.checkCodigo.Size = new global::System.Drawing.Size(59, 17);
            this.checkCodigo.TabIndex = 21;
            this.checkCodigo.Text = "Código";
            this.checkCodigo.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBonificacion);
            this.groupBox1.Controls.Add(this.checkCodigo);
            this.groupBox1.Controls.Add(this.checkCantidad);
            this.groupBox1.Controls.Add(this.checkUnidadMedida);
            this.groupBox1.Location = new global::System.Drawing.Point(710, 352);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(130, 118);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pedír";
            // 
            // checkBonificacion
            // 
            this.checkBonificacion.AutoSize = true;
            this.checkBonificacion.Location = new global::System.Drawing.Point(9, 48);
            this.checkBonificacion.Name = "checkBonificacion";
            this.checkBonificacion.Size = new global::System.Drawing.Size(84, 17);
            this.checkBonificacion.TabIndex = 24;
            this.checkBonificacion.Text = "Bonificación";
            this.checkBonificacion.UseVisualStyleBackColor = true;
            // 
            // ImagenLogo
            // 
            this.ImagenLogo.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ImagenLogo.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.toolStripSeparator1,
            this.Salir,
            this.LMensaje});
            this.ImagenLogo.Location = new global::System.Drawing.Point(0, 0);
            this.ImagenLogo.Name = "ImagenLogo";
            this.ImagenLogo.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ImagenLogo.Size = new global::System.Drawing.Size(1020, 56);
            this.ImagenLogo.TabIndex = 6;
            this.ImagenLogo.Text = "toolStrip1";
            this.ImagenLogo.ItemClicked += new global::System.Windows.Forms.ToolStripItemClickedEventHandler(this.ImagenLogo_ItemClicked);
            // 
            // Confirmar
            // 
            this.Confirmar.AutoSize = false;
            this.Confirmar.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Confirmar.Image = ((global::System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new global::System.Drawing.Size(100, 53);
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Confirmar.Click += new global::System.EventHandler(this.Confirmar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(6, 56);
            this.toolStripSeparator1.Visible = false;
            // 
            // Salir
            // 
            this.Salir.AutoSize = false;
            this.Salir.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Salir.Image = ((global::System.Drawing.Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new global::System.Drawing.Size(100, 53);
            this.Salir.Text = "Salir";
            this.Salir.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Salir.Click += new global::System.EventHandler(this.Salir_Click);
            // 
            // LMensaje
            // 
            this.LMensaje.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LMensaje.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LMensaje.ForeColor = global::System.Drawing.Color.Red;
            this.LMensaje.Image = ((global::System.Drawing.Image)(resources.GetObject("LMensaje.Image")));
            this.LMensaje.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.LMensaje.Name = "LMensaje";
            this.LMensaje.Size = new global::System.Drawing.Size(505, 53);
            this.LMensaje.Text = "Hay facturas asociadas a este punto de venta. NO se puede dar de baja.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.BuscarCP);
            this.groupBox2.Controls.Add(this.textTELEFONOS);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textPARTIDO);
            this.groupBox2.Controls.Add(this.textLOCALIDAD);
            this.groupBox2.Controls.Add(this.textPOSTAL);
            this.groupBox2.Controls.Add(this.textDIRECCION);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Location = new global::System.Drawing.Point(6, 99);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(427, 255);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dirección Facturación";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new global::System.Drawing.Point(6, 198);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(54, 13);
            this.label15.TabIndex = 57;
            this.label15.Text = "Teléfonos";
            // 
            // BuscarCP
            // 
            this.BuscarCP.Image = ((global::System.Drawing.Image)(resources.GetObject("BuscarCP.Image")));
            this.BuscarCP.Location = new global::System.Drawing.Point(391, 172);
            this.BuscarCP.Name = "BuscarCP";
            this.BuscarCP.Size = new global::System.Drawing.Size(18, 20);
            this.BuscarCP.TabIndex = 23;
            this.BuscarCP.TabStop = false;
            this.BuscarCP.Click += new global::System.EventHandler(this.BuscarCP_Click);
            // 
            // textTELEFONOS
            // 
            this.textTELEFONOS.Location = new global::System.Drawing.Point(9, 214);
            this.textTELEFONOS.MaxLength = 50;
            this.textTELEFONOS.Name = "textTELEFONOS";
            this.textTELEFONOS.Size = new global::System.Drawing.Size(398, 20);
            this.textTELEFONOS.TabIndex = 11;
            this.textTELEFONOS.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textTELEFONOS_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(7, 156);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(51, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Provincia";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(7, 111);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(40, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Partido";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(6, 67);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(53, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Localidad";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(309, 156);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(72, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Código Postal";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(6, 27);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(52, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Dirección";
            // 
            // textPARTIDO
            // 
            this.textPARTIDO.Location = new global::System.Drawing.Point(10, 127);
            this.textPARTIDO.MaxLength = 50;
            this.textPARTIDO.Name = "textPARTIDO";
            this.textPARTIDO.Size = new global::System.Drawing.Size(398, 20);
            this.textPARTIDO.TabIndex = 8;
            this.textPARTIDO.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textPARTIDO_KeyPress);
            // 
            // textLOCALIDAD
            // 
            this.textLOCALIDAD.Location = new global::System.Drawing.Point(9, 83);
            this.textLOCALIDAD.MaxLength = 50;
            this.textLOCALIDAD.Name = "textLOCALIDAD";
            this.textLOCALIDAD.Size = new global::System.Drawing.Size(398, 20);
            this.textLOCALIDAD.TabIndex = 7;
            this.textLOCALIDAD.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textLOCALIDAD_KeyPress);
            // 
            // textPOSTAL
            // 
            this.textPOSTAL.Location = new global::System.Drawing.Point(309, 172);
            this.textPOSTAL.MaxLength = 10;
            this.textPOSTAL.Name = "textPOSTAL";
            this.textPOSTAL.Size = new global::System.Drawing.Size(72, 20);
            this.textPOSTAL.TabIndex = 10;
            this.textPOSTAL.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textPOSTAL_KeyPress);
            // 
            // textDIRECCION
            // 
            this.textDIRECCION.Location = new global::System.Drawing.Point(9, 43);
            this.textDIRECCION.MaxLength = 100;
            this.textDIRECCION.Name = "textDIRECCION";
            this.textDIRECCION.Size = new global::System.Drawing.Size(398, 20);
            this.textDIRECCION.TabIndex = 6;
            this.textDIRECCION.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textDIRECCION_KeyPress);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 13;
            this.comboBox1.Location = new global::System.Drawing.Point(10, 172);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new global::System.Drawing.Size(274, 21);
            this.comboBox1.TabIndex = 9;
            this.comboBox1.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textIIBB);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.textCLAVE);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.textLICENCIA);
            this.groupBox3.Controls.Add(this.PIDE_CAE);
            this.groupBox3.Controls.Add(this.LCopias);
            this.groupBox3.Controls.Add(this.comboCopias);
            this.groupBox3.Controls.Add(this.OCompR);
            this.groupBox3.Controls.Add(this.OCompF);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.textFECHA_INICIO);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.textFECHA_VTO);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.comboConceptos);
            this.groupBox3.Controls.Add(this.comboCondicionDGI);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.textPFX);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.textPUNTO);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.comboDocumento);
            this.groupBox3.Controls.Add(this.textDOCUMENTO);
            this.groupBox3.Location = new global::System.Drawing.Point(442, 174);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new global::System.Drawing.Size(260, 394);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Datos AFIP";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new global::System.Drawing.Point(12, 327);
            this.label20.Name = "label20";
            this.label20.Size = new global::System.Drawing.Size(34, 13);
            this.label20.TabIndex = 64;
            this.label20.Text = "Clave";
            // 
            // textCLAVE
            // 
            this.textCLAVE.Location = new global::System.Drawing.Point(12, 343);
            this.textCLAVE.Name = "textCLAVE";
            this.textCLAVE.Size = new global::System.Drawing.Size(107, 20);
            this.textCLAVE.TabIndex = 53;
            this.textCLAVE.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textCLAVE_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new global::System.Drawing.Point(128, 288);
            this.label19.Name = "label19";
            this.label19.Size = new global::System.Drawing.Size(47, 13);
            this.label19.TabIndex = 62;
            this.label19.Text = "Licencia";
            // 
            // textLICENCIA
            // 
            this.textLICENCIA.Location = new global::System.Drawing.Point(130, 304);
            this.textLICENCIA.Name = "textLICENCIA";
            this.textLICENCIA.Size = new global::System.Drawing.Size(107, 20);
            this.textLICENCIA.TabIndex = 52;
            this.textLICENCIA.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textLICENCIA_KeyPress);
            // 
            // PIDE_CAE
            // 
            this.PIDE_CAE.AutoSize = true;
            this.PIDE_CAE.Location = new global::System.Drawing.Point(114, 264);
            this.PIDE_CAE.Name = "PIDE_CAE";
            this.PIDE_CAE.Size = new global::System.Drawing.Size(122, 17);
            this.PIDE_CAE.TabIndex = 61;
            this.PIDE_CAE.Text = "Pide CAE en factura";
            this.PIDE_CAE.UseVisualStyleBackColor = true;
            // 
            // LCopias
            // 
            this.LCopias.AutoSize = true;
            this.LCopias.Location = new global::System.Drawing.Point(12, 52);
            this.LCopias.Name = "LCopias";
            this.LCopias.Size = new global::System.Drawing.Size(136, 13);
            this.LCopias.TabIndex = 60;
            this.LCopias.Text = "Cant. copias comprobantes";
            // 
            // comboCopias
            // 
            this.comboCopias.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCopias.FormattingEnabled = true;
            this.comboCopias.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboCopias.Location = new global::System.Drawing.Point(168, 44);
            this.comboCopias.Name = "comboCopias";
            this.comboCopias.Size = new global::System.Drawing.Size(55, 21);
            this.comboCopias.TabIndex = 42;
            // 
            // OCompR
            // 
            this.OCompR.AutoSize = true;
            this.OCompR.Location = new global::System.Drawing.Point(130, 74);
            this.OCompR.Name = "OCompR";
            this.OCompR.Size = new global::System.Drawing.Size(94, 17);
            this.OCompR.TabIndex = 44;
            this.OCompR.TabStop = true;
            this.OCompR.Text = "Emite RECIBO";
            this.OCompR.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.OCompR.UseVisualStyleBackColor = true;
            // 
            // OCompF
            // 
            this.OCompF.AutoSize = true;
            this.OCompF.Checked = true;
            this.OCompF.Location = new global::System.Drawing.Point(15, 74);
            this.OCompF.Name = "OCompF";
            this.OCompF.Size = new global::System.Drawing.Size(104, 17);
            this.OCompF.TabIndex = 43;
            this.OCompF.TabStop = true;
            this.OCompF.Text = "Emite FACTURA";
            this.OCompF.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new global::System.Drawing.Point(12, 13);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(105, 13);
            this.label16.TabIndex = 56;
            this.label16.Text = "Inicio de Actividades";
            // 
            // textFECHA_INICIO
            // 
            this.textFECHA_INICIO.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.textFECHA_INICIO.Location = new global::System.Drawing.Point(12, 29);
            this.textFECHA_INICIO.Name = "textFECHA_INICIO";
            this.textFECHA_INICIO.Size = new global::System.Drawing.Size(98, 20);
            this.textFECHA_INICIO.TabIndex = 41;
            // 
            // button1
            // 
            this.button1.Location = new global::System.Drawing.Point(12, 369);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(229, 21);
            this.button1.TabIndex = 55;
            this.button1.Text = "Prueba PFX";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new global::System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(128, 327);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(59, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "Fecha Vto.";
            // 
            // textFECHA_VTO
            // 
            this.textFECHA_VTO.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.textFECHA_VTO.Location = new global::System.Drawing.Point(131, 344);
            this.textFECHA_VTO.Name = "textFECHA_VTO";
            this.textFECHA_VTO.Size = new global::System.Drawing.Size(105, 20);
            this.textFECHA_VTO.TabIndex = 54;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new global::System.Drawing.Point(12, 96);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(97, 13);
            this.label12.TabIndex = 50;
            this.label12.Text = "Conceptos a incluir";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new global::System.Drawing.Point(12, 137);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(115, 13);
            this.label13.TabIndex = 51;
            this.label13.Text = "Condición frente al IVA";
            // 
            // comboConceptos
            // 
            this.comboConceptos.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboConceptos.FormattingEnabled = true;
            this.comboConceptos.Location = new global::System.Drawing.Point(12, 112);
            this.comboConceptos.Name = "comboConceptos";
            this.comboConceptos.Size = new global::System.Drawing.Size(206, 21);
            this.comboConceptos.TabIndex = 45;
            this.comboConceptos.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.comboConceptos_KeyPress);
            // 
            // comboCondicionDGI
            // 
            this.comboCondicionDGI.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCondicionDGI.FormattingEnabled = true;
            this.comboCondicionDGI.Location = new global::System.Drawing.Point(12, 153);
            this.comboCondicionDGI.Name = "comboCondicionDGI";
            this.comboCondicionDGI.Size = new global::System.Drawing.Size(206, 21);
            this.comboCondicionDGI.TabIndex = 46;
            this.comboCondicionDGI.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.comboCondicionDGI_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(12, 288);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(67, 13);
            this.label8.TabIndex = 47;
            this.label8.Text = "Nombre PFX";
            // 
            // textPFX
            // 
            this.textPFX.Location = new global::System.Drawing.Point(12, 304);
            this.textPFX.Name = "textPFX";
            this.textPFX.Size = new global::System.Drawing.Size(110, 20);
            this.textPFX.TabIndex = 51;
            this.textPFX.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textPFX_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(12, 246);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(80, 13);
            this.label7.TabIndex = 45;
            this.label7.Text = "Punto de venta";
            // 
            // textPUNTO
            // 
            this.textPUNTO.Location = new global::System.Drawing.Point(12, 262);
            this.textPUNTO.MaxLength = 4;
            this.textPUNTO.Name = "textPUNTO";
            this.textPUNTO.Size = new global::System.Drawing.Size(47, 20);
            this.textPUNTO.TabIndex = 50;
            this.textPUNTO.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textPUNTO_KeyPress);
            this.textPUNTO.Validated += new global::System.EventHandler(this.textPUNTO_Validated);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new global::System.Drawing.Point(12, 178);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(124, 13);
            this.label14.TabIndex = 42;
            this.label14.Text = "Tipo y N° de Documento";
            // 
            // comboDocumento
            // 
            this.comboDocumento.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDocumento.FormattingEnabled = true;
            this.comboDocumento.Location = new global::System.Drawing.Point(12, 192);
            this.comboDocumento.Name = "comboDocumento";
            this.comboDocumento.Size = new global::System.Drawing.Size(76, 21);
            this.comboDocumento.TabIndex = 47;
            this.comboDocumento.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.comboDocumento_KeyPress);
            // 
            // textDOCUMENTO
            // 
            this.textDOCUMENTO.Location = new global::System.Drawing.Point(101, 192);
            this.textDOCUMENTO.MaxLength = 13;
            this.textDOCUMENTO.Name = "textDOCUMENTO";
            this.textDOCUMENTO.Size = new global::System.Drawing.Size(100, 20);
            this.textDOCUMENTO.TabIndex = 48;
            this.textDOCUMENTO.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textDOCUMENTO_KeyPress);
            this.textDOCUMENTO.Validated += new global::System.EventHandler(this.textDOCUMENTO_Validated);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new global::System.Drawing.Point(858, 369);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(86, 13);
            this.label9.TabIndex = 49;
            this.label9.Text = "Default Cantidad";
            // 
            // textCANTIDAD
            // 
            this.textCANTIDAD.Location = new global::System.Drawing.Point(861, 385);
            this.textCANTIDAD.MaxLength = 4;
            this.textCANTIDAD.Name = "textCANTIDAD";
            this.textCANTIDAD.Size = new global::System.Drawing.Size(39, 20);
            this.textCANTIDAD.TabIndex = 25;
            this.textCANTIDAD.Text = "1";
            this.textCANTIDAD.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textCANTIDAD_KeyPress);
            // 
            // comboUNIDAD
            // 
            this.comboUNIDAD.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUNIDAD.FormattingEnabled = true;
            this.comboUNIDAD.Location = new global::System.Drawing.Point(861, 429);
            this.comboUNIDAD.Name = "comboUNIDAD";
            this.comboUNIDAD.Size = new global::System.Drawing.Size(76, 21);
            this.comboUNIDAD.TabIndex = 26;
            this.comboUNIDAD.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.comboUNIDAD_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new global::System.Drawing.Point(858, 413);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(131, 13);
            this.label10.TabIndex = 51;
            this.label10.Text = "Default Unidad de Medida";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new global::System.Drawing.Point(6, 59);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(68, 13);
            this.label11.TabIndex = 53;
            this.label11.Text = "Razón social";
            // 
            // textRAZON_SOCIAL
            // 
            this.textRAZON_SOCIAL.Location = new global::System.Drawing.Point(9, 75);
            this.textRAZON_SOCIAL.MaxLength = 100;
            this.textRAZON_SOCIAL.Name = "textRAZON_SOCIAL";
            this.textRAZON_SOCIAL.Size = new global::System.Drawing.Size(398, 20);
            this.textRAZON_SOCIAL.TabIndex = 1;
            this.textRAZON_SOCIAL.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textRAZON_SOCIAL_KeyPress);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.BuscarIzuierda);
            this.groupBox4.Controls.Add(this.Cabecera_Izquierda);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Location = new global::System.Drawing.Point(707, 174);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new global::System.Drawing.Size(306, 174);
            this.groupBox4.TabIndex = 80;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Cabecera Factura";
            // 
            // BuscarIzuierda
            // 
            this.BuscarIzuierda.Location = new global::System.Drawing.Point(132, 11);
            this.BuscarIzuierda.Name = "BuscarIzuierda";
            this.BuscarIzuierda.Size = new global::System.Drawing.Size(161, 21);
            this.BuscarIzuierda.TabIndex = 84;
            this.BuscarIzuierda.Text = "Buscar imagen";
            this.BuscarIzuierda.UseVisualStyleBackColor = true;
            this.BuscarIzuierda.Click += new global::System.EventHandler(this.BuscarIzuierda_Click);
            // 
            // Cabecera_Izquierda
            // 
            this.Cabecera_Izquierda.Location = new global::System.Drawing.Point(11, 34);
            this.Cabecera_Izquierda.Name = "Cabecera_Izquierda";
            this.Cabecera_Izquierda.Size = new global::System.Drawing.Size(282, 125);
            this.Cabecera_Izquierda.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Cabecera_Izquierda.TabIndex = 83;
            this.Cabecera_Izquierda.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new global::System.Drawing.Point(6, 15);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(50, 13);
            this.label17.TabIndex = 55;
            this.label17.Text = "Izquierda";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.DGUsuarios);
            this.groupBox6.Location = new global::System.Drawing.Point(733, 59);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new global::System.Drawing.Size(280, 109);
            this.groupBox6.TabIndex = 70;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Selección de usuarios";
            // 
            // DGUsuarios
            // 
            this.DGUsuarios.AllowUserToAddRows = false;
            this.DGUsuarios.AllowUserToDeleteRows = false;
            this.DGUsuarios.AllowUserToResizeColumns = false;
            this.DGUsuarios.AllowUserToResizeRows = false;
            this.DGUsuarios.BackgroundColor = global::System.Drawing.SystemColors.Control;
            this.DGUsuarios.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.DGUsuarios.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGUsuarios.ColumnHeadersVisible = false;
            this.DGUsuarios.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.SELECCIONU,
            this.USUARIOS,
            this.C_USUARIO});
            this.DGUsuarios.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.DGUsuarios.GridColor = global::System.Drawing.SystemColors.Control;
            this.DGUsuarios.Location = new global::System.Drawing.Point(3, 16);
            this.DGUsuarios.Name = "DGUsuarios";
            this.DGUsuarios.RowHeadersVisible = false;
            this.DGUsuarios.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGUsuarios.Size = new global::System.Drawing.Size(274, 90);
            this.DGUsuarios.TabIndex = 71;
            this.DGUsuarios.CurrentCellDirtyStateChanged += new global::System.EventHandler(this.DGUsuarios_CurrentCellDirtyStateChanged);
            // 
            // SELECCIONU
            // 
            this.SELECCIONU.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SELECCIONU.HeaderText = "";
            this.SELECCIONU.Name = "SELECCIONU";
            this.SELECCIONU.Width = 5;
            // 
            // USUARIOS
            // 
            this.USUARIOS.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.USUARIOS.HeaderText = "";
            this.USUARIOS.Name = "USUARIOS";
            // 
            // C_USUARIO
            // 
            this.C_USUARIO.HeaderText = "";
            this.C_USUARIO.Name = "C_USUARIO";
            this.C_USUARIO.Visible = false;
            // 
            // DGNotarios
            // 
            this.DGNotarios.AllowUserToAddRows = false;
            this.DGNotarios.AllowUserToDeleteRows = false;
            this.DGNotarios.AllowUserToResizeColumns = false;
            this.DGNotarios.AllowUserToResizeRows = false;
            this.DGNotarios.BackgroundColor = global::System.Drawing.SystemColors.Control;
            this.DGNotarios.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.DGNotarios.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGNotarios.ColumnHeadersVisible = false;
            this.DGNotarios.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.SELECCION,
            this.NOTARIOS,
            this.C_NOTARIO});
            this.DGNotarios.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.DGNotarios.GridColor = global::System.Drawing.SystemColors.Control;
            this.DGNotarios.Location = new global::System.Drawing.Point(3, 16);
            this.DGNotarios.Name = "DGNotarios";
            this.DGNotarios.RowHeadersVisible = false;
            this.DGNotarios.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGNotarios.Size = new global::System.Drawing.Size(279, 90);
            this.DGNotarios.TabIndex = 31;
            this.DGNotarios.CurrentCellDirtyStateChanged += new global::System.EventHandler(this.DGNotarios_CurrentCellDirtyStateChanged);
            // 
            // SELECCION
            // 
            this.SELECCION.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SELECCION.HeaderText = "";
            this.SELECCION.Name = "SELECCION";
            this.SELECCION.Width = 5;
            // 
            // NOTARIOS
            // 
            this.NOTARIOS.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NOTARIOS.HeaderText = "";
            this.NOTARIOS.Name = "NOTARIOS";
            // 
            // C_NOTARIO
            // 
            this.C_NOTARIO.HeaderText = "";
            this.C_NOTARIO.Name = "C_NOTARIO";
            this.C_NOTARIO.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.DGNotarios);
            this.groupBox5.Location = new global::System.Drawing.Point(442, 59);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new global::System.Drawing.Size(285, 109);
            this.groupBox5.TabIndex = 30;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Selección de notarios";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new global::System.Drawing.Point(12, 223);
            this.label21.Name = "label21";
            this.label21.Size = new global::System.Drawing.Size(27, 13);
            this.label21.TabIndex = 65;
            this.label21.Text = "IIBB";
            // 
            // textIIBB
            // 
            this.textIIBB.Location = new global::System.Drawing.Point(52, 216);
            this.textIIBB.MaxLength = 20;
            this.textIIBB.Name = "textIIBB";
            this.textIIBB.Size = new global::System.Drawing.Size(149, 20);
            this.textIIBB.TabIndex = 49;
            // 
            // frmFacturacionH
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1020, 571);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textRAZON_SOCIAL);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboUNIDAD);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textCANTIDAD);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ImagenLogo);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmFacturacionH";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Herramienta de facturación";
            this.Load += new global::System.EventHandler(this.frmFacturacionH_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ImagenLogo.ResumeLayout(false);
            this.ImagenLogo.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.BuscarCP)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.Cabecera_Izquierda)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.DGUsuarios)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.DGNotarios)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkUnidadMedida;
        private System.Windows.Forms.CheckBox checkCantidad;
        private System.Windows.Forms.CheckBox checkCodigo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip ImagenLogo;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox BuscarCP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textPARTIDO;
        private System.Windows.Forms.TextBox textLOCALIDAD;
        private System.Windows.Forms.TextBox textPOSTAL;
        private System.Windows.Forms.TextBox textDIRECCION;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textPFX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textPUNTO;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboDocumento;
        private System.Windows.Forms.TextBox textDOCUMENTO;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textCANTIDAD;
        private System.Windows.Forms.ComboBox comboUNIDAD;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textRAZON_SOCIAL;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboConceptos;
        private System.Windows.Forms.ComboBox comboCondicionDGI;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker textFECHA_VTO;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textTELEFONOS;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker textFECHA_INICIO;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton OCompR;
        private System.Windows.Forms.RadioButton OCompF;
        private System.Windows.Forms.Label LCopias;
        private System.Windows.Forms.ComboBox comboCopias;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DataGridView DGUsuarios;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SELECCIONU;
        private System.Windows.Forms.DataGridViewTextBoxColumn USUARIOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_USUARIO;
        private System.Windows.Forms.DataGridView DGNotarios;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SELECCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOTARIOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_NOTARIO;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox PIDE_CAE;
        private System.Windows.Forms.ToolStripLabel LMensaje;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textLICENCIA;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textCLAVE;
        private System.Windows.Forms.CheckBox checkBonificacion;
        private System.Windows.Forms.PictureBox Cabecera_Izquierda;
        private System.Windows.Forms.Button BuscarIzuierda;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox textIIBB;
        private System.Windows.Forms.Label label21;
    }
}
