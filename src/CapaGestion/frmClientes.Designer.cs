namespace VelsaRa.CapaGestion
{
    partial class frmClientes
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.categoriasMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Restaurar = new System.Windows.Forms.ToolStripButton();
            this.MAsuntos = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textApellido = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textNombres = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboSexo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.FechaNac = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.comboNacionalidad = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textProfesion = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboEstadoCivil = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboNupcias = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboMatrimonial = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textApellidoConyuge = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textNombresConyuge = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textNotas = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textApellidoPadre = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textNombresPadre = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textApellidoMadre = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textNombresMadre = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboDocumento = new System.Windows.Forms.ComboBox();
            this.textDocumento = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboTipo = new System.Windows.Forms.ComboBox();
            this.textNumero = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboInscripcion = new System.Windows.Forms.ComboBox();
            this.checkPolitico = new System.Windows.Forms.CheckBox();
            this.checkSujeto = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.listC = new System.Windows.Forms.ListBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Direcciones = new System.Windows.Forms.Button();
            this.dtDireccion = new System.Windows.Forms.DataGridView();
            this.label22 = new System.Windows.Forms.Label();
            this.ATel = new System.Windows.Forms.Button();
            this.dtTelefonos = new System.Windows.Forms.DataGridView();
            this.label23 = new System.Windows.Forms.Label();
            this.AEMail = new System.Windows.Forms.Button();
            this.dtEMAIL = new System.Windows.Forms.DataGridView();
            this.TIPO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CALLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUMEROC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PISO_DEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_POSTAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOCALIDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PROVINCIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_DIRECCION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_PROVINCIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ingresar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DESCRIPCIONT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NUMEROT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCIONE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EMAIL = new System.Windows.Forms.DataGridViewButtonColumn();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.categoriasMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(820, 24);
            // 
            // categoriasMenu
            // 
            this.categoriasMenu.Name = "categoriasMenu";
            this.categoriasMenu.Text = "Categorías";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Borrar,
            this.Restaurar,
            this.MAsuntos,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(820, 25);
            // 
            // Confirmar
            // 
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Name = "Borrar";
            this.Borrar.Text = "Borrar";
            this.Borrar.Visible = false;
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Restaurar
            // 
            this.Restaurar.Name = "Restaurar";
            this.Restaurar.Text = "Restaurar";
            this.Restaurar.Visible = false;
            this.Restaurar.Click += new System.EventHandler(this.Restaurar_Click);
            // 
            // MAsuntos
            // 
            this.MAsuntos.Name = "MAsuntos";
            this.MAsuntos.Text = "Asuntos";
            this.MAsuntos.Click += new System.EventHandler(this.MAsuntos_Click);
            // 
            // Salir
            // 
            this.Salir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Salir.Name = "Salir";
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 20);
            this.label1.Text = "Apellido";
            // 
            // textApellido
            // 
            this.textApellido.Location = new System.Drawing.Point(140, 60);
            this.textApellido.Name = "textApellido";
            this.textApellido.Size = new System.Drawing.Size(250, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 20);
            this.label2.Text = "Nombres";
            // 
            // textNombres
            // 
            this.textNombres.Location = new System.Drawing.Point(140, 87);
            this.textNombres.Name = "textNombres";
            this.textNombres.Size = new System.Drawing.Size(250, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 20);
            this.label3.Text = "Sexo";
            // 
            // comboSexo
            // 
            this.comboSexo.Location = new System.Drawing.Point(140, 114);
            this.comboSexo.Name = "comboSexo";
            this.comboSexo.Size = new System.Drawing.Size(250, 20);
            this.comboSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 20);
            this.label4.Text = "Fecha de nacimiento";
            // 
            // FechaNac
            // 
            this.FechaNac.Location = new System.Drawing.Point(140, 141);
            this.FechaNac.Name = "FechaNac";
            this.FechaNac.Size = new System.Drawing.Size(250, 20);
            this.FechaNac.ShowCheckBox = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 20);
            this.label5.Text = "Nacionalidad";
            // 
            // comboNacionalidad
            // 
            this.comboNacionalidad.Location = new System.Drawing.Point(140, 168);
            this.comboNacionalidad.Name = "comboNacionalidad";
            this.comboNacionalidad.Size = new System.Drawing.Size(250, 20);
            this.comboNacionalidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 198);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 20);
            this.label6.Text = "Profesión";
            // 
            // textProfesion
            // 
            this.textProfesion.Location = new System.Drawing.Point(140, 195);
            this.textProfesion.Name = "textProfesion";
            this.textProfesion.Size = new System.Drawing.Size(250, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 225);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 20);
            this.label7.Text = "Estado civil";
            // 
            // comboEstadoCivil
            // 
            this.comboEstadoCivil.Location = new System.Drawing.Point(140, 222);
            this.comboEstadoCivil.Name = "comboEstadoCivil";
            this.comboEstadoCivil.Size = new System.Drawing.Size(250, 20);
            this.comboEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 252);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 20);
            this.label8.Text = "Nupcias";
            // 
            // comboNupcias
            // 
            this.comboNupcias.Location = new System.Drawing.Point(140, 249);
            this.comboNupcias.Name = "comboNupcias";
            this.comboNupcias.Size = new System.Drawing.Size(250, 20);
            this.comboNupcias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 279);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 20);
            this.label9.Text = "Régimen matrimonial";
            // 
            // comboMatrimonial
            // 
            this.comboMatrimonial.Location = new System.Drawing.Point(140, 276);
            this.comboMatrimonial.Name = "comboMatrimonial";
            this.comboMatrimonial.Size = new System.Drawing.Size(250, 20);
            this.comboMatrimonial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 306);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(125, 20);
            this.label10.Text = "Apellido cónyuge";
            // 
            // textApellidoConyuge
            // 
            this.textApellidoConyuge.Location = new System.Drawing.Point(140, 303);
            this.textApellidoConyuge.Name = "textApellidoConyuge";
            this.textApellidoConyuge.Size = new System.Drawing.Size(250, 20);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 333);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 20);
            this.label11.Text = "Nombres cónyuge";
            // 
            // textNombresConyuge
            // 
            this.textNombresConyuge.Location = new System.Drawing.Point(140, 330);
            this.textNombresConyuge.Name = "textNombresConyuge";
            this.textNombresConyuge.Size = new System.Drawing.Size(250, 20);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 360);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(125, 20);
            this.label12.Text = "Notas";
            // 
            // textNotas
            // 
            this.textNotas.Location = new System.Drawing.Point(140, 357);
            this.textNotas.Name = "textNotas";
            this.textNotas.Size = new System.Drawing.Size(250, 40);
            this.textNotas.Multiline = true;
            this.textNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(410, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(125, 20);
            this.label13.Text = "Apellido padre";
            // 
            // textApellidoPadre
            // 
            this.textApellidoPadre.Location = new System.Drawing.Point(540, 60);
            this.textApellidoPadre.Name = "textApellidoPadre";
            this.textApellidoPadre.Size = new System.Drawing.Size(250, 20);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(410, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(125, 20);
            this.label14.Text = "Nombres padre";
            // 
            // textNombresPadre
            // 
            this.textNombresPadre.Location = new System.Drawing.Point(540, 87);
            this.textNombresPadre.Name = "textNombresPadre";
            this.textNombresPadre.Size = new System.Drawing.Size(250, 20);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(410, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(125, 20);
            this.label15.Text = "Apellido madre";
            // 
            // textApellidoMadre
            // 
            this.textApellidoMadre.Location = new System.Drawing.Point(540, 114);
            this.textApellidoMadre.Name = "textApellidoMadre";
            this.textApellidoMadre.Size = new System.Drawing.Size(250, 20);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(410, 144);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(125, 20);
            this.label16.Text = "Nombres madre";
            // 
            // textNombresMadre
            // 
            this.textNombresMadre.Location = new System.Drawing.Point(540, 141);
            this.textNombresMadre.Name = "textNombresMadre";
            this.textNombresMadre.Size = new System.Drawing.Size(250, 20);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(410, 171);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(125, 20);
            this.label17.Text = "Documento";
            // 
            // comboDocumento
            // 
            this.comboDocumento.Location = new System.Drawing.Point(540, 168);
            this.comboDocumento.Name = "comboDocumento";
            this.comboDocumento.Size = new System.Drawing.Size(110, 20);
            this.comboDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // textDocumento
            // 
            this.textDocumento.Location = new System.Drawing.Point(655, 168);
            this.textDocumento.Name = "textDocumento";
            this.textDocumento.Size = new System.Drawing.Size(135, 20);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(410, 198);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(125, 20);
            this.label18.Text = "CUIT / CUIL";
            // 
            // comboTipo
            // 
            this.comboTipo.Location = new System.Drawing.Point(540, 195);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Size = new System.Drawing.Size(110, 20);
            this.comboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // textNumero
            // 
            this.textNumero.Location = new System.Drawing.Point(655, 195);
            this.textNumero.Name = "textNumero";
            this.textNumero.Size = new System.Drawing.Size(135, 20);
            this.textNumero.Validating += new System.ComponentModel.CancelEventHandler(this.textNumero_Validating);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(410, 225);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(125, 20);
            this.label19.Text = "Condición DGI";
            // 
            // comboInscripcion
            // 
            this.comboInscripcion.Location = new System.Drawing.Point(540, 222);
            this.comboInscripcion.Name = "comboInscripcion";
            this.comboInscripcion.Size = new System.Drawing.Size(250, 20);
            this.comboInscripcion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // checkPolitico
            // 
            this.checkPolitico.Location = new System.Drawing.Point(540, 249);
            this.checkPolitico.Name = "checkPolitico";
            this.checkPolitico.Size = new System.Drawing.Size(120, 20);
            this.checkPolitico.Text = "Político";
            // 
            // checkSujeto
            // 
            this.checkSujeto.Location = new System.Drawing.Point(665, 249);
            this.checkSujeto.Name = "checkSujeto";
            this.checkSujeto.Size = new System.Drawing.Size(130, 20);
            this.checkSujeto.Text = "Sujeto obligado";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(410, 279);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(125, 20);
            this.label20.Text = "Categorías";
            // 
            // listC
            // 
            this.listC.Location = new System.Drawing.Point(540, 276);
            this.listC.Name = "listC";
            this.listC.Size = new System.Drawing.Size(250, 70);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 398);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 20);
            this.label21.Text = "Direcciones";
            // 
            // Direcciones
            // 
            this.Direcciones.Location = new System.Drawing.Point(115, 393);
            this.Direcciones.Name = "Direcciones";
            this.Direcciones.Size = new System.Drawing.Size(30, 23);
            this.Direcciones.Text = "+";
            this.Direcciones.Click += new System.EventHandler(this.Direcciones_Click);
            // 
            // dtDireccion
            // 
            this.dtDireccion.Location = new System.Drawing.Point(10, 420);
            this.dtDireccion.Name = "dtDireccion";
            this.dtDireccion.Size = new System.Drawing.Size(800, 120);
            this.dtDireccion.AllowUserToAddRows = false;
            this.dtDireccion.RowHeadersVisible = false;
            this.dtDireccion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtDireccion.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtDireccion_CellClick);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 551);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 20);
            this.label22.Text = "Teléfonos";
            // 
            // ATel
            // 
            this.ATel.Location = new System.Drawing.Point(115, 546);
            this.ATel.Name = "ATel";
            this.ATel.Size = new System.Drawing.Size(30, 23);
            this.ATel.Text = "+";
            this.ATel.Click += new System.EventHandler(this.ATel_Click);
            // 
            // dtTelefonos
            // 
            this.dtTelefonos.Location = new System.Drawing.Point(10, 572);
            this.dtTelefonos.Name = "dtTelefonos";
            this.dtTelefonos.Size = new System.Drawing.Size(390, 110);
            this.dtTelefonos.AllowUserToAddRows = false;
            this.dtTelefonos.RowHeadersVisible = false;
            this.dtTelefonos.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtTelefonos_CurrentCellDirtyStateChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(420, 551);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 20);
            this.label23.Text = "E-Mail";
            // 
            // AEMail
            // 
            this.AEMail.Location = new System.Drawing.Point(525, 546);
            this.AEMail.Name = "AEMail";
            this.AEMail.Size = new System.Drawing.Size(30, 23);
            this.AEMail.Text = "+";
            this.AEMail.Click += new System.EventHandler(this.AEMail_Click);
            // 
            // dtEMAIL
            // 
            this.dtEMAIL.Location = new System.Drawing.Point(420, 572);
            this.dtEMAIL.Name = "dtEMAIL";
            this.dtEMAIL.Size = new System.Drawing.Size(390, 110);
            this.dtEMAIL.AllowUserToAddRows = false;
            this.dtEMAIL.RowHeadersVisible = false;
            this.dtEMAIL.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtEMAIL_CellClick);
            this.dtEMAIL.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtEMAIL_CurrentCellDirtyStateChanged);
            this.TIPO.HeaderText = "Tipo";
            this.TIPO.Name = "TIPO";
            this.TIPO.Width = 80;
            this.TIPO.ReadOnly = true;
            this.CALLE.HeaderText = "Calle";
            this.CALLE.Name = "CALLE";
            this.CALLE.Width = 170;
            this.CALLE.ReadOnly = true;
            this.NUMEROC.HeaderText = "Número";
            this.NUMEROC.Name = "NUMEROC";
            this.NUMEROC.Width = 60;
            this.NUMEROC.ReadOnly = true;
            this.PISO_DEP.HeaderText = "Piso/Dto";
            this.PISO_DEP.Name = "PISO_DEP";
            this.PISO_DEP.Width = 60;
            this.PISO_DEP.ReadOnly = true;
            this.C_POSTAL.HeaderText = "C.P.";
            this.C_POSTAL.Name = "C_POSTAL";
            this.C_POSTAL.Width = 60;
            this.C_POSTAL.ReadOnly = true;
            this.LOCALIDAD.HeaderText = "Localidad";
            this.LOCALIDAD.Name = "LOCALIDAD";
            this.LOCALIDAD.Width = 110;
            this.LOCALIDAD.ReadOnly = true;
            this.PARTIDO.HeaderText = "Partido";
            this.PARTIDO.Name = "PARTIDO";
            this.PARTIDO.Width = 100;
            this.PARTIDO.ReadOnly = true;
            this.PROVINCIA.HeaderText = "Provincia";
            this.PROVINCIA.Name = "PROVINCIA";
            this.PROVINCIA.Width = 90;
            this.PROVINCIA.ReadOnly = true;
            this.C_DIRECCION.HeaderText = "C_DIRECCION";
            this.C_DIRECCION.Name = "C_DIRECCION";
            this.C_DIRECCION.Width = 10;
            this.C_DIRECCION.Visible = false;
            this.C_PROVINCIA.HeaderText = "C_PROVINCIA";
            this.C_PROVINCIA.Name = "C_PROVINCIA";
            this.C_PROVINCIA.Width = 10;
            this.C_PROVINCIA.Visible = false;
            this.Ingresar.HeaderText = "";
            this.Ingresar.Name = "Ingresar";
            this.Ingresar.Width = 65;
            this.DESCRIPCIONT.HeaderText = "Tipo";
            this.DESCRIPCIONT.Name = "DESCRIPCIONT";
            this.DESCRIPCIONT.Width = 130;
            this.NUMEROT.HeaderText = "Número";
            this.NUMEROT.Name = "NUMEROT";
            this.NUMEROT.Width = 230;
            this.DESCRIPCIONE.HeaderText = "E-Mail";
            this.DESCRIPCIONE.Name = "DESCRIPCIONE";
            this.DESCRIPCIONE.Width = 290;
            this.EMAIL.HeaderText = "";
            this.EMAIL.Name = "EMAIL";
            this.EMAIL.Width = 70;
            this.EMAIL.Text = "Enviar";
            this.EMAIL.UseColumnTextForButtonValue = true;
            this.dtDireccion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.TIPO, this.CALLE, this.NUMEROC, this.PISO_DEP, this.C_POSTAL, this.LOCALIDAD, this.PARTIDO, this.PROVINCIA, this.C_DIRECCION, this.C_PROVINCIA, this.Ingresar });
            this.dtTelefonos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.DESCRIPCIONT, this.NUMEROT });
            this.dtEMAIL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.DESCRIPCIONE, this.EMAIL });
            // 
            // frmClientes
            // 
            this.ClientSize = new System.Drawing.Size(820, 692);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textApellido);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textNombres);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboSexo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.FechaNac);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboNacionalidad);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textProfesion);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboEstadoCivil);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboNupcias);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.comboMatrimonial);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textApellidoConyuge);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textNombresConyuge);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textNotas);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textApellidoPadre);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textNombresPadre);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textApellidoMadre);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.textNombresMadre);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.comboDocumento);
            this.Controls.Add(this.textDocumento);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.comboTipo);
            this.Controls.Add(this.textNumero);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.comboInscripcion);
            this.Controls.Add(this.checkPolitico);
            this.Controls.Add(this.checkSujeto);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.listC);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.Direcciones);
            this.Controls.Add(this.dtDireccion);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.ATel);
            this.Controls.Add(this.dtTelefonos);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.AEMail);
            this.Controls.Add(this.dtEMAIL);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmClientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clientes - Persona Física";
            this.Load += new System.EventHandler(this.frmClientes_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem categoriasMenu;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Confirmar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Restaurar;
        private System.Windows.Forms.ToolStripButton MAsuntos;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textApellido;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textNombres;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboSexo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker FechaNac;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboNacionalidad;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textProfesion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboEstadoCivil;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboNupcias;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboMatrimonial;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textApellidoConyuge;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textNombresConyuge;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textNotas;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textApellidoPadre;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textNombresPadre;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textApellidoMadre;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textNombresMadre;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboDocumento;
        private System.Windows.Forms.TextBox textDocumento;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboTipo;
        private System.Windows.Forms.TextBox textNumero;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboInscripcion;
        private System.Windows.Forms.CheckBox checkPolitico;
        private System.Windows.Forms.CheckBox checkSujeto;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ListBox listC;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button Direcciones;
        private System.Windows.Forms.DataGridView dtDireccion;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button ATel;
        private System.Windows.Forms.DataGridView dtTelefonos;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button AEMail;
        private System.Windows.Forms.DataGridView dtEMAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TIPO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CALLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMEROC;
        private System.Windows.Forms.DataGridViewTextBoxColumn PISO_DEP;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_POSTAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOCALIDAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTIDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PROVINCIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_DIRECCION;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PROVINCIA;
        private System.Windows.Forms.DataGridViewButtonColumn Ingresar;
        private System.Windows.Forms.DataGridViewComboBoxColumn DESCRIPCIONT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUMEROT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESCRIPCIONE;
        private System.Windows.Forms.DataGridViewButtonColumn EMAIL;
    }
}
