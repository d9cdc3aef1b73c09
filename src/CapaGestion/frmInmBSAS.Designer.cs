namespace VelsaRa.CapaGestion
{
    partial class frmInmBSAS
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.panelDatos = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textCalle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textNro = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textPiso = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textEntre1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textEntre2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textLocalidad = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textPartido = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textCodigo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textZona = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textDestino = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textCirc = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textSecc = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textChacra = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textQuinta = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textFracc = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textManz = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textParc = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textSubparcela = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboTInmueble = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboEstadoArba = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboSegun = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textDeAcuerdo = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textSerie = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textManzana = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textLote = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textPlano = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textMatricula = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboInscripcion = new System.Windows.Forms.ComboBox();
            this.textInscripcion = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textSuperficie = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textUbicacion = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textUbicacionEscritos = new System.Windows.Forms.TextBox();
            this.ConvertirUbicacion = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.textMedlin = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textMedlinEscritos = new System.Windows.Forms.TextBox();
            this.ConvertirMedlin = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.AgregarUF = new System.Windows.Forms.Button();
            this.dgPartida = new System.Windows.Forms.DataGridView();
            this.C_PARTIDA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMERO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgUFUC = new System.Windows.Forms.DataGridView();
            this.TIPO_UF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMERO_UF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUPERFICIE_UF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PORCENTAJE_UF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTIDAS_UF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VALOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.panelDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUFUC)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Confirmar
            // 
            this.Confirmar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Text = "&Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Salir
            // 
            this.Salir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // panelDatos
            // 
            this.panelDatos.AutoScroll = true;
            this.panelDatos.Controls.Add(this.label1);
            this.panelDatos.Controls.Add(this.textCalle);
            this.panelDatos.Controls.Add(this.label2);
            this.panelDatos.Controls.Add(this.textNro);
            this.panelDatos.Controls.Add(this.label3);
            this.panelDatos.Controls.Add(this.textPiso);
            this.panelDatos.Controls.Add(this.label4);
            this.panelDatos.Controls.Add(this.textEntre1);
            this.panelDatos.Controls.Add(this.label5);
            this.panelDatos.Controls.Add(this.textEntre2);
            this.panelDatos.Controls.Add(this.label6);
            this.panelDatos.Controls.Add(this.textLocalidad);
            this.panelDatos.Controls.Add(this.label7);
            this.panelDatos.Controls.Add(this.textPartido);
            this.panelDatos.Controls.Add(this.label8);
            this.panelDatos.Controls.Add(this.textCodigo);
            this.panelDatos.Controls.Add(this.label9);
            this.panelDatos.Controls.Add(this.textZona);
            this.panelDatos.Controls.Add(this.label10);
            this.panelDatos.Controls.Add(this.textDestino);
            this.panelDatos.Controls.Add(this.label11);
            this.panelDatos.Controls.Add(this.textCirc);
            this.panelDatos.Controls.Add(this.label12);
            this.panelDatos.Controls.Add(this.textSecc);
            this.panelDatos.Controls.Add(this.label13);
            this.panelDatos.Controls.Add(this.textChacra);
            this.panelDatos.Controls.Add(this.label14);
            this.panelDatos.Controls.Add(this.textQuinta);
            this.panelDatos.Controls.Add(this.label15);
            this.panelDatos.Controls.Add(this.textFracc);
            this.panelDatos.Controls.Add(this.label16);
            this.panelDatos.Controls.Add(this.textManz);
            this.panelDatos.Controls.Add(this.label17);
            this.panelDatos.Controls.Add(this.textParc);
            this.panelDatos.Controls.Add(this.label18);
            this.panelDatos.Controls.Add(this.textSubparcela);
            this.panelDatos.Controls.Add(this.label19);
            this.panelDatos.Controls.Add(this.comboTInmueble);
            this.panelDatos.Controls.Add(this.label20);
            this.panelDatos.Controls.Add(this.comboEstadoArba);
            this.panelDatos.Controls.Add(this.label21);
            this.panelDatos.Controls.Add(this.comboSegun);
            this.panelDatos.Controls.Add(this.label22);
            this.panelDatos.Controls.Add(this.textDeAcuerdo);
            this.panelDatos.Controls.Add(this.label23);
            this.panelDatos.Controls.Add(this.textSerie);
            this.panelDatos.Controls.Add(this.label24);
            this.panelDatos.Controls.Add(this.textManzana);
            this.panelDatos.Controls.Add(this.label25);
            this.panelDatos.Controls.Add(this.textLote);
            this.panelDatos.Controls.Add(this.label26);
            this.panelDatos.Controls.Add(this.textPlano);
            this.panelDatos.Controls.Add(this.label27);
            this.panelDatos.Controls.Add(this.textMatricula);
            this.panelDatos.Controls.Add(this.label28);
            this.panelDatos.Controls.Add(this.comboInscripcion);
            this.panelDatos.Controls.Add(this.textInscripcion);
            this.panelDatos.Controls.Add(this.label29);
            this.panelDatos.Controls.Add(this.textSuperficie);
            this.panelDatos.Controls.Add(this.label30);
            this.panelDatos.Controls.Add(this.textUbicacion);
            this.panelDatos.Controls.Add(this.label31);
            this.panelDatos.Controls.Add(this.textUbicacionEscritos);
            this.panelDatos.Controls.Add(this.ConvertirUbicacion);
            this.panelDatos.Controls.Add(this.label32);
            this.panelDatos.Controls.Add(this.textMedlin);
            this.panelDatos.Controls.Add(this.label33);
            this.panelDatos.Controls.Add(this.textMedlinEscritos);
            this.panelDatos.Controls.Add(this.ConvertirMedlin);
            this.panelDatos.Controls.Add(this.label34);
            this.panelDatos.Controls.Add(this.label35);
            this.panelDatos.Controls.Add(this.AgregarUF);
            this.panelDatos.Controls.Add(this.dgPartida);
            this.panelDatos.Controls.Add(this.dgUFUC);
            this.panelDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDatos.Location = new System.Drawing.Point(0, 25);
            this.panelDatos.Name = "panelDatos";
            this.panelDatos.Size = new System.Drawing.Size(884, 620);
            this.panelDatos.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Calle";
            // 
            // textCalle
            // 
            this.textCalle.Location = new System.Drawing.Point(51, 8);
            this.textCalle.Name = "textCalle";
            this.textCalle.Size = new System.Drawing.Size(260, 20);
            this.textCalle.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(323, 11);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "N°";
            // 
            // textNro
            // 
            this.textNro.Location = new System.Drawing.Point(345, 8);
            this.textNro.Name = "textNro";
            this.textNro.Size = new System.Drawing.Size(60, 20);
            this.textNro.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(417, 11);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "Piso/Dto.";
            // 
            // textPiso
            // 
            this.textPiso.Location = new System.Drawing.Point(488, 8);
            this.textPiso.Name = "textPiso";
            this.textPiso.Size = new System.Drawing.Size(80, 20);
            this.textPiso.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 39);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "Entre calle";
            // 
            // textEntre1
            // 
            this.textEntre1.Location = new System.Drawing.Point(93, 36);
            this.textEntre1.Name = "textEntre1";
            this.textEntre1.Size = new System.Drawing.Size(200, 20);
            this.textEntre1.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(305, 39);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "y";
            // 
            // textEntre2
            // 
            this.textEntre2.Location = new System.Drawing.Point(320, 36);
            this.textEntre2.Name = "textEntre2";
            this.textEntre2.Size = new System.Drawing.Size(200, 20);
            this.textEntre2.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 67);
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Text = "Localidad";
            // 
            // textLocalidad
            // 
            this.textLocalidad.Location = new System.Drawing.Point(79, 64);
            this.textLocalidad.Name = "textLocalidad";
            this.textLocalidad.Size = new System.Drawing.Size(200, 20);
            this.textLocalidad.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(291, 67);
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Text = "Partido";
            // 
            // textPartido
            // 
            this.textPartido.Location = new System.Drawing.Point(348, 64);
            this.textPartido.Name = "textPartido";
            this.textPartido.Size = new System.Drawing.Size(160, 20);
            this.textPartido.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(520, 67);
            this.label8.Name = "label8";
            this.label8.AutoSize = true;
            this.label8.Text = "Código";
            // 
            // textCodigo
            // 
            this.textCodigo.Location = new System.Drawing.Point(570, 64);
            this.textCodigo.Name = "textCodigo";
            this.textCodigo.Size = new System.Drawing.Size(50, 20);
            this.textCodigo.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 95);
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.Text = "Zona";
            // 
            // textZona
            // 
            this.textZona.Location = new System.Drawing.Point(44, 92);
            this.textZona.Name = "textZona";
            this.textZona.Size = new System.Drawing.Size(150, 20);
            this.textZona.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(206, 95);
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label10.Text = "Destino";
            // 
            // textDestino
            // 
            this.textDestino.Location = new System.Drawing.Point(263, 92);
            this.textDestino.Name = "textDestino";
            this.textDestino.Size = new System.Drawing.Size(200, 20);
            this.textDestino.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 123);
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Text = "Circ.";
            // 
            // textCirc
            // 
            this.textCirc.Location = new System.Drawing.Point(51, 120);
            this.textCirc.Name = "textCirc";
            this.textCirc.Size = new System.Drawing.Size(50, 20);
            this.textCirc.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(113, 123);
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.label12.Text = "Secc.";
            // 
            // textSecc
            // 
            this.textSecc.Location = new System.Drawing.Point(156, 120);
            this.textSecc.Name = "textSecc";
            this.textSecc.Size = new System.Drawing.Size(50, 20);
            this.textSecc.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(218, 123);
            this.label13.Name = "label13";
            this.label13.AutoSize = true;
            this.label13.Text = "Chacra";
            // 
            // textChacra
            // 
            this.textChacra.Location = new System.Drawing.Point(268, 120);
            this.textChacra.Name = "textChacra";
            this.textChacra.Size = new System.Drawing.Size(50, 20);
            this.textChacra.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(330, 123);
            this.label14.Name = "label14";
            this.label14.AutoSize = true;
            this.label14.Text = "Quinta";
            // 
            // textQuinta
            // 
            this.textQuinta.Location = new System.Drawing.Point(380, 120);
            this.textQuinta.Name = "textQuinta";
            this.textQuinta.Size = new System.Drawing.Size(50, 20);
            this.textQuinta.TabIndex = 13;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(442, 123);
            this.label15.Name = "label15";
            this.label15.AutoSize = true;
            this.label15.Text = "Fracc.";
            // 
            // textFracc
            // 
            this.textFracc.Location = new System.Drawing.Point(492, 120);
            this.textFracc.Name = "textFracc";
            this.textFracc.Size = new System.Drawing.Size(50, 20);
            this.textFracc.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(554, 123);
            this.label16.Name = "label16";
            this.label16.AutoSize = true;
            this.label16.Text = "Manz.";
            // 
            // textManz
            // 
            this.textManz.Location = new System.Drawing.Point(597, 120);
            this.textManz.Name = "textManz";
            this.textManz.Size = new System.Drawing.Size(50, 20);
            this.textManz.TabIndex = 15;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(659, 123);
            this.label17.Name = "label17";
            this.label17.AutoSize = true;
            this.label17.Text = "Parc.";
            // 
            // textParc
            // 
            this.textParc.Location = new System.Drawing.Point(702, 120);
            this.textParc.Name = "textParc";
            this.textParc.Size = new System.Drawing.Size(50, 20);
            this.textParc.TabIndex = 16;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(764, 123);
            this.label18.Name = "label18";
            this.label18.AutoSize = true;
            this.label18.Text = "Subparc.";
            // 
            // textSubparcela
            // 
            this.textSubparcela.Location = new System.Drawing.Point(828, 120);
            this.textSubparcela.Name = "textSubparcela";
            this.textSubparcela.Size = new System.Drawing.Size(50, 20);
            this.textSubparcela.TabIndex = 17;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 151);
            this.label19.Name = "label19";
            this.label19.AutoSize = true;
            this.label19.Text = "Tipo";
            // 
            // comboTInmueble
            // 
            this.comboTInmueble.Location = new System.Drawing.Point(44, 148);
            this.comboTInmueble.Name = "comboTInmueble";
            this.comboTInmueble.Size = new System.Drawing.Size(150, 20);
            this.comboTInmueble.TabIndex = 18;
            this.comboTInmueble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(206, 151);
            this.label20.Name = "label20";
            this.label20.AutoSize = true;
            this.label20.Text = "Estado ARBA";
            // 
            // comboEstadoArba
            // 
            this.comboEstadoArba.Location = new System.Drawing.Point(291, 148);
            this.comboEstadoArba.Name = "comboEstadoArba";
            this.comboEstadoArba.Size = new System.Drawing.Size(200, 20);
            this.comboEstadoArba.TabIndex = 19;
            this.comboEstadoArba.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(503, 151);
            this.label21.Name = "label21";
            this.label21.AutoSize = true;
            this.label21.Text = "Designación";
            // 
            // comboSegun
            // 
            this.comboSegun.Location = new System.Drawing.Point(588, 148);
            this.comboSegun.Name = "comboSegun";
            this.comboSegun.Size = new System.Drawing.Size(120, 20);
            this.comboSegun.TabIndex = 20;
            this.comboSegun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 179);
            this.label22.Name = "label22";
            this.label22.AutoSize = true;
            this.label22.Text = "De acuerdo a";
            // 
            // textDeAcuerdo
            // 
            this.textDeAcuerdo.Location = new System.Drawing.Point(100, 176);
            this.textDeAcuerdo.Name = "textDeAcuerdo";
            this.textDeAcuerdo.Size = new System.Drawing.Size(250, 20);
            this.textDeAcuerdo.TabIndex = 21;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(362, 179);
            this.label23.Name = "label23";
            this.label23.AutoSize = true;
            this.label23.Text = "Serie";
            // 
            // textSerie
            // 
            this.textSerie.Location = new System.Drawing.Point(405, 176);
            this.textSerie.Name = "textSerie";
            this.textSerie.Size = new System.Drawing.Size(50, 20);
            this.textSerie.TabIndex = 22;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(467, 179);
            this.label24.Name = "label24";
            this.label24.AutoSize = true;
            this.label24.Text = "Manzana";
            // 
            // textManzana
            // 
            this.textManzana.Location = new System.Drawing.Point(524, 176);
            this.textManzana.Name = "textManzana";
            this.textManzana.Size = new System.Drawing.Size(50, 20);
            this.textManzana.TabIndex = 23;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(586, 179);
            this.label25.Name = "label25";
            this.label25.AutoSize = true;
            this.label25.Text = "Lote";
            // 
            // textLote
            // 
            this.textLote.Location = new System.Drawing.Point(622, 176);
            this.textLote.Name = "textLote";
            this.textLote.Size = new System.Drawing.Size(50, 20);
            this.textLote.TabIndex = 24;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 207);
            this.label26.Name = "label26";
            this.label26.AutoSize = true;
            this.label26.Text = "Plano";
            // 
            // textPlano
            // 
            this.textPlano.Location = new System.Drawing.Point(51, 204);
            this.textPlano.Name = "textPlano";
            this.textPlano.Size = new System.Drawing.Size(100, 20);
            this.textPlano.TabIndex = 25;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(163, 207);
            this.label27.Name = "label27";
            this.label27.AutoSize = true;
            this.label27.Text = "Matrícula";
            // 
            // textMatricula
            // 
            this.textMatricula.Location = new System.Drawing.Point(234, 204);
            this.textMatricula.Name = "textMatricula";
            this.textMatricula.Size = new System.Drawing.Size(100, 20);
            this.textMatricula.TabIndex = 26;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(346, 207);
            this.label28.Name = "label28";
            this.label28.AutoSize = true;
            this.label28.Text = "Inscripción";
            // 
            // comboInscripcion
            // 
            this.comboInscripcion.Location = new System.Drawing.Point(431, 204);
            this.comboInscripcion.Name = "comboInscripcion";
            this.comboInscripcion.Size = new System.Drawing.Size(110, 20);
            this.comboInscripcion.TabIndex = 27;
            this.comboInscripcion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // textInscripcion
            // 
            this.textInscripcion.Location = new System.Drawing.Point(553, 204);
            this.textInscripcion.Name = "textInscripcion";
            this.textInscripcion.Size = new System.Drawing.Size(150, 20);
            this.textInscripcion.TabIndex = 28;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 235);
            this.label29.Name = "label29";
            this.label29.AutoSize = true;
            this.label29.Text = "Superficie";
            // 
            // textSuperficie
            // 
            this.textSuperficie.Location = new System.Drawing.Point(86, 232);
            this.textSuperficie.Name = "textSuperficie";
            this.textSuperficie.Size = new System.Drawing.Size(100, 20);
            this.textSuperficie.TabIndex = 29;
            this.textSuperficie.Validated += new System.EventHandler(this.textSuperficie_Validated);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 263);
            this.label30.Name = "label30";
            this.label30.AutoSize = true;
            this.label30.Text = "Ubicación";
            // 
            // textUbicacion
            // 
            this.textUbicacion.Location = new System.Drawing.Point(170, 260);
            this.textUbicacion.Name = "textUbicacion";
            this.textUbicacion.Size = new System.Drawing.Size(480, 44);
            this.textUbicacion.TabIndex = 30;
            this.textUbicacion.Multiline = true;
            this.textUbicacion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 313);
            this.label31.Name = "label31";
            this.label31.AutoSize = true;
            this.label31.Text = "Ubicación en letras";
            // 
            // textUbicacionEscritos
            // 
            this.textUbicacionEscritos.Location = new System.Drawing.Point(170, 310);
            this.textUbicacionEscritos.Name = "textUbicacionEscritos";
            this.textUbicacionEscritos.Size = new System.Drawing.Size(480, 44);
            this.textUbicacionEscritos.TabIndex = 31;
            this.textUbicacionEscritos.Multiline = true;
            this.textUbicacionEscritos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // ConvertirUbicacion
            // 
            this.ConvertirUbicacion.Location = new System.Drawing.Point(660, 310);
            this.ConvertirUbicacion.Name = "ConvertirUbicacion";
            this.ConvertirUbicacion.Size = new System.Drawing.Size(90, 23);
            this.ConvertirUbicacion.TabIndex = 32;
            this.ConvertirUbicacion.Text = "Convertir";
            this.ConvertirUbicacion.UseVisualStyleBackColor = true;
            this.ConvertirUbicacion.Click += new System.EventHandler(this.ConvertirUbicacion_Click);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 363);
            this.label32.Name = "label32";
            this.label32.AutoSize = true;
            this.label32.Text = "Medidas y linderos";
            // 
            // textMedlin
            // 
            this.textMedlin.Location = new System.Drawing.Point(170, 360);
            this.textMedlin.Name = "textMedlin";
            this.textMedlin.Size = new System.Drawing.Size(480, 44);
            this.textMedlin.TabIndex = 33;
            this.textMedlin.Multiline = true;
            this.textMedlin.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 413);
            this.label33.Name = "label33";
            this.label33.AutoSize = true;
            this.label33.Text = "Medidas y linderos en letras";
            // 
            // textMedlinEscritos
            // 
            this.textMedlinEscritos.Location = new System.Drawing.Point(170, 410);
            this.textMedlinEscritos.Name = "textMedlinEscritos";
            this.textMedlinEscritos.Size = new System.Drawing.Size(480, 44);
            this.textMedlinEscritos.TabIndex = 34;
            this.textMedlinEscritos.Multiline = true;
            this.textMedlinEscritos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // ConvertirMedlin
            // 
            this.ConvertirMedlin.Location = new System.Drawing.Point(660, 410);
            this.ConvertirMedlin.Name = "ConvertirMedlin";
            this.ConvertirMedlin.Size = new System.Drawing.Size(90, 23);
            this.ConvertirMedlin.TabIndex = 35;
            this.ConvertirMedlin.Text = "Convertir";
            this.ConvertirMedlin.UseVisualStyleBackColor = true;
            this.ConvertirMedlin.Click += new System.EventHandler(this.ConvertirMedlin_Click);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 460);
            this.label34.Name = "label34";
            this.label34.AutoSize = true;
            this.label34.Text = "Partidas";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(330, 460);
            this.label35.Name = "label35";
            this.label35.AutoSize = true;
            this.label35.Text = "Unidades funcionales / complementarias (doble clic para modificar)";
            // 
            // AgregarUF
            // 
            this.AgregarUF.Location = new System.Drawing.Point(760, 456);
            this.AgregarUF.Name = "AgregarUF";
            this.AgregarUF.Size = new System.Drawing.Size(110, 23);
            this.AgregarUF.TabIndex = 36;
            this.AgregarUF.Text = "Agregar unidad";
            this.AgregarUF.UseVisualStyleBackColor = true;
            this.AgregarUF.Click += new System.EventHandler(this.AgregarUF_Click);
            // 
            // C_PARTIDA
            // 
            this.C_PARTIDA.HeaderText = "C_PARTIDA";
            this.C_PARTIDA.Name = "C_PARTIDA";
            this.C_PARTIDA.ReadOnly = true;
            this.C_PARTIDA.Visible = false;
            // 
            // DESCRIPCION
            // 
            this.DESCRIPCION.HeaderText = "Partida";
            this.DESCRIPCION.Name = "DESCRIPCION";
            this.DESCRIPCION.ReadOnly = true;
            // 
            // NUMERO
            // 
            this.NUMERO.HeaderText = "Número";
            this.NUMERO.Name = "NUMERO";
            // 
            // dgPartida
            // 
            this.dgPartida.AllowUserToAddRows = false;
            this.dgPartida.AllowUserToDeleteRows = false;
            this.dgPartida.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgPartida.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgPartida.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPartida.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_PARTIDA,
            this.DESCRIPCION,
            this.NUMERO});
            this.dgPartida.Location = new System.Drawing.Point(8, 480);
            this.dgPartida.Name = "dgPartida";
            this.dgPartida.RowHeadersVisible = false;
            this.dgPartida.Size = new System.Drawing.Size(310, 130);
            this.dgPartida.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgPartida_CurrentCellDirtyStateChanged);
            // 
            // TIPO_UF
            // 
            this.TIPO_UF.HeaderText = "Tipo";
            this.TIPO_UF.Name = "TIPO_UF";
            this.TIPO_UF.ReadOnly = true;
            // 
            // NUMERO_UF
            // 
            this.NUMERO_UF.HeaderText = "N°";
            this.NUMERO_UF.Name = "NUMERO_UF";
            this.NUMERO_UF.ReadOnly = true;
            // 
            // SUPERFICIE_UF
            // 
            this.SUPERFICIE_UF.HeaderText = "Superficie";
            this.SUPERFICIE_UF.Name = "SUPERFICIE_UF";
            this.SUPERFICIE_UF.ReadOnly = true;
            // 
            // PORCENTAJE_UF
            // 
            this.PORCENTAJE_UF.HeaderText = "Porcentual";
            this.PORCENTAJE_UF.Name = "PORCENTAJE_UF";
            this.PORCENTAJE_UF.ReadOnly = true;
            // 
            // PARTIDAS_UF
            // 
            this.PARTIDAS_UF.HeaderText = "Partidas";
            this.PARTIDAS_UF.Name = "PARTIDAS_UF";
            this.PARTIDAS_UF.ReadOnly = true;
            // 
            // VALOR
            // 
            this.VALOR.HeaderText = "VALOR";
            this.VALOR.Name = "VALOR";
            this.VALOR.ReadOnly = true;
            this.VALOR.Visible = false;
            // 
            // dgUFUC
            // 
            this.dgUFUC.AllowUserToAddRows = false;
            this.dgUFUC.AllowUserToDeleteRows = false;
            this.dgUFUC.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgUFUC.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgUFUC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgUFUC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TIPO_UF,
            this.NUMERO_UF,
            this.SUPERFICIE_UF,
            this.PORCENTAJE_UF,
            this.PARTIDAS_UF,
            this.VALOR});
            this.dgUFUC.Location = new System.Drawing.Point(330, 480);
            this.dgUFUC.Name = "dgUFUC";
            this.dgUFUC.RowHeadersVisible = false;
            this.dgUFUC.Size = new System.Drawing.Size(540, 130);
            this.dgUFUC.ReadOnly = true;
            this.dgUFUC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgUFUC.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgUFUC_CellDoubleClick);
            // 
            // frmInmBSAS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 645);
            this.Controls.Add(this.panelDatos);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmInmBSAS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inmueble Provincia de Buenos Aires";
            this.Load += new System.EventHandler(this.frmInmBSAS_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUFUC)).EndInit();
            this.panelDatos.ResumeLayout(false);
            this.panelDatos.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Panel panelDatos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textCalle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textNro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textPiso;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textEntre1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textEntre2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textLocalidad;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textPartido;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textCodigo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textZona;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textDestino;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textCirc;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textSecc;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textChacra;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textQuinta;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textFracc;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textManz;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textParc;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textSubparcela;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboTInmueble;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboEstadoArba;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comboSegun;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textDeAcuerdo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textSerie;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textManzana;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textLote;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textPlano;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textMatricula;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboInscripcion;
        private System.Windows.Forms.TextBox textInscripcion;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textSuperficie;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textUbicacion;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textUbicacionEscritos;
        private System.Windows.Forms.Button ConvertirUbicacion;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textMedlin;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textMedlinEscritos;
        private System.Windows.Forms.Button ConvertirMedlin;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button AgregarUF;
        private System.Windows.Forms.DataGridView dgPartida;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTIDA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMERO;
        private System.Windows.Forms.DataGridView dgUFUC;
        private System.Windows.Forms.DataGridViewTextBoxColumn TIPO_UF;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMERO_UF;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUPERFICIE_UF;
        private System.Windows.Forms.DataGridViewTextBoxColumn PORCENTAJE_UF;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTIDAS_UF;
        private System.Windows.Forms.DataGridViewTextBoxColumn VALOR;
    }
}
