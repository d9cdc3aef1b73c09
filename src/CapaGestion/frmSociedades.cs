/*
 * A Windows Forms editor for one company client: it fills the lookup combos and the category menu,
 * and then either loads an existing client by its code or prepares a blank record for a new one.
 * The user edits the company data, the tax identifier, categories, phones, e-mails, addresses and
 * the grid of partes, and Confirmar writes everything back. WC_Cliente is the shared key for every
 * query. Saving inserts or updates the main record first, because an insert is what sets
 * WC_Cliente; each child table is then rewritten by deleting the client's rows and inserting the
 * grid rows again. Child dialogs hand their results back through Program.Variables.WArray, a
 * '♫'-separated string, and an optional Chrome session opened for the AFIP lookup is closed when
 * the form closes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Diagnostics;
using VelsaRa.Clases;
using VelsaRa.CapaMenu;
using VelsaRa.CapaFacturación;
using VelsaRa.CapaGoogle;
using OpenQA.Selenium.Chrome;


namespace VelsaRa.CapaGestion
{
    /// <summary>
    /// The form behind the company editor, also exposed through IForm. The constructor only stores
    /// its arguments. A client code of 0 means a new client, and that one value decides whether
    /// Load fetches data or parses WVariable.
    /// </summary>
    public class frmSociedades : Form, IForm
    {
        /// <summary>
        /// The Chrome session created by AFIP_Click. It is kept as a field so that Cerrar_Driver
        /// can close it on a later click or when the form closes.
        /// </summary>
        ChromeDriver driver = null;

        /// <summary>
        /// A callback that lets another window push edited text back into this form. TextoTxt is
        /// updated on every call, but textBox8 changes only when NombreTxt is exactly "Notas".
        /// </summary>
        public void cambiarTexto(string text)
        {

            // This is an exact string match, so any other value of NombreTxt leaves textBox8 as it
            // was.
            switch (NombreTxt)
            {
                case "Notas":
                    textBox8.Text = text;
                    break;
            }

            TextoTxt = text;
        }

        /// <summary>
        /// Set to true by AFIP_Click. Cerrar_Driver returns at once while this is false, so closing
        /// the form without ever opening the browser never touches Chrome processes.
        /// </summary>
        private bool IngresoWEB = false;
        /// <summary>
        /// NombreTxt and TextoTxt hold the notes caption and text, captured by textBox8_Enter and
        /// Ampliar_Click before a text editor opens.
        /// </summary>
        private string NombreTxt;
        private string TextoTxt;
        /// <summary>
        /// The name of the combo that last received focus. PAgregar_Click and
        /// frmArchivos_FormClosed switch on it to choose which lookup table to edit and which combo
        /// to reload.
        /// </summary>
        private string WControl;
        /// <summary>
        /// The client code. A value of 0 means a new client until Insertar_Sociedad replaces it
        /// with the generated code, and every load, save and delete filters on it.
        /// </summary>
        private int WC_Cliente = 0;
        /// <summary>
        /// The identity returned in the output parameter of InsertarClientes. It is used only to
        /// find the row and read its C_CLIENTE.
        /// </summary>
        private int WID_Cliente = 0;
        /// <summary>
        /// The client code of a linked parte, taken from the grid just before frmClientes opens for
        /// that parte.
        /// </summary>
        private int WC_Cliente_Parte = 0;
        private Button newPanelButton = new Button();
        /// <summary>
        /// A pipe-separated "asunto|parte|name" string from the caller. Load parses it, but only
        /// for a new client.
        /// </summary>
        private String WVariable = "";
        /// <summary>
        /// WC_Parte and WC_Asunto keep their parsed values, and a non-zero WC_Parte makes
        /// Insertar_Sociedad point that PARTES row at the new client.
        /// </summary>
        private int WC_Parte = 0;
        private int WC_Asunto = 0;
        /// <summary>
        /// The category that is pre-checked in the menu when a new client is created.
        /// </summary>
        private int WC_Categoria = 0;
        /// <summary>
        /// This field stays 0 in this form and is passed as is to frmComienzoFact.
        /// </summary>
        private int WC_DATOS_FACTURACION = 0;
        /// <summary>
        /// Set to true only at the end of a Confirmar_Sociedad run that got past validation.
        /// Confirmar_Click closes the form only then, so a failed validation keeps the user's input
        /// on screen.
        /// </summary>
        private bool WSalir = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lNroDGI;
        private System.Windows.Forms.TextBox textNumero;
        private System.Windows.Forms.Label lDocumento;
        public System.Windows.Forms.ComboBox comboTipo;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.ComboBox comboInscripcion;
        private System.Windows.Forms.TextBox textBox8;
        private PictureBox Ampliar;
        private DateTimePicker FechaINICIO;
        private MenuStrip menuStrip1;

        private PictureBox PAgregar;
        private ComboBox comboNacionalidad;
        protected DataGridView dtTelefonos;
        protected DataGridView dtEMAIL;
        private DataGridViewTextBoxColumn DESCRIPCIONE;
        private PictureBox AEMail;
        private DataGridViewImageColumn EMAIL;
        private PictureBox ATel;
        private DataGridViewComboBoxColumn DESCRIPCIONT;
        private PictureBox Direcciones;
        private DataGridViewTextBoxColumn NUMEROT;
        private DataGridViewTextBoxColumn C_TELEFONO;
        private Label label7;
        private Label label6;
        private Label label5;
        public System.Windows.Forms.ComboBox comboT_SOCIEDAD;
        private Label label2;
        private ComboBox comboIncripcion;
        protected DataGridView dtPartes;
        private PictureBox Partes;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private ListBox listC;
        private ToolStripMenuItem categoriasMenu;
        private DataGridViewTextBoxColumn TIPO;
        private DataGridViewTextBoxColumn CALLE;
        private DataGridViewTextBoxColumn NUMEROC;
        private DataGridViewTextBoxColumn PISO_DEP;
        private DataGridViewTextBoxColumn C_POSTAL;
        private DataGridViewTextBoxColumn LOCALIDAD;
        private DataGridViewTextBoxColumn PARTIDO;
        private DataGridViewTextBoxColumn PROVINCIA;
        private DataGridViewTextBoxColumn C_DIRECCION;
        private DataGridViewTextBoxColumn C_PROVINCIA;
        private DataGridViewButtonColumn Ingresar;
        private DataGridViewImageColumn GoogleMaps;
        private DataGridViewTextBoxColumn C_ROL_SOCIEDAD;
        private DataGridViewTextBoxColumn CARGO;
        private DataGridViewTextBoxColumn FEC_VTO_CARGO;
        private DataGridViewTextBoxColumn APELLIDO;
        private DataGridViewTextBoxColumn NOMBRES;
        private DataGridViewTextBoxColumn SEXO;
        private DataGridViewTextBoxColumn C_CLIENTE_PARTE;
        private DataGridViewTextBoxColumn C_CLIENTE;
        private DataGridViewButtonColumn AGENDA;
        private DataGridViewButtonColumn IngresarP;
        private DataGridViewButtonColumn NOTAS;
        private DataGridViewTextBoxColumn TNOTAS;
        private PictureBox Copiar;
        private Label label8;
        private TextBox textBox2;
        private ToolStripButton Confirmar;
        private ToolStripButton Borrar;
        private ToolStripButton Restaurar;
        private ToolStripSeparator LS1;
        private ToolStripButton toolStripButton1;
        private ToolStrip LNotas;
        protected DataGridView dtDireccion;
        private SplitContainer splitContainer3;
        private Label label10;
        private SplitContainer splitContainer1;
        private Label label11;
        private SplitContainer splitContainer2;
        private Label label13;
        private SplitContainer splitContainer4;
        private Label label14;
        private SplitContainer splitContainer5;
        private Label label16;
        private SplitContainer splitContainer6;
        private Label LNotaPartes;
        private SplitContainer splitContainer7;
        private Label label17;
        private ToolStripButton MAsuntos;
        private Label label3;
        public ComboBox comboRPI;
        private PictureBox AFIP;


        /// <summary>
        /// Runs only the designer setup and stores the arguments. No database work happens until
        /// the Load event.
        /// </summary>
        public frmSociedades(int SOCIEDAD, string Variable, int C_CATEGORIA)

        {
            InitializeComponent();

            // Everything below depends on this value: 0 sends Load down the new-client branch, and
            // anything else loads the stored client.
            WC_Cliente = SOCIEDAD;
            WC_Categoria = C_CATEGORIA;
            WVariable = Variable;

        }

        /// <summary>
        /// Fills every combo, builds the category menu and then branches. For an existing client it
        /// loads the data and sets up the Asuntos button. For a new client it hides that button and
        /// takes any preset values from WVariable.
        /// </summary>
        private void frmSociedades_Load(object sender, EventArgs e)
        {
            // Makes the add-icon a square as tall as a combo, so it lines up when
            // comboNacionalidad_Enter places it beside a combo.
            PAgregar.Height = PAgregar.Width = comboIncripcion.Height;
            //Agrego las provincias a combo
            Varias.Cargo_Combo(comboIncripcion, "select C_PROVINCIA AS C_ID, DESCRIPCION from PROVINCIAS ORDER BY DESCRIPCION", "PROVINCIAS");
            // Selecting value 1 in each lookup gives a new client a starting choice. For an
            // existing client, Cargo_Sociedad overwrites these selections.
            comboIncripcion.SelectedValue = 1;

            //Agrego lo nacionalidad a combo
            Varias.Cargo_Combo(comboNacionalidad, "select C_NACIONALIDAD AS C_ID, DESCRIPCION from T_NACIONALIDAD ORDER BY DESCRIPCION", "NACIONALIDAD");
            comboNacionalidad.SelectedValue = 1;

            //Agrego la Condición de DG.I. a combo
            Varias.Cargo_Combo(comboInscripcion, "select C_CONDICION_DGI AS C_ID, DESCRIPCION from T_CONDICION_DGI ORDER BY DESCRIPCION", "Condición DGI");
            comboInscripcion.SelectedValue = 1;

            //Agrego Documentos a combo
            Varias.Cargo_Combo(comboTipo, "select C_DOCUMENTO AS C_ID, DESCRIPCION from T_DOCUMENTOS WHERE DGI = 1 ORDER BY DESCRIPCION", "Tipo Documento DGI");
            // Preselects the document type whose code is 80. That code must exist among the rows
            // with DGI = 1, or the combo keeps no selection.
            comboTipo.SelectedValue = 80;

            //Agrego Tipos de Sociedades a combo
            Varias.Cargo_Combo(comboT_SOCIEDAD, "select C_T_SOCIEDAD AS C_ID, DESCRIPCION_CORTA AS DESCRIPCION from T_SOCIEDADES", "Tipo de SOCIEDADES");
            comboT_SOCIEDAD.SelectedValue = 1;

            //Agrego Tipos de Sociedades RPI a combo
            Varias.Cargo_Combo(comboRPI, "select C_SOCIEDAD_RPI AS C_ID, DESCRIPCION from T_SOCIEDADES_RPI", "Tipo de SOCIEDADES RPI");
            comboRPI.SelectedValue = 1;

            // This must run after the constructor has set WC_Cliente and WC_Categoria, because
            // both decide which menu items start checked.
            Cargo_Categorias();

            // A non-zero code means an existing client: its asuntos, data and child grids are
            // loaded, and the button reads as a modification.
            if (WC_Cliente != 0)
            {
                // Cargo_Asuntos only decides whether the Asuntos toolbar button is visible;
                // Cargo_Sociedad then fills the controls.
                Cargo_Asuntos();
                Confirmar.Text = "Confirmar modificar";
                Cargo_Sociedad();
            }
            else
            {
                // A client that has not been saved cannot have asuntos yet, so the button is
                // hidden.
                MAsuntos.Visible = false;
                Confirmar.Text = "Confirmar alta";
                
                // Insert and update later read the date back with
                // Convert.ToDateTime(FechaINICIO.Text), so this display format has to be one that
                // the current culture parses.
                FechaINICIO.Format = DateTimePickerFormat.Custom;
                FechaINICIO.CustomFormat = "dd/MM/yyyy";

                //Separo de WVariable los valores del cliente a agregar -- viene desde partes
                if (WVariable != "")
                {
                    //1ro. Separo el registro por los "pipe"
                    int L;
                    Char delimiter = '|';
                    String[] campos;
                    // For example, "15|3|ACME SA" gives WC_Asunto 15, WC_Parte 3 and textBox1
                    // "ACME SA". Fields after the third are ignored, missing fields leave the
                    // defaults, and a non-numeric first or second field throws FormatException.
                    campos = WVariable.Split(delimiter);

                    //2do. Separo cada registro en sus respectivas variables
                    L = 0;
                    foreach (String s in campos)
                    {
                        // L counts the fields, so the position in the string, not any label,
                        // decides where each value goes.
                        switch (L)
                        {
                            case 0:
                                WC_Asunto = Convert.ToInt32(s);
                                break;
                            case 1:
                                WC_Parte = Convert.ToInt32(s);
                                break;
                            case 2:
                                textBox1.Text = s;
                                break;
                        }

                        L = L + 1;
                    }
                }
            }

        }

        /// <summary>
        /// Adds one menu item per T_CATEGORIAS row and marks which ones apply to this client. For a
        /// new client, only the item whose code is WC_Categoria is checked. For every other
        /// category a second query on CLIENTES_CATEGORIAS decides. Each checked description is also
        /// added to listC, which Confirmar_Sociedad requires to be non-empty.
        /// </summary>
        private void Cargo_Categorias()

        {
            string Q;
            Q = "";
            // The braces below only group the code; the connection is not disposed by a using
            // block, and it closes when conector goes out of reach or is closed.
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            {
                Q = "SELECT T_CATEGORIAS.C_CATEGORIA, DESCRIPCION FROM T_CATEGORIAS ORDER BY DESCRIPCION";
                SqlCommand comando = new SqlCommand(Q, conector);
                SqlDataReader registro = null;

                conector.Open();
                registro = comando.ExecuteReader();
                ToolStripMenuItem devoluciones = new ToolStripMenuItem();
                while (registro.Read())
                {


                    devoluciones = new ToolStripMenuItem();
                    // The name "K" + code lets itemCategoria_Click match "K1" to "K4" and strip
                    // the first character to get the code back.
                    devoluciones.Name = "K" + registro["C_CATEGORIA"].ToString();
                    devoluciones.Tag = registro["DESCRIPCION"].ToString();
                    devoluciones.Text = registro["DESCRIPCION"].ToString();
                    devoluciones.Click += new EventHandler(itemCategoria_Click);
                    // For a new client only the requested category is checked; for an existing
                    // client every category goes to the CLIENTES_CATEGORIAS lookup in the else
                    // branch.
                    if (WC_Cliente == 0 && Convert.ToInt16(registro["C_CATEGORIA"].ToString()) == WC_Categoria)
                    {
                        devoluciones.Checked = true;
                        listC.Items.Add(registro.GetString(registro.GetOrdinal("DESCRIPCION")).ToString());
                        // listC holds plain strings. Insertar_Categoria resolves each one by its
                        // description, so this ValueMember is not what saving reads.
                        listC.ValueMember = registro["C_CATEGORIA"].ToString();
                    }
                    else
                    {
                        // A second connection is needed because the outer reader still holds
                        // conector open, and one SqlConnection cannot run another command while a
                        // reader is open on it.
                        SqlConnection conector2 = new SqlConnection(Program.Variables.WBaseMG);
                        string Q2 = "SELECT C_CATEGORIA FROM CLIENTES_CATEGORIAS WHERE CLIENTES_CATEGORIAS.C_CATEGORIA = " + registro["C_CATEGORIA"].ToString() + " AND C_CLIENTE = " + WC_Cliente;
                        SqlCommand comando2 = new SqlCommand(Q2, conector2);
                        SqlDataReader registro2 = null;

                        conector2.Open();
                        registro2 = comando2.ExecuteReader();
                        // Any row for this category and client means the category is assigned, so
                        // the item is checked and listed.
                        if (registro2.HasRows)
                        {
                            devoluciones.Checked = true;
                            listC.Items.Add(registro.GetString(registro.GetOrdinal("DESCRIPCION")).ToString());
                            listC.ValueMember = registro["C_CATEGORIA"].ToString();
                        }
                        conector2.Close();
                    }

                    // The item is added to the menu whether it is checked or not, so the menu
                    // always lists every category.
                    categoriasMenu.DropDownItems.Add(devoluciones);           

                }

              }
        }

        /// <summary>
        /// Toggles a category. Before unchecking one of K1 to K4 it looks for rows that depend on
        /// that role. If any exist it shows a message and returns without toggling. Otherwise it
        /// flips the item and rebuilds listC from all checked items.
        /// </summary>
        private void itemCategoria_Click(object sender, System.EventArgs e)
        {
            var myItem = (ToolStripMenuItem)sender;
            //Control de Relaciones según Categorias excluyentes
            if (myItem.Checked = myItem.Checked)
            {
                SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
                String Q = "";
                SqlDataReader registro = null;

                // K1 checks PARTES, K2 and K3 check TRAMITES, and K4 checks ASUNTOS; any other
                // category has no dependency check.
                switch (((ToolStripMenuItem)sender).Name)
                {
                    //Verifica Clientes ser parte de un Asunto
                    case "K1":
                        //Verifico que el cliente no tenga registros en PARTES
                        Q = "SELECT * FROM PARTES WHERE C_CLIENTE = " + WC_Cliente;
                        SqlCommand comando = new SqlCommand(Q, conector);
                        registro = null;
                        conector.Open();
                        registro = comando.ExecuteReader();
                        if (registro.HasRows)
                        {
                            // Returning here leaves the item checked and listC unchanged, so the
                            // category stays assigned.
                            MessageBox.Show("El cliente figura como cliente en PARTES de un asunto" + Environment.NewLine + "Debe  buscar en PARTES al cliente", "Control Partes");
                            conector.Close();
                            return;
                        }

                        break;
                    //Verifica Clientes ser Gestores                  
                    case "K2":
                    case "K3":
                        //Verifico que el cliente no tenga registros en Tramites
                        Q = "SELECT * FROM TRAMITES WHERE C_CLIENTE = " + WC_Cliente;
                        comando = new SqlCommand(Q, conector);
                        registro = null;
                        conector.Open();
                        registro = comando.ExecuteReader();
                        if (registro.HasRows)
                        {
                            MessageBox.Show("El cliente figura como gestor en TRAMITES" + Environment.NewLine + "Debe  buscar en TRAMITES al gestor", "Control Gestores");
                            conector.Close();
                            return;
                        }

                        break;
                    //Verifica Clientes ser Intermediario
                    case "K4":
                        //Verifico que el cliente no tenga registros en Asuntos
                        Q = "SELECT * FROM ASUNTOS WHERE C_CLIENTE = " + WC_Cliente;
                        comando = new SqlCommand(Q, conector);
                        registro = null;
                        conector.Open();
                        registro = comando.ExecuteReader();
                        if (registro.HasRows)
                        {
                            MessageBox.Show("El cliente figura como intermediario en ASUNTO" + Environment.NewLine + "Debe  buscar en ASUNTO al intermediario.", "Control Gestores");
                            conector.Close();
                            return;
                        }

                        break;

                }

                conector.Close();
            }

            // listC is rebuilt from scratch out of the menu, so it always mirrors the checked
            // items after a toggle.
            listC.Items.Clear();

            try
            {

                ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
                // The Checked flag is flipped here in code, after the dependency checks have
                // passed.
                menuItem.Checked = !menuItem.Checked;

                //Recorro el menu de Archivos y sólo agrego los tildados
                foreach (ToolStripMenuItem item in categoriasMenu.DropDownItems)
                {

                    if (item.Checked)
                    {
                        string Q = item.Name;
                        // Strips the leading "K" to get the code; for example, "K12" gives "12".
                        string A = Q.Substring(1, Q.Length - 1);
                        listC.Items.Add(item.Text);
                        listC.ValueMember = A;
                    }
                }
            }
            catch
            {
                //No hay opciones seleccionadas
            }

        }

        /// <summary>
        /// Builds "LOCALIDAD, PARTIDO" strings by joining LOCALIDADES to DEPARTAMENTOS. If no rows
        /// come back, the list is empty.
        /// </summary>
        private List<string> Localidades()
        {
            List<string> WVarios = new List<string>();

            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            String Q = "select LOCALIDADES.DESCRIPCION AS LOCALIDAD, DEPARTAMENTOS.DESCRIPCION AS PARTIDO from LOCALIDADES, DEPARTAMENTOS WHERE LOCALIDADES.C_DEPARTAMENTO = DEPARTAMENTOS.C_DEPARTAMENTO ";
            SqlDataAdapter da = new SqlDataAdapter(Q, conector);
            DataTable oDT = new DataTable();
            // SqlDataAdapter.Fill opens the closed connection itself and closes it again when it
            // is done.
            da.Fill(oDT);
            if (oDT.Rows.Count != 0)
            {

                for (int i = 0; i < oDT.Rows.Count; i++)
                {

                    DataRow registro = oDT.Rows[i];

                    WVarios.Add(registro["LOCALIDAD"].ToString() + ", " + registro["PARTIDO"].ToString());

                }

            }
            conector.Close();

            return WVarios;
        }

        /// <summary>
        /// Opens the address editor with an empty string, meaning a new address. The result arrives
        /// in frmDireccion_FormClosed through Program.Variables.WArray.
        /// </summary>
        private void Direcciones_Click(object sender, EventArgs e)
        {

            // The empty argument is what tells frmDirecciones_FormClosed handling to append a new
            // row instead of changing an existing one.
            frmDirecciones Form = new frmDirecciones("");
            Form.FormClosed += new FormClosedEventHandler(frmDireccion_FormClosed);
            Form.ShowDialog();

        }

        /// <summary>
        /// For each stored phone it adds a grid row through Agregar_Telefonos and then overwrites
        /// that row's type and number with the stored values.
        /// </summary>
        private void Sociedades_Telefonos()
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand comando = new SqlCommand("select CLIENTES_TELEFONOS.DESCRIPCION, T_TELEFONOS.DESCRIPCION AS DESCRIPCIONT from CLIENTES_TELEFONOS, T_TELEFONOS WHERE C_CLIENTE = " + WC_Cliente + " AND CLIENTES_TELEFONOS.C_TELEFONO = T_TELEFONOS.C_TELEFONO", conector);
            SqlDataReader registro = null;

            conector.Open();
            registro = comando.ExecuteReader();
            while (registro.Read())
            {
                Agregar_Telefonos();
                // Rows.Count - 1 is the row just added, because AllowUserToAddRows is false and
                // there is no trailing blank row.
                dtTelefonos.Rows[dtTelefonos.Rows.Count - 1].Cells["DESCRIPCIONT"].Value = registro["DESCRIPCIONT"].ToString().Trim();
                dtTelefonos.Rows[dtTelefonos.Rows.Count - 1].Cells["NUMEROT"].Value = registro["DESCRIPCION"].ToString().Trim();
            }
            conector.Close();
        }

        /// <summary>
        /// Appends a phone row, adds every T_TELEFONOS description to the combo column's item list,
        /// and sets the new row's type to the first description in alphabetical order. If the table
        /// is empty, D stays "" and that is the value set.
        /// </summary>
        private void Agregar_Telefonos()
        {
            //Agrego línea a los Telefonos
            dtTelefonos.Rows.Add();

            //Se realiza llena el combo con los datos de la tabla Telefonos
            string D = "";
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            {
                SqlCommand comando = new SqlCommand("SELECT DESCRIPCION FROM T_TELEFONOS ORDER BY DESCRIPCION", conector);
                SqlDataReader registro = null;

                conector.Open();
                registro = comando.ExecuteReader();
                while (registro.Read())
                {
                    if (D == "")
                        D = registro["DESCRIPCION"].ToString();

                    ((DataGridViewComboBoxColumn)dtTelefonos.Columns["DESCRIPCIONT"]).Items.Add(registro["DESCRIPCION"].ToString());
                }
            }

            conector.Close();
            // The value is set only after the items are loaded, so the combo cell finds it among
            // its choices.
            dtTelefonos.Rows[dtTelefonos.Rows.Count - 1].Cells["DESCRIPCIONT"].Value = D;
        }

        /// <summary>
        /// Adds one e-mail row per CLIENTES_EMAIL record of the client, trimmed; a client with no
        /// e-mails leaves the grid empty.
        /// </summary>
        private void Sociedades_EMail()
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            string Q = "SELECT * FROM CLIENTES_EMAIL WHERE C_CLIENTE = " + WC_Cliente;
            SqlDataAdapter da = new SqlDataAdapter(Q, conector);
            DataTable oDT = new DataTable();
            da.Fill(oDT);

            for (int i = 0; i < oDT.Rows.Count; i++)
            {

                // Rows.Add returns the new index, so the value goes into the row just created.
                int Row = dtEMAIL.Rows.Add();
                DataRow registro = oDT.Rows[i];
                dtEMAIL.Rows[Row].Cells["DESCRIPCIONE"].Value = registro["DESCRIPCION"].ToString().Trim();

            }
            conector.Close();
        }

        /// <summary>
        /// Loads an existing client. TraerClientes fills the names and combos and decides whether
        /// Borrar or Restaurar appears. CLIENTES_SOCIEDAD comes next, then the DGI document, the
        /// addresses, the partes, the phones and the e-mails. If TraerClientes returns nothing it
        /// stops early. Any exception is shown in a message box and skips whatever loading remains.
        /// </summary>
        private void Cargo_Sociedad()
        {

            try
            {
                SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand comando = new SqlCommand("TraerClientes", conector);
                SqlDataReader registro = null;

                // TraerClientes is a stored procedure that takes the client code as its only
                // parameter here.
                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                conector.Open();
                registro = comando.ExecuteReader();
                // No client row means there is nothing to load, so the form keeps its defaults
                // (see the return below).
                if (registro.HasRows)
                {
                    while (registro.Read())
                    {
                        textBox1.Text = registro.GetString(registro.GetOrdinal("PREFIJO")).ToString();
                        // textBox3 first gets EMPRESA; the CLIENTES_SOCIEDAD read below replaces
                        // it with NOMBRE_FANTASIA if that row exists.
                        textBox3.Text = registro.GetString(registro.GetOrdinal("EMPRESA")).ToString();
                        comboInscripcion.SelectedValue = registro.GetInt32(registro.GetOrdinal("C_CONDICION_DGI"));
                        comboNacionalidad.SelectedValue = registro.GetInt32(registro.GetOrdinal("C_NACIONALIDAD"));
                        // An active client gets the Borrar button when the user holds permission
                        // 96. A client marked as BAJA gets a read-only title, no Confirmar, and
                        // Restaurar when the user holds permission 97.
                        if (registro.GetBoolean(registro.GetOrdinal("BAJA")) == false)
                        {
                            //Borrar
                            if (Varias.Permiso(Program.Variables.WC_Usuario, 96))
                                Borrar.Visible = true;
                        }
                        else
                        {
                            // Hiding Confirmar stops a deactivated client from being saved until
                            // Restaurar clears BAJA.
                            Confirmar.Visible = false;
                            Text = "SOCIEDAD dada de Baja";
                            //Restaurar
                            if (Varias.Permiso(Program.Variables.WC_Usuario, 97))
                                Restaurar.Visible = true;
                        }
                    }

                    registro.Close();

                }
                else
                {
                    // Without a client row the child tables are not loaded at all.
                    return;
                }

                // A new connection is used because the previous one is still open.
                conector = new SqlConnection(Program.Variables.WBaseMG);
                string Q = "select * from CLIENTES_SOCIEDAD WHERE C_CLIENTE = " + WC_Cliente;
                comando = new SqlCommand(Q, conector);
                registro = null;

                conector.Open();
                registro = comando.ExecuteReader();
                if (registro.HasRows)
                {
                    // Only the first CLIENTES_SOCIEDAD row is read; one row per client is
                    // expected.
                    registro.Read();
                    comboT_SOCIEDAD.SelectedValue = Convert.ToInt32(registro["C_T_SOCIEDAD"].ToString());
                    comboRPI.SelectedValue = Convert.ToInt32(registro["C_SOCIEDAD_RPI"].ToString());
                    comboIncripcion.SelectedValue = Convert.ToInt32(registro["C_PROVINCIA_INSCRIPCION"].ToString());
                    textBox3.Text = registro["NOMBRE_FANTASIA"].ToString();
                    textBox2.Text = registro["INSCRIPCION"].ToString();
                    // Dates in 1900 or earlier are treated as "no date", matching the 1800-01-01
                    // value that saving writes when nothing is given.
                    if (Convert.ToDateTime(registro["INICIO_ACTIVIDAD"].ToString()).Year > 1900)
                    {
                        FechaINICIO.Value = Convert.ToDateTime(registro["INICIO_ACTIVIDAD"].ToString());
                    }
                    else
                    {
                        FechaINICIO.Format = DateTimePickerFormat.Custom;
                        FechaINICIO.CustomFormat = "dd/MM/yyyy";
                        // With no real start date, the picker keeps its own value and only gets
                        // the dd/MM/yyyy display format.
                        FechaINICIO.Checked = false;
                    }
                }
                else
                {
                    // If a client has no CLIENTES_SOCIEDAD row, one is inserted from the control
                    // defaults. Update_Sociedad only runs an UPDATE on that table, so the row must
                    // already exist when the user confirms.
                    SqlConnection conexión = new SqlConnection(Program.Variables.WBaseMG);
                    comando = new SqlCommand("INSERT INTO CLIENTES_SOCIEDAD (C_CLIENTE, C_T_SOCIEDAD, NOMBRE_FANTASIA, INICIO_ACTIVIDAD, C_PROVINCIA_INSCRIPCION, INSCRIPCION, C_SOCIEDAD_RPI) VALUES (@C_CLIENTE, @C_T_SOCIEDAD, @NOMBRE_FANTASIA, @INICIO_ACTIVIDAD, @C_PROVINCIA_INSCRIPCION, @INSCRIPCION, @C_SOCIEDAD_RPI)", conexión);
                    comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int);
                    comando.Parameters.Add("@C_T_SOCIEDAD", SqlDbType.Int);
                    comando.Parameters.Add("@NOMBRE_FANTASIA", SqlDbType.NVarChar);
                    comando.Parameters.Add("@INICIO_ACTIVIDAD", SqlDbType.DateTime);
                    comando.Parameters.Add("@C_PROVINCIA_INSCRIPCION", SqlDbType.Int);
                    comando.Parameters.Add("@INSCRIPCION", SqlDbType.NVarChar);
                    comando.Parameters.Add("@C_SOCIEDAD_RPI", SqlDbType.Int);

                    comando.Parameters["@C_CLIENTE"].Value = WC_Cliente;
                    comando.Parameters["@C_T_SOCIEDAD"].Value = Convert.ToInt32(comboT_SOCIEDAD.SelectedValue);
                    comando.Parameters["@NOMBRE_FANTASIA"].Value = textBox3.Text.Trim();                  
                    // The date is read back from the picker's displayed text, so it depends on the
                    // format set in Load.
                    DateTime Fec = Convert.ToDateTime(FechaINICIO.Text);
                    comando.Parameters["@INICIO_ACTIVIDAD"].Value = Fec;
                    comando.Parameters["@C_PROVINCIA_INSCRIPCION"].Value = Convert.ToInt32(comboIncripcion.SelectedValue);
                    comando.Parameters["@INSCRIPCION"].Value = textBox2.Text.Trim();
                    comando.Parameters["@C_SOCIEDAD_RPI"].Value = Convert.ToInt32(comboRPI.SelectedValue);
                    conexión.Close();
                    conexión.Open();
                    comando.ExecuteNonQuery();
                    conexión.Close();
                }
                conector.Close();

                //Cargo Documentos DGI del cliente
                comando = new SqlCommand("TraerClientesDocumentosDGI", conector);
                // The same conector is reopened for each stored procedure after it was closed
                // above.
                registro = null;

                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                conector.Open();
                registro = comando.ExecuteReader();
                if (registro.HasRows)
                {
                    while (registro.Read())
                    {

                        comboTipo.SelectedValue = registro.GetInt32(registro.GetOrdinal("C_DOCUMENTO"));
                        // Dashes are removed before the parse and added back by the format. For
                        // example, "20-12345678-9" becomes 20123456789 and then "20-12345678-9"
                        // again. If several rows come back the last one wins, and a non-numeric
                        // value throws into the outer catch.
                        Int64 Numero = Convert.ToInt64(registro["DESCRIPCION"].ToString().Replace("-", ""));
                        textNumero.Text = Numero.ToString("#-########-#");
                    }
                }

                registro.Close();
                conector.Close();

                //Cargo Direcciones del Cliente
                comando = new SqlCommand("TraerClientesDireccion", conector);
                registro = null;

                comando.CommandType = CommandType.StoredProcedure;
                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                conector.Open();
                registro = comando.ExecuteReader();
                if (registro.HasRows)
                {
                    while (registro.Read())
                    {
                        // Each address fills one row. The hidden C_DIRECCION and C_PROVINCIA cells
                        // carry the codes that Insertar_Direcciones saves again.
                        int Row = dtDireccion.Rows.Add();
                        dtDireccion.Rows[Row].Cells["TIPO"].Value = registro["DESCRIPCION"].ToString().Trim();
                        dtDireccion.Rows[Row].Cells["CALLE"].Value = registro["CALLE_N_DEP"].ToString().Trim();
                        dtDireccion.Rows[Row].Cells["NUMEROC"].Value = registro["NUMERO"].ToString().Trim();
                        dtDireccion.Rows[Row].Cells["PISO_DEP"].Value = registro["PISO_DEP"].ToString().Trim();
                        dtDireccion.Rows[Row].Cells["C_POSTAL"].Value = registro["C_POSTAL"].ToString().Trim();
                        dtDireccion.Rows[Row].Cells["LOCALIDAD"].Value = registro["LOCALIDAD"].ToString().Trim();
                        dtDireccion.Rows[Row].Cells["PARTIDO"].Value = registro["PARTIDO"].ToString().Trim();
                        dtDireccion.Rows[Row].Cells["PROVINCIA"].Value = registro["DESC_PROVINCIA"].ToString().Trim();
                        dtDireccion.Rows[Row].Cells["C_DIRECCION"].Value = registro["C_DIRECCION"].ToString();
                        dtDireccion.Rows[Row].Cells["C_PROVINCIA"].Value = registro["C_PROVINCIA"].ToString();
                        //Ingresar
                        dtDireccion.Rows[Row].Cells["INGRESAR"].Value = "Ingreso";
                    }
                }

                registro.Close();
                conector.Close();

                // Partes, phones and e-mails load last; each of them opens its own connection.
                Cargo_Partes();

                Sociedades_Telefonos();

                Sociedades_EMail();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Clears dtPartes and reloads it from CLIENTES_PARTES joined to T_ROLES_SOCIEDADES. It
        /// runs on load and again after frmClientes closes, and in that second case it replaces any
        /// unsaved grid changes with the stored rows.
        /// </summary>
        private void Cargo_Partes()
        {
            //Limpio los datos de la grilla - Cada cambia es cargada de nuevo
            dtPartes.Rows.Clear();
            // The role description comes from the join and is shown in the CARGO column.
            string Q;
            Q = "SELECT CLIENTES_PARTES.*, T_ROLES_SOCIEDADES.DESCRIPCION" +
                    " FROM CLIENTES_PARTES, T_ROLES_SOCIEDADES" +
                    " WHERE CLIENTES_PARTES.C_ROL_SOCIEDADES = T_ROLES_SOCIEDADES.C_ROL_SOCIEDADES " +
                            " AND C_CLIENTE = " + WC_Cliente;

            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand comando = new SqlCommand(Q, conector);
            SqlDataReader registro = null;

            conector.Open();
            registro = comando.ExecuteReader();
            if (registro.HasRows)
            {
                while (registro.Read())
                {

                    int Row = dtPartes.Rows.Add();
                    dtPartes.Rows[Row].Cells["C_CLIENTE"].Value = registro["C_CLIENTE"].ToString().Trim();
                    dtPartes.Rows[Row].Cells["C_ROL_SOCIEDAD"].Value = registro["C_ROL_SOCIEDADES"].ToString().Trim();
                    dtPartes.Rows[Row].Cells["CARGO"].Value = registro["DESCRIPCION"].ToString().Trim();
                    // The same "1900 or earlier means empty" rule as the start date. An empty cell
                    // is later saved as 1800-01-01 by Insertar_Partes.
                    if (Convert.ToDateTime(registro["FEC_VTO_CARGO"].ToString()).Year > 1900)
                        dtPartes.Rows[Row].Cells["FEC_VTO_CARGO"].Value = Convert.ToDateTime(registro["FEC_VTO_CARGO"].ToString()).ToShortDateString();
                    else
                        dtPartes.Rows[Row].Cells["FEC_VTO_CARGO"].Value = "";
                    dtPartes.Rows[Row].Cells["APELLIDO"].Value = registro["APELLIDO"].ToString().Trim();
                    dtPartes.Rows[Row].Cells["NOMBRES"].Value = registro["NOMBRES"].ToString().Trim();
                    dtPartes.Rows[Row].Cells["SEXO"].Value = registro["SEXO"].ToString().Trim();
                    dtPartes.Rows[Row].Cells["C_CLIENTE_PARTE"].Value = registro["C_CLIENTE_PARTE"].ToString().Trim();                  
                    dtPartes.Rows[Row].Cells["INGRESARP"].Value = "Ingreso";
                    // A C_CLIENTE_PARTE of "0" means the parte is not linked to a client, so the
                    // button reads "Agendar"; otherwise it reads "Agenda". dtPartes_CellClick
                    // branches on the same test.
                    if (dtPartes.Rows[Row].Cells["C_CLIENTE_PARTE"].Value.ToString() == "0")
                        dtPartes.Rows[Row].Cells["AGENDA"].Value = "Agendar";
                    else
                        dtPartes.Rows[Row].Cells["AGENDA"].Value = "Agenda";

                    dtPartes.Rows[Row].Cells["NOTAS"].Value = "Nota";
                    dtPartes.Rows[Row].Cells["TNOTAS"].Value = registro["NOTA"].ToString().Trim();

                }
            }

            registro.Close();
            conector.Close();

            // When partes exist, the notes panel starts on the first row.
            if (dtPartes.Rows.Count > 0)
            {
                LNotaPartes.Text = "NOTAS de " + dtPartes.Rows[0].Cells["CARGO"].Value.ToString();
                textBox8.Text = dtPartes.Rows[0].Cells["TNOTAS"].Value.ToString();
            }
        }

        /// <summary>
        /// Runs after textNumero_Validating. It strips punctuation again, rejects numbers that
        /// Varias.EsCUIT refuses, and reformats the ones it accepts. Because the formatted text
        /// only holds dashes, running it a second time gives the same result.
        /// </summary>
        private void textNumero_Validated(object sender, EventArgs e)
        {

            if (textNumero.Text.Trim() != "")
            {
                //Valido que el Nro. sea CUIT o NO. Si no es CUIT queda N° de DNI
                string Q = textNumero.Text;
                // Removes brackets, underscores, commas and dashes; for example, "(20-12345678-9)"
                // becomes "20123456789".
                Q = Q.Replace("(", "").Replace(")", "").Replace("_", "").Replace(",", "").Replace("-", "");
                // An empty field is allowed; only non-empty text goes through this check, and a
                // rejected number clears the field.
                if (Varias.EsCUIT(Q) == false)
                {
                    MessageBox.Show("N° de " + comboTipo.Text + "Erróneo");
                    textNumero.Text = "";
                }
                else
                {
                    // Converting to Int64 drops any leading zeros before the "#-########-#" mask
                    // is applied.
                    Int64 Numero = Convert.ToInt64(Q.ToString());
                    textNumero.Text = Numero.ToString("#-########-#");
                }
            }
        }

        /// <summary>
        /// Asks before closing because unsaved edits are lost; only the Yes answer closes the form.
        /// </summary>
        private void Salir_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Perderá los datos ingresados." + Environment.NewLine + "¿Desea continuar?", "Salida", MessageBoxButtons.YesNo);

            if (dialogResult == DialogResult.No)
            {
                //nada
            }
            else
                Close();
        }

        /// <summary>
        /// Closes the form only when WSalir shows that the save got past validation.
        /// </summary>
        private void Confirmar_Click(object sender, EventArgs e)
        {
            Confirmar_Sociedad();
            if (WSalir)
                Close();
        }
        /// <summary>
        /// Validates in a fixed order: nombre de fantasía, razón social, at least one category,
        /// then that no other client already has the same document. It then inserts or updates the
        /// client first, because the child writes below all filter on WC_Cliente and a new client
        /// only gets its code from Insertar_Sociedad.
        /// </summary>
        private void Confirmar_Sociedad()
        {
            // Each failed check shows one message, focuses the field where there is one, and
            // leaves WSalir false.
            if (textBox3.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar Nombre de Fantasía", "Validación Sociedad");
                textBox3.Focus();
            }
            else if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar Razón Social", "Validación Sociedad");
                textBox1.Focus();
            }
            else if (listC.Items.Count == 0)
            {
                MessageBox.Show("Debe seleccionar al menos una Categoría", "Validación Sociedad");
            }
            else
            {
                if (textNumero.Text.Trim() != "")
                {
                    // The stored DESCRIPCION is compared with the text exactly as shown, so a
                    // match depends on both being in the same dashed format. Excluding WC_Cliente
                    // lets a client keep its own number.
                    string Q = "SELECT CLIENTES.*" +
                                                    "  FROM CLIENTES_DOCUMENTOS, CLIENTES " +
                                                        " WHERE CLIENTES_DOCUMENTOS.C_CLIENTE = CLIENTES.C_CLIENTE " +
                                                        " AND C_DOCUMENTO = @C_DOCUMENTO" +
                                                        "   AND DESCRIPCION = @DESCRIPCION" +
                                                        "   AND CLIENTES_DOCUMENTOS.C_CLIENTE <> " + WC_Cliente;
                    SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand comando = new SqlCommand(Q, conector);
                    // A null document type becomes DBNull, which matches no row in an "="
                    // comparison.
                    comando.Parameters.AddWithValue("@C_DOCUMENTO", this.comboTipo.SelectedValue ?? DBNull.Value);
                    comando.Parameters.AddWithValue("@DESCRIPCION", this.textNumero.Text.Trim());
                    SqlDataReader registro = null;

                    conector.Open();
                    registro = comando.ExecuteReader();
                    // Any row means another client owns this number. Its PREFIJO is shown and
                    // nothing is saved.
                    if (registro.HasRows)
                    {
                        registro.Read();
                        MessageBox.Show("El " + comboTipo.Text + " " + textNumero.Text.Trim() + " pertenece a " + registro["PREFIJO"].ToString(), "Validación Cliente");
                        conector.Close();
                        return;
                    }

                    conector.Close();
                }

                // A code of 0 means the record is new; the insert sets WC_Cliente before the child
                // writes below run.
                if (WC_Cliente == 0)
                {
                    Insertar_Sociedad();
                }
                else
                {
                    Update_Sociedad();
                }

                // Each child table is rewritten from the screen: categories, DGI document, phones,
                // addresses, e-mails and partes.
                Insertar_Categoria();

                Insertar_Documentos_DGI();

                Insertar_Telefonos();

                Insertar_Direcciones();

                Insertar_EMail();

                Insertar_Partes();

                // This is reached only when no exception was thrown above, so Confirmar_Click
                // closes the form after a full save.
                WSalir = true;
            }
        }

        /// <summary>
        /// Inserts a new client. InsertarClientes gets the company names plus fixed values for the
        /// person-only fields and returns the new identity. The code then reads that row to get
        /// C_CLIENTE, writes the categories and the CLIENTES_SOCIEDAD row, and, when the form came
        /// from a parte, links that PARTES row to the new client.
        /// </summary>
        private void Insertar_Sociedad()
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                //Comienzo la inserción del Cliente

                SqlCommand comando = new SqlCommand("InsertarClientes", conector);
                // The stored procedure writes the new identity into this output parameter, which
                // is read after ExecuteNonQuery.
                comando.Parameters.Add("@ID_CLIENTE", SqlDbType.Int).Direction = ParameterDirection.Output;
                comando.Parameters.Add("@APELLIDO", SqlDbType.NVarChar).Value = textBox1.Text.Trim();
                comando.Parameters.Add("@NOMBRES", SqlDbType.NVarChar).Value = "";
                // 1800-01-01 stands for "no date" here; the load side treats any year up to 1900
                // as empty.
                comando.Parameters.Add("@FEC_NAC", SqlDbType.DateTime).Value = Convert.ToDateTime("1800-01-01");
                comando.Parameters.Add("@SEXO", SqlDbType.NVarChar).Value = "M";
                comando.Parameters.Add("@ESTADO_CIVIL", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@C_CONDICION_DGI", SqlDbType.Int).Value = Convert.ToInt32(comboInscripcion.SelectedValue);
                comando.Parameters.Add("@BRUTOS", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@NOTAS", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@C_NACIONALIDAD", SqlDbType.Int).Value = Convert.ToInt32(comboNacionalidad.SelectedValue);
                comando.Parameters.Add("@APELLIDO_MADRE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@NOMBRES_MADRE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@BAJA", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@PROFESION", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@APELLIDO_PADRE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@NOMBRES_PADRE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@APELLIDO_CONYUGE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@NOMBRES_CONYUGE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@C_ESTADO_CIVIL", SqlDbType.Int).Value = 1;
                comando.Parameters.Add("@C_NUPCIAS", SqlDbType.Int).Value = 0;
                comando.Parameters.Add("@EMPRESA", SqlDbType.NVarChar).Value = textBox3.Text.Trim();
                comando.Parameters.Add("@PREFIJO", SqlDbType.NVarChar).Value = textBox1.Text.Trim();
                comando.Parameters.Add("@REDACCION", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@POLITICO", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@SUJETO_OBLIGADO", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@PERSONA_FISICA", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@C_MATRIMONIAL", SqlDbType.Int).Value = 0;
                comando.Parameters.Add("@CASILLERO", SqlDbType.Int).Value = 0;
                comando.Parameters.Add("@CONVIVIENTE", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@APELLIDO_CONVIVIENTE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@NOMBRES_CONVIVIENTE", SqlDbType.NVarChar).Value = "";
                conector.Open();

                comando.CommandType = CommandType.StoredProcedure;
                comando.ExecuteNonQuery();
                // After this the insert has finished and the output value is available.
                WID_Cliente = Convert.ToInt32(comando.Parameters["@ID_cliente"].Value);

                conector.Close();

                //Cargo en WC_Cliente el Cliente recién ingresado
                comando = new SqlCommand("SELECT * FROM CLIENTES WHERE ID_CLIENTE = " + WID_Cliente, conector);
                // The new row is found by its identity so that its C_CLIENTE can be read; the
                // later inserts key on C_CLIENTE, not on the identity.
                SqlDataReader registro = null;

                conector.Open();
                registro = comando.ExecuteReader();
                registro.Read();
                // From here on, WC_Cliente holds the new code, and every later write in this save
                // uses it.
                WC_Cliente = Convert.ToInt32(registro["C_CLIENTE"].ToString());

                conector.Close();

                //Inserto Categorias del cliente
                Insertar_Categoria();

                //Cargo Sociedad                    
                comando = new SqlCommand("INSERT INTO CLIENTES_SOCIEDAD (C_CLIENTE, C_T_SOCIEDAD, NOMBRE_FANTASIA, INICIO_ACTIVIDAD, C_PROVINCIA_INSCRIPCION, INSCRIPCION, C_SOCIEDAD_RPI) VALUES (@C_CLIENTE, @C_T_SOCIEDAD, @NOMBRE_FANTASIA, @INICIO_ACTIVIDAD, @C_PROVINCIA_INSCRIPCION, @INSCRIPCION, @C_SOCIEDAD_RPI)", conector);
                // Creates the company-data row for the new client, with the same columns that
                // Cargo_Sociedad and Update_Sociedad use.
                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int);
                comando.Parameters.Add("@C_T_SOCIEDAD", SqlDbType.Int);
                comando.Parameters.Add("@NOMBRE_FANTASIA", SqlDbType.NVarChar);
                comando.Parameters.Add("@INICIO_ACTIVIDAD", SqlDbType.DateTime);
                comando.Parameters.Add("@C_PROVINCIA_INSCRIPCION", SqlDbType.Int);
                comando.Parameters.Add("@INSCRIPCION", SqlDbType.NVarChar);

                comando.Parameters["@C_CLIENTE"].Value = WC_Cliente;
                comando.Parameters["@C_T_SOCIEDAD"].Value = Convert.ToInt32(comboT_SOCIEDAD.SelectedValue);
                comando.Parameters["@NOMBRE_FANTASIA"].Value = textBox3.Text.Trim();
                // As in Cargo_Sociedad, the start date is parsed from the picker's display text.
                DateTime Fec = Convert.ToDateTime(FechaINICIO.Text);
                comando.Parameters["@INICIO_ACTIVIDAD"].Value = Fec;
                comando.Parameters["@C_PROVINCIA_INSCRIPCION"].Value = Convert.ToInt32(comboIncripcion.SelectedValue);
                comando.Parameters["@INSCRIPCION"].Value = textBox2.Text.Trim();
                comando.Parameters.Add("@C_SOCIEDAD_RPI", SqlDbType.Int).Value = Convert.ToInt32(comboRPI.SelectedValue);

                conector.Close();
                conector.Open();
                comando.ExecuteNonQuery();
                conector.Close();

                // WC_Parte is non-zero only when Load parsed it from WVariable, meaning the form
                // was opened from a parte.
                if (WC_Parte != 0)
                {
                    //Actualizo parte con el Nombre
                    comando = new SqlCommand("UPDATE PARTES SET C_CLIENTE = " + WC_Cliente + " WHERE C_ASUNTO = " + WC_Asunto + " AND ID_PARTE  = " + WC_Parte, conector);
                    // The UPDATE matches both the asunto and the parte id, so only that one parte
                    // is repointed to the new client.
                    conector.Open();
                    comando.ExecuteNonQuery();

                    conector.Close();
                }

            }
            finally
            {
                conector.Close();
            }
        }

        /// <summary>
        /// Deletes every CLIENTES_CATEGORIAS row of the client, then goes through listC. For each
        /// description it looks up the category code and inserts the first match. A description
        /// that no longer exists in T_CATEGORIAS is skipped.
        /// </summary>
        private void Insertar_Categoria()
        {
            //--> ESTE TIENE QUE BORRAR
            try
            {
                // The delete runs first so that the inserts below leave exactly the categories now
                // in listC.
                SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
                conector.Open();
                SqlCommand comando = new SqlCommand("DELETE FROM CLIENTES_CATEGORIAS WHERE C_CLIENTE = " + WC_Cliente, conector);
                comando.ExecuteNonQuery();
                conector.Close();
                //-->hasta aqui

                for (int i = 0; i <= listC.Items.Count - 1; i++)
                {
                    // Selecting item i makes listC.Text return that item's text for the parameter
                    // below.
                    listC.SelectedIndex = i;
                    string Q = "SELECT T_CATEGORIAS.C_CATEGORIA FROM T_CATEGORIAS WHERE DESCRIPCION = @DESCRIPCION";
                    SqlCommand comando2 = new SqlCommand(Q, conector);
                    // The category is found by its visible description, so two categories with the
                    // same description would resolve to whichever row is read first.
                    comando2.Parameters.AddWithValue("@DESCRIPCION", listC.Text);
                    SqlDataReader registro = null;

                    conector.Open();
                    registro = comando2.ExecuteReader();

                    // Only the first matching row is used; see the break at the end of the loop.
                    while (registro.Read())
                    {
                        //Inserto Categorias del cliente
                        comando = new SqlCommand("INSERT INTO CLIENTES_CATEGORIAS (C_CLIENTE, C_CATEGORIA) VALUES (@C_CLIENTE, @C_CATEGORIA)", conector);
                        comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int);
                        comando.Parameters.Add("@C_CATEGORIA", SqlDbType.Int);

                        comando.Parameters["@C_CLIENTE"].Value = WC_Cliente;
                        listC.SelectedIndex = i;
                        comando.Parameters["@C_CATEGORIA"].Value = registro["C_CATEGORIA"].ToString();

                        // Closing conector to run the INSERT also ends the reader that is still
                        // open on it, which is why the loop breaks straight after.
                        conector.Close();
                        conector.Open();
                        comando.ExecuteNonQuery();
                        conector.Close();
                        // The reader is gone at this point, so reading on would fail; one insert
                        // per description is all this loop does.
                        break;
                    }

                }
            }
            finally
            {
            }

        }

        /// <summary>
        /// Saves an existing client. UpdateClientes gets the same fixed person fields as the insert
        /// plus the current names, DGI condition, nationality and textBox8 text. An UPDATE then
        /// rewrites the CLIENTES_SOCIEDAD row, which Cargo_Sociedad makes sure exists.
        /// </summary>
        private void Update_Sociedad()
        {
            SqlConnection SqlConection = new SqlConnection(Program.Variables.WBaseMG);

            try
            {
                //Comienzo la actualización del Cliente

                DateTime Fecha = Convert.ToDateTime("1800-01-01");

                // UpdateClientes takes the client code as its key instead of returning an
                // identity.
                SqlCommand comando = new SqlCommand("UpdateClientes", SqlConection);
                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                comando.Parameters.Add("@APELLIDO", SqlDbType.NVarChar).Value = textBox1.Text.Trim();
                comando.Parameters.Add("@NOMBRES", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@FEC_NAC", SqlDbType.DateTime).Value = Fecha;
                comando.Parameters.Add("@SEXO", SqlDbType.NVarChar).Value = "M";
                comando.Parameters.Add("@ESTADO_CIVIL", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@C_CONDICION_DGI", SqlDbType.Int).Value = Convert.ToInt32(comboInscripcion.SelectedValue);
                comando.Parameters.Add("@BRUTOS", SqlDbType.NVarChar).Value = "";
                // @NOTAS gets whatever textBox8 shows when the user confirms.
                comando.Parameters.Add("@NOTAS", SqlDbType.NVarChar).Value = textBox8.Text.Trim();
                comando.Parameters.Add("@C_NACIONALIDAD", SqlDbType.Int).Value = Convert.ToInt32(comboNacionalidad.SelectedValue);
                comando.Parameters.Add("@APELLIDO_MADRE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@NOMBRES_MADRE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@BAJA", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@PROFESION", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@APELLIDO_PADRE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@NOMBRES_PADRE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@APELLIDO_CONYUGE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@NOMBRES_CONYUGE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@C_ESTADO_CIVIL", SqlDbType.Int).Value = 1;
                comando.Parameters.Add("@C_NUPCIAS", SqlDbType.Int).Value = 0;
                comando.Parameters.Add("@EMPRESA", SqlDbType.NVarChar).Value = textBox3.Text.Trim();
                comando.Parameters.Add("@PREFIJO", SqlDbType.NVarChar).Value = textBox1.Text.Trim();
                comando.Parameters.Add("@POLITICO", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@SUJETO_OBLIGADO", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@C_MATRIMONIAL", SqlDbType.Int).Value = 0;
                comando.Parameters.Add("@CASILLERO", SqlDbType.Int).Value = 0;
                comando.Parameters.Add("@CONVIVIENTE", SqlDbType.Bit).Value = 0;
                comando.Parameters.Add("@APELLIDO_CONVIVIENTE", SqlDbType.NVarChar).Value = "";
                comando.Parameters.Add("@NOMBRES_CONVIVIENTE", SqlDbType.NVarChar).Value = "";

                comando.CommandType = CommandType.StoredProcedure;
                SqlConection.Open();
                comando.ExecuteNonQuery();
                SqlConection.Close();

                //Actualizo Sociedad
                comando = new SqlCommand("UPDATE CLIENTES_SOCIEDAD SET C_T_SOCIEDAD = @C_T_SOCIEDAD, NOMBRE_FANTASIA = @NOMBRE_FANTASIA, C_PROVINCIA_INSCRIPCION = @C_PROVINCIA_INSCRIPCION, INICIO_ACTIVIDAD = @INICIO_ACTIVIDAD , INSCRIPCION = @INSCRIPCION, C_SOCIEDAD_RPI = @C_SOCIEDAD_RPI WHERE C_CLIENTE = @C_CLIENTE", SqlConection);
                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int);
                comando.Parameters.Add("@C_T_SOCIEDAD", SqlDbType.Int);
                comando.Parameters.Add("@NOMBRE_FANTASIA", SqlDbType.NVarChar);
                comando.Parameters.Add("@C_PROVINCIA_INSCRIPCION", SqlDbType.Int);
                // SqlDbType.Date stores only the day; the time part of the picker is dropped.
                comando.Parameters.Add("@INICIO_ACTIVIDAD", SqlDbType.Date);
                comando.Parameters.Add("@INSCRIPCION", SqlDbType.NVarChar);
                comando.Parameters.Add("@C_SOCIEDAD_RPI", SqlDbType.Int);

                comando.Parameters["@C_CLIENTE"].Value = WC_Cliente;
                // The combo values are passed as they are, so a combo with no selection sends
                // null.
                comando.Parameters["@C_T_SOCIEDAD"].Value = comboT_SOCIEDAD.SelectedValue;
                comando.Parameters["@NOMBRE_FANTASIA"].Value = textBox3.Text.Trim();
                comando.Parameters["@C_PROVINCIA_INSCRIPCION"].Value = comboIncripcion.SelectedValue;
                DateTime Fec = Convert.ToDateTime(FechaINICIO.Text);
                comando.Parameters["@INICIO_ACTIVIDAD"].Value = Fec;
                comando.Parameters["@INSCRIPCION"].Value = textBox2.Text.Trim();
                comando.Parameters["@C_SOCIEDAD_RPI"].Value = comboRPI.SelectedValue;

                SqlConection.Open();
                comando.ExecuteNonQuery();
            }
            finally
            {
                SqlConection.Close();
            }
        }

        /// <summary>
        /// Deletes all CLIENTES_PARTES rows of the client and inserts each grid row again through
        /// InsertarClientesPartes. Each row uses a try/finally with no catch, so a failing row ends
        /// the loop and the exception goes up through Confirmar_Sociedad, leaving WSalir false.
        /// </summary>
        private void Insertar_Partes()
        {
            //1ro borro todos los de este Cliente
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            // The delete runs before the loop; an empty grid therefore leaves the client with no
            // partes.
            conector.Open();
            SqlCommand comando = new SqlCommand("DELETE FROM CLIENTES_PARTES WHERE C_CLIENTE = " + WC_Cliente, conector);
            comando.ExecuteNonQuery();
            conector.Close();

            //Recorrer dtPartes y ejecutar procedure para insertar

            int J;
            for (J = 0; J < dtPartes.Rows.Count; J++)
            {
      
                try
                {
                    // This is the "no date" value used when the Vto.Cargo cell is empty.
                    DateTime Fec = Convert.ToDateTime("01-01-1800");
                    comando = new SqlCommand("InsertarClientesPartes", conector);
                    comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                    // The role code comes from the hidden C_ROL_SOCIEDAD column, whose NullValue
                    // is "0".
                    comando.Parameters.Add("@C_ROL_SOCIEDADES", SqlDbType.Int).Value = Convert.ToInt32(dtPartes.Rows[J].Cells["C_ROL_SOCIEDAD"].Value);
                    //Me aseguro que tenga algun valor cargado
                    if (dtPartes.Rows[J].Cells["FEC_VTO_CARGO"].Value.ToString() != "")
                        Fec = Convert.ToDateTime(dtPartes.Rows[J].Cells["FEC_VTO_CARGO"].Value.ToString().Trim());
                    // An empty cell keeps 1800-01-01; anything else must be a date string that
                    // Convert.ToDateTime accepts.
                    comando.Parameters.Add("@FEC_VTO_CARGO", SqlDbType.DateTime).Value = Fec;
                    comando.Parameters.Add("@APELLIDO", SqlDbType.NVarChar).Value = dtPartes.Rows[J].Cells["APELLIDO"].Value.ToString().Trim();
                    comando.Parameters.Add("@NOMBRES", SqlDbType.NVarChar).Value = dtPartes.Rows[J].Cells["NOMBRES"].Value.ToString().Trim();
                    comando.Parameters.Add("@SEXO", SqlDbType.NVarChar).Value = dtPartes.Rows[J].Cells["SEXO"].Value.ToString().Trim();
                    comando.Parameters.Add("@C_CLIENTE_PARTE", SqlDbType.NVarChar).Value = dtPartes.Rows[J].Cells["C_CLIENTE_PARTE"].Value.ToString().Trim();
                    comando.Parameters.Add("@NOTA", SqlDbType.NVarChar).Value = dtPartes.Rows[J].Cells["TNOTAS"].Value.ToString().Trim();
                    conector.Open();

                    comando.CommandType = CommandType.StoredProcedure;
                    comando.ExecuteNonQuery();

                }
                finally
                {
                    conector.Close();
                }
            }

        }

        /// <summary>
        /// Deletes the client's phones and inserts each grid row whose number is not null or blank.
        /// Each row's type description is turned into its code through T_TELEFONOS, and the
        /// procedure runs once for each matching code.
        /// </summary>
        private void Insertar_Telefonos()
        {
            //1ro borro todos los de este Cliente
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            conector.Open();
            SqlCommand comando = new SqlCommand("DELETE FROM CLIENTES_TELEFONOS WHERE C_CLIENTE = " + WC_Cliente, conector);
            comando.ExecuteNonQuery();
            conector.Close();

            //Recorrer dtTelefonos y ejecutar procedure para insertar
            int J;
            for (J = 0; J < dtTelefonos.Rows.Count; J++)
            {
                try
                {
                    // Rows added with the plus icon but never typed into have a null number and
                    // are skipped.
                    if (dtTelefonos.Rows[J].Cells["NUMEROT"].Value != null)
                    {
                        if (dtTelefonos.Rows[J].Cells["NUMEROT"].Value.ToString().Trim() != "")
                        {
                            //Obtengo el Código del Nro de Telefono
                            SqlConnection Connsql = new SqlConnection(Program.Variables.WBaseMG);
                            SqlCommand sqlComand = new SqlCommand("SELECT C_TELEFONO FROM T_TELEFONOS WHERE DESCRIPCION  = @DESCRIPCION", Connsql);
                            // Cells[1] is the DESCRIPCIONT combo column, since the hidden
                            // C_TELEFONO column sits at index 0.
                            sqlComand.Parameters.AddWithValue("@DESCRIPCION", dtTelefonos.Rows[J].Cells[1].Value.ToString().Trim());
                            SqlDataReader sqlReader = null;

                            Connsql.Open();
                            sqlReader = sqlComand.ExecuteReader();
                            while (sqlReader.Read())
                            {
                                // The insert uses conector while Connsql keeps the lookup reader
                                // open, because one connection cannot hold a reader and run a
                                // command at the same time.
                                comando = new SqlCommand("InsertarClientesTelefonos", conector);
                                comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                                comando.Parameters.Add("@C_TELEFONO", SqlDbType.Int).Value = Convert.ToInt32(sqlReader["C_TELEFONO"].ToString());
                                comando.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = dtTelefonos.Rows[J].Cells["NUMEROT"].Value.ToString().Trim();
                                conector.Open();

                                comando.CommandType = CommandType.StoredProcedure;
                                comando.ExecuteNonQuery();

                            }

                            Connsql.Close();
                        }
                    }
                }
                finally
                {
                    conector.Close();
                }
            }

        }

        /// <summary>
        /// Deletes the client's addresses and inserts every grid row through
        /// InsertarClientesDireccion. Unlike phones and e-mails, no row is skipped, so each address
        /// row must have all its cells filled.
        /// </summary>
        private void Insertar_Direcciones()
        {
            //1ro borro todos los de este Cliente
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            conector.Open();
            SqlCommand comando = new SqlCommand("DELETE FROM CLIENTES_DIRECCION WHERE C_CLIENTE = " + WC_Cliente, conector);
            comando.ExecuteNonQuery();
            conector.Close();
            //Recorrer dtDireccion y ejecutar procedure para insertar
         
            try
            {
                // The rows come either from Cargo_Sociedad or from frmDireccion_FormClosed, and
                // both fill the cells by column.
                for (int i = 0; i < dtDireccion.Rows.Count; i++)
                {
                    comando = new SqlCommand("InsertarClientesDireccion", conector);
                    comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                    // The codes come from the hidden C_DIRECCION and C_PROVINCIA cells and are
                    // converted with Convert.ToInt16.
                    comando.Parameters.Add("@C_DIRECCION", SqlDbType.Int).Value = Convert.ToInt16(dtDireccion.Rows[i].Cells["C_DIRECCION"].Value);
                    comando.Parameters.Add("@CALLE_N_DEP", SqlDbType.NVarChar).Value = dtDireccion.Rows[i].Cells["CALLE"].Value.ToString().Trim();
                    comando.Parameters.Add("@NUMERO", SqlDbType.NVarChar).Value = dtDireccion.Rows[i].Cells["NUMEROC"].Value.ToString().Trim();
                    comando.Parameters.Add("@PISO_DEP", SqlDbType.NVarChar).Value = dtDireccion.Rows[i].Cells["PISO_DEP"].Value.ToString().Trim();
                    comando.Parameters.Add("@LOCALIDAD", SqlDbType.NVarChar).Value = dtDireccion.Rows[i].Cells["LOCALIDAD"].Value.ToString().Trim();
                    comando.Parameters.Add("@C_POSTAL", SqlDbType.NVarChar).Value = dtDireccion.Rows[i].Cells["C_POSTAL"].Value.ToString().Trim();
                    comando.Parameters.Add("@PARTIDO", SqlDbType.NVarChar).Value = dtDireccion.Rows[i].Cells["PARTIDO"].Value.ToString().Trim();
                    comando.Parameters.Add("@C_PROVINCIA", SqlDbType.Int).Value = Convert.ToInt16(dtDireccion.Rows[i].Cells["C_PROVINCIA"].Value);
                    conector.Open();

                    comando.CommandType = CommandType.StoredProcedure;
                    comando.ExecuteNonQuery();

                    conector.Close();

                }
            }
            finally
            {
            }

        }

        /// <summary>
        /// Deletes the client's e-mails and inserts each grid row that is not null or blank, so
        /// empty rows added with the plus icon are dropped when saving.
        /// </summary>
        private void Insertar_EMail()
        {
            //1ro borro todos los de este Cliente
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            conector.Open();
            SqlCommand comando = new SqlCommand("DELETE FROM CLIENTES_EMAIL WHERE C_CLIENTE = " + WC_Cliente, conector);
            comando.ExecuteNonQuery();
            conector.Close();

            //Recorrer dtEMAIL y ejecutar procedure para insertar
            int J;
            for (J = 0; J < dtEMAIL.Rows.Count; J++)
            {
                try
                {
                    // Each row gets its own try/finally, so conector is closed after every insert.
                    if (dtEMAIL.Rows[J].Cells["DESCRIPCIONE"].Value != null)
                    {
                        if (dtEMAIL.Rows[J].Cells["DESCRIPCIONE"].Value.ToString().Trim() != "")
                        {
                            comando = new SqlCommand("InsertarClientesEMail", conector);
                            comando.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                            comando.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = dtEMAIL.Rows[J].Cells["DESCRIPCIONE"].Value.ToString().Trim();
                            conector.Open();

                            comando.CommandType = CommandType.StoredProcedure;
                            comando.ExecuteNonQuery();
                        }
                    }
                }
                finally
                {
                    conector.Close();
                }
            }


        }

        /// <summary>
        /// For every document type with DGI = 1 it calls BorrarClientesDocumentos for this client.
        /// It then inserts the document on screen if the number field is not empty. Document types
        /// not marked DGI are not passed to the delete.
        /// </summary>
        private void Insertar_Documentos_DGI()
        {

            try
            {
                //Borro todos los documentos DGI del Cliente
                SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
                // This lists the same DGI document types that Load put in comboTipo.
                String Q = "select * from T_DOCUMENTOS WHERE DGI = 1";
                SqlDataAdapter da = new SqlDataAdapter(Q, conector);
                DataTable oDT = new DataTable();
                da.Fill(oDT);

                // One stored procedure call is made per type code, each on a fresh connection.
                for (int i = 0; i < oDT.Rows.Count; i++)
                {

                    DataRow registro = oDT.Rows[i];

                    SqlConnection conector2 = new SqlConnection(Program.Variables.WBaseMG);
                    // BorrarClientesDocumentos gets the client and the type code for each call.
                    SqlCommand comando2 = new SqlCommand("BorrarClientesDocumentos", conector2);
                    comando2.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                    comando2.Parameters.Add("@C_DOCUMENTO", SqlDbType.Int).Value = Convert.ToInt32(registro["C_DOCUMENTO"].ToString());
                    conector2.Open();

                    comando2.CommandType = CommandType.StoredProcedure;
                    comando2.ExecuteNonQuery();

                    conector2.Close();

                }
                conector.Close();

              

                //Inserto el documento ingresado por pantalla
                if (this.textNumero.Text.Trim() != "")
                {
                    // The insert uses the type selected in comboTipo together with the number
                    // shown.
                    SqlConnection conector2 = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand comando2 = new SqlCommand("InsertarClientesDocumentos", conector2);
                    comando2.Parameters.Add("@C_CLIENTE", SqlDbType.Int).Value = WC_Cliente;
                    comando2.Parameters.Add("@C_DOCUMENTO", SqlDbType.Int).Value = this.comboTipo.SelectedValue;
                    // The number is saved with its dashes, for example "20-12345678-9".
                    // Cargo_Sociedad strips them when reading, and the duplicate check in
                    // Confirmar_Sociedad compares this same format.
                    comando2.Parameters.Add("@DESCRIPCION", SqlDbType.NVarChar).Value = this.textNumero.Text;
                    conector2.Open();

                    comando2.CommandType = CommandType.StoredProcedure;
                    comando2.ExecuteNonQuery();

                    conector2.Close();
                }
            }
            finally
            {
            }

        }

        /// <summary>
        /// Records the current caption and note text when the notes box gets focus, for later use
        /// by cambiarTexto.
        /// </summary>
        private void textBox8_Enter(object sender, EventArgs e)
        {
            NombreTxt = this.LNotaPartes.Text;
            TextoTxt = textBox8.Text;
        }

        /// <summary>
        /// Opens the larger text editor for the notes shown. The edited text comes back in
        /// frmAmpliaTxt_FormClosed and is written into the current parte row's TNOTAS.
        /// </summary>
        private void Ampliar_Click(object sender, EventArgs e)
        {

            // Notes belong to a parte row, so with no partes there is nowhere to store them and
            // only a warning is shown.
            if (dtPartes.Rows.Count > 0)
            {
                TextoTxt = textBox8.Text;
                NombreTxt = this.LNotaPartes.Text;
                frmAmpliaTxt f1 = new frmAmpliaTxt(TextoTxt, NombreTxt);
                f1.FormClosed += new FormClosedEventHandler(frmAmpliaTxt_FormClosed);
                f1.ShowDialog(this);
            }
            else
            {
                MessageBox.Show("Debe ingrear una Parte", "Advertencia");
            }
        }

        /// <summary>
        /// When partes exist, leaving the notes box hides the expand and copy icons;
        /// dtPartes_CellClick shows them again.
        /// </summary>
        private void textBox8_Validated(object sender, EventArgs e)
        {
            if (dtPartes.Rows.Count == 0)
                return;
            // With no partes the method returns above, so the icons keep their current visibility.
            Ampliar.Visible = false;
            Copiar.Visible = false;
        }

        /// <summary>
        /// Copies the razón social into nombre de fantasía only when the latter is blank, so it
        /// never overwrites text the user typed.
        /// </summary>
        private void textBox1_Validated(object sender, EventArgs e)
        {
            if (this.textBox3.Text.Trim() == "")
            {
                this.textBox3.Text = this.textBox1.Text.Trim();
            }
        }

        /// <summary>
        /// Opens an asunto from a menu item whose name is one prefix character followed by the
        /// asunto code; an item named "MasAsuntos" does nothing.
        /// </summary>
        private void itemAsunto_Click(object sender, System.EventArgs e)
        {
            string Que = ((ToolStripMenuItem)sender).Name;
            if (Que != "MasAsuntos")
            {
                string A;
                // Strips the first character; for example, "A27" gives "27", which is then
                // converted to an int.
                A = Que.Substring(1, Que.Length - 1);

                frmAsuntos Form = new frmAsuntos(Convert.ToInt32(A));
                Form.ShowDialog();
            }
        }
        #region COMBO AGREGAR
        //-----------------
        //Ingresar COMBOS
        //-----------------

        private void comboNacionalidad_Enter(object sender, EventArgs e)
        {
            // Places the add-icon right next to the combo and records which combo it applies to.
            PAgregar.Left = comboNacionalidad.Left + comboNacionalidad.Width;
            PAgregar.Top = comboNacionalidad.Top;
            PAgregar.Height = comboNacionalidad.Height;
            // Width is set to Height so the icon stays square.
            PAgregar.Width = comboNacionalidad.Height;
            PAgregar.Visible = true;
            WControl = "comboNacionalidad";
        }

        private void comboNacionalidad_Validated(object sender, EventArgs e)
        {
            // The icon is hidden once the nationality combo has passed validation on leaving.
            PAgregar.Visible = false;
        }

        /// <summary>
        /// Opens the lookup-table editor for the combo named in WControl. Any other value of
        /// WControl does nothing.
        /// </summary>
        private void PAgregar_Click(object sender, EventArgs e)
        {
            // Both cases wire frmArchivos_FormClosed, which reloads the matching combo when the
            // editor closes.
            switch (WControl)
            {
                case "comboNacionalidad":
                    frmArchivos Form = new frmArchivos("T_NACIONALIDAD");
                    Form.FormClosed += new FormClosedEventHandler(frmArchivos_FormClosed);
                    Form.ShowDialog();
                    break;
                case "comboT_SOCIEDAD":
                    frmArchivos Form2 = new frmArchivos("T_SOCIEDADES");
                    Form2.FormClosed += new FormClosedEventHandler(frmArchivos_FormClosed);
                    Form2.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Reloads the edited lookup into its combo. The selection goes back to code 1, so the
        /// user's previous choice in that combo is lost.
        /// </summary>
        private void frmArchivos_FormClosed(object sender, FormClosedEventArgs e)
        {
            switch (WControl)
            {
                case "comboNacionalidad":
                    Varias.Cargo_Combo(comboNacionalidad, "select C_NACIONALIDAD AS C_ID, DESCRIPCION from T_NACIONALIDAD ORDER BY DESCRIPCION", "NACIONALIDAD");
                    // Code 1 is the same starting choice that Load uses.
                    comboNacionalidad.SelectedValue = 1;
                    break;
                case "comboT_SOCIEDAD":
                    Varias.Cargo_Combo(comboT_SOCIEDAD, "select C_T_SOCIEDAD AS C_ID, DESCRIPCION_CORTA AS DESCRIPCION from T_SOCIEDADES", "Tipo de SOCIEDADES");
                    comboT_SOCIEDAD.SelectedValue = 1;
                    break;

            }
        }
        #endregion

        /// <summary>
        /// Adds a phone row with its type combo filled and defaulted, the same way loading does.
        /// </summary>
        private void ATel_Click(object sender, EventArgs e)
        {
            Agregar_Telefonos();
        }

        /// <summary>
        /// Adds an empty e-mail row; Insertar_EMail skips it if it is still blank when saving.
        /// </summary>
        private void AEMail_Click(object sender, EventArgs e)
        {
            dtEMAIL.Rows.Add();
        }

        /// <summary>
        /// Handles the two action columns of the address grid. Ingresar sends the row to the
        /// address editor as a '♫'-joined string. GoogleMaps opens a map for the address, or brings
        /// forward a map window that is already open.
        /// </summary>
        private void dtDireccion_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, which has no data.
            if (e.RowIndex < 0) return;

            switch (dtDireccion.Columns[e.ColumnIndex].Name)
            {
                case "Ingresar":
                    Program.Variables.WArray = "";
                    // Columns 0 to Count-2 are sent, which is the 11 columns TIPO to Ingresar,
                    // leaving out the last one, GoogleMaps. For example:
                    // "TIPO♫CALLE♫NUMEROC♫…♫C_PROVINCIA♫Ingreso".
                    for (int i = 0; i <= dtDireccion.Columns.Count - 2; i++)
                    {
                        if (i == 0)
                            Program.Variables.WArray = Convert.ToString(dtDireccion.Rows[e.RowIndex].Cells[i].Value);
                        else
                            Program.Variables.WArray = Program.Variables.WArray + "♫" + dtDireccion.Rows[e.RowIndex].Cells[i].Value;
                    }

                    // The result is handled by frmDireccionM_FormClosed, which changes the current
                    // row instead of adding one.
                    frmDirecciones f1 = new frmDirecciones(Program.Variables.WArray);
                    f1.FormClosed += new FormClosedEventHandler(frmDireccionM_FormClosed);
                    f1.ShowDialog();

                    break;
                case "GoogleMaps":
                    // The map form gets street, number, locality and the province code from the
                    // hidden column.
                    frmGoogleMaps fg1 = new frmGoogleMaps(dtDireccion.Rows[e.RowIndex].Cells["CALLE"].Value.ToString(), dtDireccion.Rows[e.RowIndex].Cells["NUMEROC"].Value.ToString(), dtDireccion.Rows[e.RowIndex].Cells["LOCALIDAD"].Value.ToString(), Convert.ToInt32(dtDireccion.Rows[e.RowIndex].Cells["C_PROVINCIA"].Value.ToString()));
                    //Control que no se abra más de un form a la vez
                    foreach (var form in Application.OpenForms)
                    {
                        // The first open frmGoogleMaps found is brought to the front, and the new
                        // instance created above is never shown.
                        if (form.GetType() == typeof(frmGoogleMaps))
                        {
                            Application.OpenForms["frmGoogleMaps"].BringToFront();
                            return;
                        }                           
                    }

                    // The map opens without blocking, unlike the other dialogs, so the address
                    // grid stays usable.
                    fg1.Show();

                    break;


            }
        }

        /// <summary>
        /// Receives a new address from frmDirecciones. An empty WArray means the user added
        /// nothing; otherwise a row is appended and its cells are filled from the '♫' fields by
        /// position.
        /// </summary>
        private void frmDireccion_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Recibo datos de formulario
            if (Program.Variables.WArray != "")
            {
                //Agrego nombre a lista de Sociedades
                int Loc = 0;
                // The new row is appended at the end of the grid.
                int Row = dtDireccion.Rows.Add();
                char delimiter = '♫';
                string[] campos;
                // Field n goes into column n, so the editor's field order must match the column
                // order set in InitializeComponent.
                campos = Program.Variables.WArray.Split(delimiter);
                foreach (string s in campos)
                {
                    dtDireccion.Rows[Row].Cells[Loc].Value = s;
                    Loc = Loc + 1;
                }


                // Sets the button text, since the position-based copy may leave a different value
                // in the Ingresar column.
                dtDireccion.Rows[Row].Cells["Ingresar"].Value = "Ingreso";
            }
        }

        /// <summary>
        /// Receives the result of editing an address. "B" removes the current row, an empty string
        /// changes nothing, and any other value overwrites the current row's cells by position. The
        /// dialog is modal, so CurrentRow is still the clicked row.
        /// </summary>
        private void frmDireccionM_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Recibo datos de formulario
            if (Program.Variables.WArray == "B")
                dtDireccion.Rows.RemoveAt(dtDireccion.CurrentRow.Index);
            else
            {
                // An empty result leaves the row exactly as it was.
                if (Program.Variables.WArray != "")
                {
                    int Loc = 0;
                    char delimiter = '♫';
                    string[] campos;
                    campos = Program.Variables.WArray.Split(delimiter);
                    foreach (string s in campos)
                    {
                        // Fields are written from column 0 onward, in the order they were sent in
                        // dtDireccion_CellClick.
                        dtDireccion.Rows[dtDireccion.CurrentRow.Index].Cells[Loc].Value = s;
                        Loc = Loc + 1;
                    }

                    dtDireccion.Rows[dtDireccion.CurrentRow.Index].Cells["Ingresar"].Value = "Ingreso";
                }
            }

        }

        /// <summary>
        /// Deletes the client after two confirmations. If the client is referenced in TRAMITES,
        /// PARTES or ASUNTOS and the user chooses to go on, it only sets BAJA = 1. With no
        /// references it deletes the CLIENTES row and the rows for that code in several child
        /// tables. Answering No at any prompt stops without changes.
        /// </summary>
        private void Borrar_Click(object sender, EventArgs e)
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            string Q = "";
            SqlCommand comando;
            SqlDataReader registro = null;

            // The first prompt names the company and the second names the client; both must be
            // answered Yes.
            if (MessageBox.Show("¿Confirma el borrado de la SOCIEDAD " + this.textBox3.Text + "?", "Borrar SOCIEDAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            bool Borrado = false;
            if (MessageBox.Show("¿Confirma el borrado del cliente " + this.textBox1.Text + " " + this.textBox2.Text + "?", "Borrar Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            //Control en la tabla de Tramites
            conector = new SqlConnection(Program.Variables.WBaseMG);
            // Each check reads only the first referencing row and shows its C_ASUNTO number.
            Q = "SELECT * FROM TRAMITES WHERE C_CLIENTE = " + WC_Cliente;
            comando = new SqlCommand(Q, conector);
            registro = null;
            conector.Open();
            registro = comando.ExecuteReader();
            if (registro.HasRows)
            {
                registro.Read();
                DialogResult dialogResult = MessageBox.Show("El GESTOR pertenece en TRAMITES del ASUNTO N° " + registro["C_ASUNTO"].ToString() + Environment.NewLine + "¿Desea continuar la confirmación?", "Salida", MessageBoxButtons.YesNo);

                if (dialogResult == DialogResult.No)
                    return;
                // Borrado means "referenced elsewhere", so further down the client is only marked
                // as deactivated, not removed.
                Borrado = true;
            }

            //Control en la tabla de Partes
            conector = new SqlConnection(Program.Variables.WBaseMG);
            // PARTES is checked after TRAMITES, and a No here still stops the whole delete.
            Q = "SELECT * FROM PARTES WHERE C_CLIENTE = " + WC_Cliente;
            comando = new SqlCommand(Q, conector);
            registro = null;
            conector.Open();
            registro = comando.ExecuteReader();
            if (registro.HasRows)
            {
                registro.Read();
                DialogResult dialogResult = MessageBox.Show("El CLIENTE pertenece a una PARTE del ASUNTO N° " + registro["C_ASUNTO"].ToString() + Environment.NewLine + "¿Desea continuar la confirmación?", "Salida", MessageBoxButtons.YesNo);

                if (dialogResult == DialogResult.No)
                    return;
                conector.Close();
                conector.Open();
                Borrado = true;
            }

            //Control en la tabla de Asuntos
            conector = new SqlConnection(Program.Variables.WBaseMG);
            // ASUNTOS is the last reference check before the final choice between marking and
            // deleting.
            Q = "SELECT * FROM ASUNTOS WHERE C_CLIENTE = " + WC_Cliente;
            comando = new SqlCommand(Q, conector);
            registro = null;
            conector.Open();
            registro = comando.ExecuteReader();
            if (registro.HasRows)
            {
                registro.Read();
                DialogResult dialogResult = MessageBox.Show("El INTERMEDIARIO pertenece a el ASUNTO N° " + registro["C_ASUNTO"].ToString() + Environment.NewLine + "¿Desea continuar la confirmación?", "Salida", MessageBoxButtons.YesNo);

                if (dialogResult == DialogResult.No)
                    return;
                conector.Close();
                conector.Open();
                Borrado = true;
            }

            //Acatualizo borrado a Borrado True sino Borro los datos
            if (Borrado)
            {
                // With references, the row is kept and marked BAJA = 1, and Restaurar can clear
                // that flag later.
                conector.Close();
                conector.Open();
                comando = new SqlCommand("UPDATE CLIENTES SET BAJA = 1 WHERE C_CLIENTE = " + WC_Cliente, conector);
                comando.ExecuteNonQuery();
                conector.Close();
                conector.Open();
                Close();
            }
            else
            {
                // With no references, the client is removed from CLIENTES and then from each child
                // table in turn.
                conector = new SqlConnection(Program.Variables.WBaseMG);
                conector.Close();
                conector.Open();
                comando = new SqlCommand("DELETE FROM CLIENTES WHERE C_CLIENTE = " + WC_Cliente, conector);
                comando.ExecuteNonQuery();
                conector.Close();
                conector.Open();
                comando = new SqlCommand("DELETE FROM CLIENTES_DIRECCION WHERE C_CLIENTE = " + WC_Cliente, conector);
                comando.ExecuteNonQuery();
                conector.Close();
                conector.Open();
                comando = new SqlCommand("DELETE FROM CLIENTES_Telefonos WHERE C_CLIENTE = " + WC_Cliente, conector);
                comando.ExecuteNonQuery();
                conector.Close();
                conector.Open();
                comando = new SqlCommand("DELETE FROM CLIENTES_DOCUMENTOS WHERE C_CLIENTE = " + WC_Cliente, conector);
                comando.ExecuteNonQuery();
                conector.Close();
                conector.Open();
                comando = new SqlCommand("DELETE FROM CLIENTES_EMail WHERE C_CLIENTE = " + WC_Cliente, conector);
                comando.ExecuteNonQuery();
                conector.Close();
                conector.Open();
                Close();
                comando = new SqlCommand("DELETE FROM CLIENTES_SOCIEDAD WHERE C_CLIENTE = " + WC_Cliente, conector);
                comando.ExecuteNonQuery();
                conector.Close();
                conector.Open();
                Close();
            }
        }

        /// <summary>
        /// Clears BAJA for the client and closes the form; this button appears only for deactivated
        /// clients whose user holds permission 97.
        /// </summary>
        private void Restaurar_Click(object sender, EventArgs e)
        {
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);
            conector.Open();
            SqlCommand comando = new SqlCommand("UPDATE CLIENTES SET BAJA = 0 WHERE C_CLIENTE = " + WC_Cliente, conector);
            comando.ExecuteNonQuery();
            conector.Close();
            Close();
        }

        /// <summary>
        /// Opens the e-mail form when the icon column is clicked on a row that has an address. The
        /// column headers are hidden, so only data rows reach this handler.
        /// </summary>
        private void dtEMAIL_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //E-Mail
            if (dtEMAIL.Columns[e.ColumnIndex].Name == "EMAIL")
            {
                //Si el Nombre está Vacio no hago nada
                if (Convert.ToString(dtEMAIL.Rows[e.RowIndex].Cells["DESCRIPCIONE"].Value) != "")
                {
                    // The address is passed together with the client code; the second argument is
                    // an empty string.
                    frmEMail Form = new frmEMail(dtEMAIL.Rows[e.RowIndex].Cells["DESCRIPCIONE"].Value.ToString().Trim(), "", WC_Cliente);
                    Form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Commits the edited cell at once, so a choice in the phone-type combo is in the cell
        /// value before anything reads it.
        /// </summary>
        private void dtTelefonos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dtTelefonos.IsCurrentCellDirty)
            {
                dtTelefonos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Also commits as soon as the cell becomes dirty, so the new combo value is stored even
        /// before the cell loses focus.
        /// </summary>
        private void dtTelefonos_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtTelefonos.IsCurrentCellDirty)
            {
                dtTelefonos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Commits e-mail edits at once, the same way as the phone grid.
        /// </summary>
        private void dtEMAIL_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (dtEMAIL.IsCurrentCellDirty)
            {
                dtEMAIL.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dtEMAIL_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dtEMAIL.IsCurrentCellDirty)
            {
                dtEMAIL.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Opens frmSocPartes for a new parte. It passes an empty string and a flag saying whether
        /// any row already has role code "1".
        /// </summary>
        private void Partes_Click(object sender, EventArgs e)
        {
            //Checkeo que no tenga un Titular para asignar el 1ro como Titular
            bool Titular = false;
            // Every row is checked, so the flag is true if any row at all has role "1".
            for (int i = 0; i < dtPartes.Rows.Count; i++)
            {
                if (dtPartes.Rows[i].Cells["C_ROL_SOCIEDAD"].Value.ToString() == "1")
                {
                    Titular = true;
                }
            }

            // The result comes back in frmSocPartes_FormClosed through WArray.
            frmSocPartes Form = new frmSocPartes("", Titular);
            Form.FormClosed += new FormClosedEventHandler(frmSocPartes_FormClosed);
            Form.ShowDialog();

        }

        /// <summary>
        /// Receives the new-parte dialog result. "B" removes the current row and clears the notes
        /// panel. A non-empty string appends a row filled by position and sets the button texts,
        /// with empty notes.
        /// </summary>
        private void frmSocPartes_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Recibo datos de formulario
            if (Program.Variables.WArray == "B")
            {
                // The notes caption and text are reset because the row they showed is gone.
                dtPartes.Rows.RemoveAt(dtPartes.CurrentRow.Index);
                LNotaPartes.Text = "NOTAS PARTES";
                textBox8.Text = "";
            }
            else
            {
                if (Program.Variables.WArray != "")
                {
                    int Loc = 0;
                    // Field n of WArray goes into column n of dtPartes, starting at
                    // C_ROL_SOCIEDAD.
                    int Row = dtPartes.Rows.Add();
                    char delimiter = '♫';
                    string[] campos;
                    campos = Program.Variables.WArray.Split(delimiter);
                    foreach (string s in campos)
                    {
                        dtPartes.Rows[Row].Cells[Loc].Value = s;
                        Loc = Loc + 1;
                    }

                    // These cells are set after the copy so that the button texts are right
                    // whatever the dialog sent in those positions.
                    dtPartes.Rows[Row].Cells["IngresarP"].Value = "Ingreso";
                    if (dtPartes.Rows[Row].Cells["C_CLIENTE_PARTE"].Value.ToString() != "0")
                        dtPartes.Rows[Row].Cells["AGENDA"].Value = "Agenda";
                    else
                        dtPartes.Rows[Row].Cells["AGENDA"].Value = "Agendar";

                    dtPartes.Rows[Row].Cells["NOTAS"].Value = "Nota";
                    // A new parte starts with empty notes.
                    dtPartes.Rows[Row].Cells["TNOTAS"].Value = "";
                    //Notas
                    LNotaPartes.Text = "NOTAS de " + dtPartes.CurrentRow.Cells["CARGO"].Value.ToString();
                    textBox8.Text = dtPartes.CurrentRow.Cells["TNOTAS"].Value.ToString();
                }
            }

        }

        /// <summary>
        /// Shows the clicked row's notes and then acts on the clicked column. IngresarP edits the
        /// parte. AGENDA edits it if it is not linked, or opens the linked client if it is. NOTAS
        /// opens the notes editor.
        /// </summary>
        private void dtPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, which is ignored.
            if (e.RowIndex < 0) return;

            bool Titular = false;
            // Titular ends up true when any row has role "1". For example, with roles [1, 3],
            // clicking the role-3 row passes true and clicking the role-1 row passes false,
            // because of the reset below.
            foreach (DataGridViewRow row in dtPartes.Rows)
            {
                //Verifico que el electo a Modificar no sea el Titular
                if (Convert.ToString(row.Cells["C_ROL_SOCIEDAD"].Value) == "1")
                {
                    Titular = true;
                }
            }

            //Notas
            Ampliar.Visible = true;
            // The icons hidden by textBox8_Validated come back whenever a parte is clicked.
            Copiar.Visible = true;
            LNotaPartes.Text = "NOTAS de " + dtPartes.Rows[e.RowIndex].Cells["CARGO"].Value.ToString();
            textBox8.Text = dtPartes.Rows[e.RowIndex].Cells["TNOTAS"].Value.ToString();

            // Clicks on other columns only change the notes panel.
            switch (dtPartes.Columns[e.ColumnIndex].Name)
            {
                // When the clicked row is the holder of role "1", the flag is cleared before the
                // editor opens.
                case "IngresarP":
                    //Control que no se modifique el Titular
                    if (dtPartes.Rows[e.RowIndex].Cells["C_ROL_SOCIEDAD"].Value.ToString() == "1")
                        Titular = false;


                    //Modificación de Cliente                          
                    Program.Variables.WArray = "";
                    // Columns 0 to Count-2 are sent, which is the 11 columns C_ROL_SOCIEDAD to
                    // NOTAS; TNOTAS, the last column, is left out.
                    for (int i = 0; i <= dtPartes.Columns.Count - 2; i++)
                    {
                        if (i == 0)
                            Program.Variables.WArray = Convert.ToString(dtPartes.Rows[e.RowIndex].Cells[i].Value);
                        else
                            Program.Variables.WArray = Program.Variables.WArray + "♫" + dtPartes.Rows[e.RowIndex].Cells[i].Value;
                    }

                    // Changes come back in frmSocMPartes_FormClosed, which updates the current row
                    // instead of adding one.
                    frmSocPartes f1 = new frmSocPartes(Program.Variables.WArray, Titular);
                    f1.FormClosed += new FormClosedEventHandler(frmSocMPartes_FormClosed);
                    f1.ShowDialog();


                    break;
                // "0" in C_CLIENTE_PARTE means not linked, so the same editor as IngresarP opens;
                // otherwise the linked client's own form opens.
                case "AGENDA":
                    //Agregar
                    if (dtPartes.CurrentRow.Cells["C_CLIENTE_PARTE"].Value.ToString() == "0")
                    {
                        //Control que no se modifique el Titular
                        if (dtPartes.Rows[e.RowIndex].Cells["C_ROL_SOCIEDAD"].Value.ToString() == "1")
                            Titular = false;

                        //Modificación de Cliente                          
                        Program.Variables.WArray = "";
                        for (int i = 0; i <= dtPartes.Columns.Count - 2; i++)
                        {
                            if (i == 0)
                                Program.Variables.WArray = Convert.ToString(dtPartes.Rows[e.RowIndex].Cells[i].Value);
                            else
                                Program.Variables.WArray = Program.Variables.WArray + "♫" + dtPartes.Rows[e.RowIndex].Cells[i].Value;
                        }

                        frmSocPartes f2 = new frmSocPartes(Program.Variables.WArray, Titular);
                        f2.FormClosed += new FormClosedEventHandler(frmSocMPartes_FormClosed);
                        f2.ShowDialog();
                    }
                    else
                    {
                        // The linked client's code is kept in WC_Cliente_Parte and passed to
                        // frmClientes.
                        WC_Cliente_Parte = Convert.ToInt32(dtPartes.CurrentRow.Cells["C_CLIENTE_PARTE"].Value.ToString());

                        // When frmClientes closes, Cargo_Partes reloads the grid from the
                        // database.
                        frmClientes frmC1 = new frmClientes(WC_Cliente_Parte, "", 1, "SOCIEDAD");
                        frmC1.FormClosed += new FormClosedEventHandler(frmClientes_FormClosed);
                        frmC1.ShowDialog();
                    }


                    break;
                // The notes editor gets this row's TNOTAS; frmAmpliaTxt_FormClosed writes the
                // result back to the current row.
                case "NOTAS":
                    frmAmpliaTxt ATFTCS = new frmAmpliaTxt(dtPartes.Rows[e.RowIndex].Cells["TNOTAS"].Value.ToString(), "NOTA PARTE");
                    ATFTCS.FormClosed += new FormClosedEventHandler(frmAmpliaTxt_FormClosed);
                    ATFTCS.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Reloads the partes grid from the database, which replaces any unsaved changes in it.
        /// </summary>
        private void frmClientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cargo_Partes();
        }

        /// <summary>
        /// Writes WArray into the current parte's TNOTAS and refreshes the notes panel; it serves
        /// both Ampliar_Click and the NOTAS column.
        /// </summary>
        private void frmAmpliaTxt_FormClosed(object sender, FormClosedEventArgs e)
        {
            dtPartes.CurrentRow.Cells["TNOTAS"].Value = Program.Variables.WArray;
            LNotaPartes.Text = "NOTAS de " + dtPartes.CurrentRow.Cells["CARGO"].Value.ToString();
            textBox8.Text = dtPartes.CurrentRow.Cells["TNOTAS"].Value.ToString();
        }

        /// <summary>
        /// Receives the edit-parte dialog result. "B" removes the current row, an empty string
        /// changes nothing, and anything else overwrites the current row by position, then
        /// recomputes the AGENDA text.
        /// </summary>
        private void frmSocMPartes_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Recibo datos de formulario
            if (Program.Variables.WArray == "B")
            {
                dtPartes.Rows.RemoveAt(dtPartes.CurrentRow.Index);
                LNotaPartes.Text = "NOTAS PARTES";
                textBox8.Text = "";
            }
            else
            {
                if (Program.Variables.WArray != "")
                {
                    int Loc = 0;
                    char delimiter = '♫';
                    string[] campos;
                    // A field equal to "01/01/1800" is skipped, so an empty date from the dialog
                    // does not overwrite the cell; the position still moves on.
                    campos = Program.Variables.WArray.Split(delimiter);
                    foreach (string s in campos)
                    {
                        if (s != "01/01/1800")
                            dtPartes.CurrentRow.Cells[Loc].Value = s;
                        // Loc advances for every field, skipped or not, so the later fields still
                        // reach their own columns.
                        Loc = Loc + 1;
                    }

                    // The button texts are set again after the copy, using the same "0" test as
                    // Cargo_Partes.
                    dtPartes.CurrentRow.Cells["IngresarP"].Value = "Ingreso";
                    if (dtPartes.CurrentRow.Cells["C_CLIENTE_PARTE"].Value.ToString() == "0")
                        dtPartes.CurrentRow.Cells["AGENDA"].Value = "Agendar";
                    else
                        dtPartes.CurrentRow.Cells["AGENDA"].Value = "Agenda";

                    dtPartes.CurrentRow.Cells["NOTAS"].Value = "Nota";
                    //Notas
                    LNotaPartes.Text = "NOTAS de " + dtPartes.CurrentRow.Cells["CARGO"].Value.ToString();
                    textBox8.Text = dtPartes.CurrentRow.Cells["TNOTAS"].Value.ToString();
                }
            }

        }

        /// <summary>
        /// Moves the add-icon next to the company-type combo and records that combo in WControl;
        /// the icon keeps the size set in Load.
        /// </summary>
        private void comboT_SOCIEDAD_Enter(object sender, EventArgs e)
        {
            PAgregar.Left = comboT_SOCIEDAD.Left + comboT_SOCIEDAD.Width;
            PAgregar.Top = comboT_SOCIEDAD.Top;
            PAgregar.Visible = true;
            WControl = "comboT_SOCIEDAD";
        }

        /// <summary>
        /// Enter acts as Tab: SendKeys queues a Tab key so focus moves to the next control, and
        /// Handled stops the control from treating Enter itself.
        /// </summary>
        private void comboT_SOCIEDAD_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // The key is queued, not sent at once, so it is processed after this handler
                // returns.
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Enter-to-Tab move for the nombre de fantasía box.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Enter-to-Tab move for the razón social box.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Enter-to-Tab move for the start-date picker.
        /// </summary>
        private void FechaINICIO_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Enter-to-Tab move for the nationality combo.
        /// </summary>
        private void comboNacionalidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Enter-to-Tab move for the province-of-registration combo.
        /// </summary>
        private void comboIncripcion_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Enter-to-Tab move for the DGI-condition combo.
        /// </summary>
        private void comboInscripcion_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Enter-to-Tab move for the document-type combo.
        /// </summary>
        private void comboTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Enter-to-Tab move for the number box; the Tab then triggers the Validating and
        /// Validated checks.
        /// </summary>
        private void textNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void dtTelefonos_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selects the whole note on screen and copies the trimmed text to the clipboard.
        /// </summary>
        private void Copiar_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, so blank notes are not copied.
            if (textBox8.Text.Trim() != "")
            {
                textBox8.SelectionStart = 0;
                textBox8.SelectionLength = textBox8.Text.Length;
                Clipboard.SetText(textBox8.Text.Trim());
            }
        }

        /// <summary>
        /// Shows the "Copiar" tooltip over the copy icon when the mouse enters it.
        /// </summary>
        private void Copiar_MouseEnter(object sender, EventArgs e)
        {
            ToolTip _theToolTip = new ToolTip();
            _theToolTip.Show("Copiar", Copiar);
        }

        /// <summary>
        /// Calls Hide for the copy icon on a new ToolTip instance when the mouse leaves.
        /// </summary>
        private void Copiar_MouseLeave(object sender, EventArgs e)
        {
            ToolTip _theToolTip = new ToolTip();
            _theToolTip.Hide(Copiar);
        }

        /// <summary>
        /// Opens the billing start form for this client, passing WC_DATOS_FACTURACION, which stays
        /// 0 in this form.
        /// </summary>
        private void LPuntoVenta_Click(object sender, EventArgs e)
        {
            frmComienzoFact frm = new frmComienzoFact("CLIENTE", WC_Cliente, WC_DATOS_FACTURACION);
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs before textNumero_Validated. It strips punctuation, clears the field and refocuses
        /// it when Varias.EsCUIT rejects the digits, and otherwise writes the dashed form.
        /// </summary>
        private void textNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textNumero.Text.Trim() != "")
            {
                //Valido que el Nro. sea CUIT o NO. Si no es CUIT queda N° de DNI
                string Q = textNumero.Text;
                // For example, "20-12345678-9" or "(20)12345678_9" both become "20123456789".
                Q = Q.Replace("(", "").Replace(")", "").Replace("_", "").Replace(",", "").Replace("-", "");
                if (Varias.EsCUIT(Q) == false)
                {
                    MessageBox.Show("N° de " + comboTipo.Text + "Erróneo");
                    textNumero.Text = "";
                    textNumero.Focus();
                }
                else
                {
                    // The mask fills from the right: 20123456789 becomes "20-12345678-9", with the
                    // extra leading digits going into the first "#".
                    Int64 Numero = Convert.ToInt64(Q.ToString());
                    textNumero.Text = Numero.ToString("#-########-#");
                }
            }

        }

        /// <summary>
        /// Opens the list of asuntos for the client; the button is visible only when Cargo_Asuntos
        /// found any.
        /// </summary>
        private void MAsuntos_Click(object sender, EventArgs e)
        {
            frmAsuntosClientes frm = new frmAsuntosClientes(WC_Cliente);
            frm.ShowDialog();
        }

        /// <summary>
        /// Shows the Asuntos button only when the client appears in PARTES of at least one existing
        /// asunto.
        /// </summary>
        private void Cargo_Asuntos()
        {
            string Q = "";
            SqlConnection conector = new SqlConnection(Program.Variables.WBaseMG);

            // The join with ASUNTOS drops PARTES rows whose asunto no longer exists; the sort
            // order does not affect the count.
            Q = "SELECT ASUNTOS.C_ASUNTO FROM PARTES, ASUNTOS WHERE PARTES.C_ASUNTO = ASUNTOS.C_ASUNTO " +
                       " AND PARTES.C_CLIENTE = " + WC_Cliente + " ORDER BY PARTES.C_ASUNTO DESC";

            SqlDataAdapter da = new SqlDataAdapter(Q, conector);

            DataTable oDT = new DataTable();
            da.Fill(oDT);

            // Only the row count is used, so any match at all makes the button visible.
            if (oDT.Rows.Count > 0)
                MAsuntos.Visible = true;
            else
                MAsuntos.Visible = false;

            conector.Close();
        }

        /// <summary>
        /// Copies the number without dashes to the clipboard and tells the user to paste it. It
        /// then closes any previous Chrome session and opens a new one on the AFIP lookup page. Any
        /// failure to start or navigate is swallowed, leaving driver as it was.
        /// </summary>
        private void AFIP_Click(object sender, EventArgs e)
        {
           
            // The flag is set before Cerrar_Driver below, so even the first click runs the close
            // step while driver is still null; the exception that Close throws then is absorbed by
            // its empty catch.
            IngresoWEB = true;

            //Comienza la busqueda
            if (this.textNumero.Text.Replace("-", "") != "")
            {
                // The check above keeps SetText from getting an empty string, which it rejects.
                Clipboard.SetText(this.textNumero.Text.Replace("-", ""));
                MessageBox.Show("Se copiará el N° de CUIT. " + this.textNumero.Text.Replace("-", "") + Environment.NewLine + "Cuando se abra la página de AFIP posicionarce en casillero CUIT del Contribuyente luego presionar botón derecho y copiar", "Copia de CUIT");
            }

            // Ends any earlier session so that only one browser from this form is open at a time.
            Cerrar_Driver();

            {
                // HideCommandPromptWindow keeps the chromedriver console window from showing.
                ChromeDriverService driverService = ChromeDriverService.CreateDefaultService();
                driverService.HideCommandPromptWindow = true;
                var chromeOptions = new ChromeOptions();                
                try
                {
                   
                    //Cargo el Navegador Chrome

                    driver = new ChromeDriver(driverService, chromeOptions);

                    // The page opens blank; the user pastes the CUIT copied above by hand.
                    driver.Navigate().GoToUrl(@"https://seti.afip.gob.ar/padron-puc-constancia-internet/ConsultaConstanciaAction.do");
                    // The implicit wait applies to element lookups on this driver; no lookups are
                    // made here.
                    driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromMinutes(10);

                }
                catch
                {
                    // No se pudo cargar Navegador
                }
            }
        }

        /// <summary>
        /// Does nothing unless AFIP_Click has run. It shows a wait cursor, closes and quits the
        /// driver while ignoring any error, then kills the first process named "chromedriver" that
        /// it finds, whichever program started it.
        /// </summary>
        private void Cerrar_Driver()

        {
            //Control que se cierre chrome cuando lo abrí
            if (IngresoWEB == false)
                return;

            //Cierro la Cuenta abierta por AFIP
            Cursor.Current = Cursors.WaitCursor;
            // Errors here are ignored, for example when driver is still null or the browser was
            // already closed by the user.
            try
            {

                driver.Close();
                driver.Quit();
            }
            catch 
            {
                
            }
            //Antes de Cerrar el Escribanos ser asegura que se cierre el BROWSER
            Process[] procesos = Process.GetProcesses();
            // It stops at the first match, so at most one chromedriver process is killed per call.
            foreach (Process proceso in procesos)
            {
                if (proceso.ProcessName == "chromedriver")
                {
                    proceso.Kill();
                    return;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Makes sure a browser opened from this form does not outlive it.
        /// </summary>
        private void frmSociedades_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cerrar_Driver();
        }

        /// <summary>
        /// Standard designer disposal: components are disposed only when disposing is true and the
        /// container exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The order of the columns added to dtDireccion,
        /// dtPartes and dtTelefonos sets the positions used by the '♫' strings and by Cells[1], so
        /// reordering them changes which data lands in which cell.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSociedades));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboIncripcion = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.PAgregar = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboNacionalidad = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.FechaINICIO = new System.Windows.Forms.DateTimePicker();
            this.comboT_SOCIEDAD = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.dtTelefonos = new System.Windows.Forms.DataGridView();
            this.C_TELEFONO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DESCRIPCIONT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.NUMEROT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATel = new System.Windows.Forms.PictureBox();
            this.dtEMAIL = new System.Windows.Forms.DataGridView();
            this.DESCRIPCIONE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EMAIL = new System.Windows.Forms.DataGridViewImageColumn();
            this.AEMail = new System.Windows.Forms.PictureBox();
            this.dtDireccion = new System.Windows.Forms.DataGridView();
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
            this.GoogleMaps = new System.Windows.Forms.DataGridViewImageColumn();
            this.Direcciones = new System.Windows.Forms.PictureBox();
            this.comboInscripcion = new System.Windows.Forms.ComboBox();
            this.lNroDGI = new System.Windows.Forms.Label();
            this.textNumero = new System.Windows.Forms.TextBox();
            this.lDocumento = new System.Windows.Forms.Label();
            this.comboTipo = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Copiar = new System.Windows.Forms.PictureBox();
            this.Ampliar = new System.Windows.Forms.PictureBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.categoriasMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dtPartes = new System.Windows.Forms.DataGridView();
            this.C_ROL_SOCIEDAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CARGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FEC_VTO_CARGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APELLIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEXO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CLIENTE_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CLIENTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AGENDA = new System.Windows.Forms.DataGridViewButtonColumn();
            this.IngresarP = new System.Windows.Forms.DataGridViewButtonColumn();
            this.NOTAS = new System.Windows.Forms.DataGridViewButtonColumn();
            this.TNOTAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Partes = new System.Windows.Forms.PictureBox();
            this.listC = new System.Windows.Forms.ListBox();
            this.Confirmar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Restaurar = new System.Windows.Forms.ToolStripButton();
            this.LS1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.LNotas = new System.Windows.Forms.ToolStrip();
            this.MAsuntos = new System.Windows.Forms.ToolStripButton();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.label10 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboRPI = new System.Windows.Forms.ComboBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label13 = new System.Windows.Forms.Label();
            this.AFIP = new System.Windows.Forms.PictureBox();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.label14 = new System.Windows.Forms.Label();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.label16 = new System.Windows.Forms.Label();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.LNotaPartes = new System.Windows.Forms.Label();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTelefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEMAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Direcciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Copiar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ampliar)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPartes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Partes)).BeginInit();
            this.LNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AFIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(271, 178);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 82;
            this.label8.Text = "N° de inscripción";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(274, 193);
            this.textBox2.MaxLength = 20;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(143, 20);
            this.textBox2.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 177);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "Inscripta en";
            // 
            // comboIncripcion
            // 
            this.comboIncripcion.BackColor = System.Drawing.SystemColors.Window;
            this.comboIncripcion.DisplayMember = "C_NACIONALIDAD";
            this.comboIncripcion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIncripcion.FormattingEnabled = true;
            this.comboIncripcion.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboIncripcion.ItemHeight = 13;
            this.comboIncripcion.Location = new System.Drawing.Point(5, 193);
            this.comboIncripcion.Name = "comboIncripcion";
            this.comboIncripcion.Size = new System.Drawing.Size(263, 21);
            this.comboIncripcion.TabIndex = 7;
            this.comboIncripcion.ValueMember = "C_NACIONALIDAD";
            this.comboIncripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboIncripcion_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(96, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 77;
            this.label7.Text = "Nacionalidad";
            // 
            // PAgregar
            // 
            this.PAgregar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PAgregar.Image = ((System.Drawing.Image)(resources.GetObject("PAgregar.Image")));
            this.PAgregar.Location = new System.Drawing.Point(314, 154);
            this.PAgregar.Name = "PAgregar";
            this.PAgregar.Size = new System.Drawing.Size(18, 16);
            this.PAgregar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PAgregar.TabIndex = 65;
            this.PAgregar.TabStop = false;
            this.PAgregar.Visible = false;
            this.PAgregar.Click += new System.EventHandler(this.PAgregar_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 76;
            this.label6.Text = "Inicio actividades";
            // 
            // comboNacionalidad
            // 
            this.comboNacionalidad.BackColor = System.Drawing.SystemColors.Window;
            this.comboNacionalidad.DisplayMember = "C_NACIONALIDAD";
            this.comboNacionalidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNacionalidad.FormattingEnabled = true;
            this.comboNacionalidad.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboNacionalidad.ItemHeight = 13;
            this.comboNacionalidad.Location = new System.Drawing.Point(99, 154);
            this.comboNacionalidad.Name = "comboNacionalidad";
            this.comboNacionalidad.Size = new System.Drawing.Size(209, 21);
            this.comboNacionalidad.TabIndex = 6;
            this.comboNacionalidad.ValueMember = "C_NACIONALIDAD";
            this.comboNacionalidad.Enter += new System.EventHandler(this.comboNacionalidad_Enter);
            this.comboNacionalidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboNacionalidad_KeyDown);
            this.comboNacionalidad.Validated += new System.EventHandler(this.comboNacionalidad_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Tipo";
            // 
            // FechaINICIO
            // 
            this.FechaINICIO.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaINICIO.Location = new System.Drawing.Point(6, 154);
            this.FechaINICIO.Name = "FechaINICIO";
            this.FechaINICIO.Size = new System.Drawing.Size(79, 20);
            this.FechaINICIO.TabIndex = 5;
            this.FechaINICIO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FechaINICIO_KeyDown);
            // 
            // comboT_SOCIEDAD
            // 
            this.comboT_SOCIEDAD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboT_SOCIEDAD.FormattingEnabled = true;
            this.comboT_SOCIEDAD.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboT_SOCIEDAD.Location = new System.Drawing.Point(56, 0);
            this.comboT_SOCIEDAD.Name = "comboT_SOCIEDAD";
            this.comboT_SOCIEDAD.Size = new System.Drawing.Size(335, 21);
            this.comboT_SOCIEDAD.TabIndex = 2;
            this.comboT_SOCIEDAD.Enter += new System.EventHandler(this.comboT_SOCIEDAD_Enter);
            this.comboT_SOCIEDAD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboT_SOCIEDAD_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Nombre fantasía";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Razón social";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(6, 76);
            this.textBox3.MaxLength = 100;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(412, 20);
            this.textBox3.TabIndex = 3;
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(5, 115);
            this.textBox1.MaxLength = 100;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(413, 20);
            this.textBox1.TabIndex = 4;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // dtTelefonos
            // 
            this.dtTelefonos.AllowUserToAddRows = false;
            this.dtTelefonos.AllowUserToDeleteRows = false;
            this.dtTelefonos.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtTelefonos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtTelefonos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtTelefonos.ColumnHeadersVisible = false;
            this.dtTelefonos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_TELEFONO,
            this.DESCRIPCIONT,
            this.NUMEROT});
            this.dtTelefonos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtTelefonos.GridColor = System.Drawing.SystemColors.Control;
            this.dtTelefonos.Location = new System.Drawing.Point(0, 0);
            this.dtTelefonos.MultiSelect = false;
            this.dtTelefonos.Name = "dtTelefonos";
            this.dtTelefonos.RowHeadersVisible = false;
            this.dtTelefonos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtTelefonos.Size = new System.Drawing.Size(332, 69);
            this.dtTelefonos.TabIndex = 21;
            this.dtTelefonos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtTelefonos_CellContentClick);
            this.dtTelefonos.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtTelefonos_CurrentCellDirtyStateChanged);
            this.dtTelefonos.Validated += new System.EventHandler(this.dtTelefonos_Validated);
            // 
            // C_TELEFONO
            // 
            this.C_TELEFONO.HeaderText = "C_TELEFONO";
            this.C_TELEFONO.Name = "C_TELEFONO";
            this.C_TELEFONO.ReadOnly = true;
            this.C_TELEFONO.Visible = false;
            // 
            // DESCRIPCIONT
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.DESCRIPCIONT.DefaultCellStyle = dataGridViewCellStyle1;
            this.DESCRIPCIONT.HeaderText = "DESCRIPCION";
            this.DESCRIPCIONT.Name = "DESCRIPCIONT";
            this.DESCRIPCIONT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DESCRIPCIONT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // NUMEROT
            // 
            this.NUMEROT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NUMEROT.HeaderText = "NUMERO";
            this.NUMEROT.Name = "NUMEROT";
            // 
            // ATel
            // 
            this.ATel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ATel.BackColor = System.Drawing.Color.LightGreen;
            this.ATel.Image = ((System.Drawing.Image)(resources.GetObject("ATel.Image")));
            this.ATel.Location = new System.Drawing.Point(313, 4);
            this.ATel.Name = "ATel";
            this.ATel.Size = new System.Drawing.Size(16, 16);
            this.ATel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ATel.TabIndex = 67;
            this.ATel.TabStop = false;
            this.ATel.Click += new System.EventHandler(this.ATel_Click);
            // 
            // dtEMAIL
            // 
            this.dtEMAIL.AllowUserToAddRows = false;
            this.dtEMAIL.AllowUserToDeleteRows = false;
            this.dtEMAIL.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtEMAIL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtEMAIL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtEMAIL.ColumnHeadersVisible = false;
            this.dtEMAIL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DESCRIPCIONE,
            this.EMAIL});
            this.dtEMAIL.GridColor = System.Drawing.SystemColors.Control;
            this.dtEMAIL.Location = new System.Drawing.Point(3, 3);
            this.dtEMAIL.MultiSelect = false;
            this.dtEMAIL.Name = "dtEMAIL";
            this.dtEMAIL.RowHeadersVisible = false;
            this.dtEMAIL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtEMAIL.Size = new System.Drawing.Size(248, 19);
            this.dtEMAIL.TabIndex = 22;
            this.dtEMAIL.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtEMAIL_CellClick);
            this.dtEMAIL.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtEMAIL_CellContentClick);
            this.dtEMAIL.CurrentCellDirtyStateChanged += new System.EventHandler(this.dtEMAIL_CurrentCellDirtyStateChanged);
            // 
            // DESCRIPCIONE
            // 
            this.DESCRIPCIONE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.DESCRIPCIONE.DefaultCellStyle = dataGridViewCellStyle2;
            this.DESCRIPCIONE.HeaderText = "DESCRIPCION";
            this.DESCRIPCIONE.Name = "DESCRIPCIONE";
            // 
            // EMAIL
            // 
            this.EMAIL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EMAIL.HeaderText = "";
            this.EMAIL.Image = ((System.Drawing.Image)(resources.GetObject("EMAIL.Image")));
            this.EMAIL.Name = "EMAIL";
            this.EMAIL.Width = 5;
            // 
            // AEMail
            // 
            this.AEMail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AEMail.BackColor = System.Drawing.Color.LightGreen;
            this.AEMail.Image = ((System.Drawing.Image)(resources.GetObject("AEMail.Image")));
            this.AEMail.Location = new System.Drawing.Point(313, 4);
            this.AEMail.Name = "AEMail";
            this.AEMail.Size = new System.Drawing.Size(16, 16);
            this.AEMail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.AEMail.TabIndex = 66;
            this.AEMail.TabStop = false;
            this.AEMail.Click += new System.EventHandler(this.AEMail_Click);
            // 
            // dtDireccion
            // 
            this.dtDireccion.AllowUserToAddRows = false;
            this.dtDireccion.AllowUserToDeleteRows = false;
            this.dtDireccion.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtDireccion.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtDireccion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtDireccion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtDireccion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TIPO,
            this.CALLE,
            this.NUMEROC,
            this.PISO_DEP,
            this.C_POSTAL,
            this.LOCALIDAD,
            this.PARTIDO,
            this.PROVINCIA,
            this.C_DIRECCION,
            this.C_PROVINCIA,
            this.Ingresar,
            this.GoogleMaps});
            this.dtDireccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtDireccion.GridColor = System.Drawing.SystemColors.Control;
            this.dtDireccion.Location = new System.Drawing.Point(0, 0);
            this.dtDireccion.MultiSelect = false;
            this.dtDireccion.Name = "dtDireccion";
            this.dtDireccion.ReadOnly = true;
            this.dtDireccion.RowHeadersVisible = false;
            this.dtDireccion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtDireccion.Size = new System.Drawing.Size(1106, 73);
            this.dtDireccion.TabIndex = 68;
            this.dtDireccion.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtDireccion_CellClick);
            // 
            // TIPO
            // 
            this.TIPO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TIPO.HeaderText = "";
            this.TIPO.Name = "TIPO";
            this.TIPO.ReadOnly = true;
            this.TIPO.Width = 19;
            // 
            // CALLE
            // 
            this.CALLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CALLE.HeaderText = "Calle";
            this.CALLE.Name = "CALLE";
            this.CALLE.ReadOnly = true;
            // 
            // NUMEROC
            // 
            this.NUMEROC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NUMEROC.HeaderText = "N°";
            this.NUMEROC.Name = "NUMEROC";
            this.NUMEROC.ReadOnly = true;
            this.NUMEROC.Width = 44;
            // 
            // PISO_DEP
            // 
            this.PISO_DEP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PISO_DEP.HeaderText = "Piso / Dep";
            this.PISO_DEP.Name = "PISO_DEP";
            this.PISO_DEP.ReadOnly = true;
            this.PISO_DEP.Width = 83;
            // 
            // C_POSTAL
            // 
            this.C_POSTAL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.C_POSTAL.FillWeight = 1F;
            this.C_POSTAL.HeaderText = "C.Postal";
            this.C_POSTAL.Name = "C_POSTAL";
            this.C_POSTAL.ReadOnly = true;
            this.C_POSTAL.Width = 71;
            // 
            // LOCALIDAD
            // 
            this.LOCALIDAD.HeaderText = "Localidad";
            this.LOCALIDAD.Name = "LOCALIDAD";
            this.LOCALIDAD.ReadOnly = true;
            this.LOCALIDAD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LOCALIDAD.Width = 200;
            // 
            // PARTIDO
            // 
            this.PARTIDO.FillWeight = 150F;
            this.PARTIDO.HeaderText = "Partido";
            this.PARTIDO.Name = "PARTIDO";
            this.PARTIDO.ReadOnly = true;
            this.PARTIDO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PARTIDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PARTIDO.Width = 150;
            // 
            // PROVINCIA
            // 
            this.PROVINCIA.FillWeight = 150F;
            this.PROVINCIA.HeaderText = "Provincia";
            this.PROVINCIA.Name = "PROVINCIA";
            this.PROVINCIA.ReadOnly = true;
            this.PROVINCIA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PROVINCIA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PROVINCIA.Width = 150;
            // 
            // C_DIRECCION
            // 
            this.C_DIRECCION.HeaderText = "C_DIRECCION";
            this.C_DIRECCION.Name = "C_DIRECCION";
            this.C_DIRECCION.ReadOnly = true;
            this.C_DIRECCION.Visible = false;
            // 
            // C_PROVINCIA
            // 
            this.C_PROVINCIA.HeaderText = "C_PROVINCIA";
            this.C_PROVINCIA.Name = "C_PROVINCIA";
            this.C_PROVINCIA.ReadOnly = true;
            this.C_PROVINCIA.Visible = false;
            // 
            // Ingresar
            // 
            this.Ingresar.HeaderText = "";
            this.Ingresar.Name = "Ingresar";
            this.Ingresar.ReadOnly = true;
            // 
            // GoogleMaps
            // 
            this.GoogleMaps.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.GoogleMaps.HeaderText = "";
            this.GoogleMaps.Image = ((System.Drawing.Image)(resources.GetObject("GoogleMaps.Image")));
            this.GoogleMaps.Name = "GoogleMaps";
            this.GoogleMaps.ReadOnly = true;
            this.GoogleMaps.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoogleMaps.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GoogleMaps.Width = 19;
            // 
            // Direcciones
            // 
            this.Direcciones.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Direcciones.BackColor = System.Drawing.Color.LightGreen;
            this.Direcciones.Image = ((System.Drawing.Image)(resources.GetObject("Direcciones.Image")));
            this.Direcciones.Location = new System.Drawing.Point(1077, 6);
            this.Direcciones.Name = "Direcciones";
            this.Direcciones.Size = new System.Drawing.Size(16, 16);
            this.Direcciones.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Direcciones.TabIndex = 67;
            this.Direcciones.TabStop = false;
            this.Direcciones.Click += new System.EventHandler(this.Direcciones_Click);
            // 
            // comboInscripcion
            // 
            this.comboInscripcion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInscripcion.FormattingEnabled = true;
            this.comboInscripcion.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboInscripcion.Location = new System.Drawing.Point(3, 16);
            this.comboInscripcion.Name = "comboInscripcion";
            this.comboInscripcion.Size = new System.Drawing.Size(274, 21);
            this.comboInscripcion.TabIndex = 11;
            this.comboInscripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboInscripcion_KeyDown);
            // 
            // lNroDGI
            // 
            this.lNroDGI.AutoSize = true;
            this.lNroDGI.Location = new System.Drawing.Point(100, 40);
            this.lNroDGI.Name = "lNroDGI";
            this.lNroDGI.Size = new System.Drawing.Size(19, 13);
            this.lNroDGI.TabIndex = 29;
            this.lNroDGI.Text = "N°";
            // 
            // textNumero
            // 
            this.textNumero.Location = new System.Drawing.Point(103, 56);
            this.textNumero.MaxLength = 12;
            this.textNumero.Name = "textNumero";
            this.textNumero.Size = new System.Drawing.Size(109, 20);
            this.textNumero.TabIndex = 13;
            this.textNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textNumero_KeyDown);
            this.textNumero.Validating += new System.ComponentModel.CancelEventHandler(this.textNumero_Validating);
            this.textNumero.Validated += new System.EventHandler(this.textNumero_Validated);
            // 
            // lDocumento
            // 
            this.lDocumento.AutoSize = true;
            this.lDocumento.Location = new System.Drawing.Point(2, 40);
            this.lDocumento.Name = "lDocumento";
            this.lDocumento.Size = new System.Drawing.Size(61, 13);
            this.lDocumento.TabIndex = 27;
            this.lDocumento.Text = "Clave fiscal";
            // 
            // comboTipo
            // 
            this.comboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTipo.FormattingEnabled = true;
            this.comboTipo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboTipo.Location = new System.Drawing.Point(3, 56);
            this.comboTipo.Name = "comboTipo";
            this.comboTipo.Size = new System.Drawing.Size(85, 21);
            this.comboTipo.TabIndex = 12;
            this.comboTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboTipo_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Inscripción";
            // 
            // Copiar
            // 
            this.Copiar.ErrorImage = ((System.Drawing.Image)(resources.GetObject("Copiar.ErrorImage")));
            this.Copiar.Image = ((System.Drawing.Image)(resources.GetObject("Copiar.Image")));
            this.Copiar.InitialImage = ((System.Drawing.Image)(resources.GetObject("Copiar.InitialImage")));
            this.Copiar.Location = new System.Drawing.Point(318, 28);
            this.Copiar.Name = "Copiar";
            this.Copiar.Size = new System.Drawing.Size(16, 16);
            this.Copiar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Copiar.TabIndex = 68;
            this.Copiar.TabStop = false;
            this.Copiar.Visible = false;
            this.Copiar.Click += new System.EventHandler(this.Copiar_Click);
            this.Copiar.MouseEnter += new System.EventHandler(this.Copiar_MouseEnter);
            this.Copiar.MouseLeave += new System.EventHandler(this.Copiar_MouseLeave);
            // 
            // Ampliar
            // 
            this.Ampliar.ErrorImage = ((System.Drawing.Image)(resources.GetObject("Ampliar.ErrorImage")));
            this.Ampliar.Image = ((System.Drawing.Image)(resources.GetObject("Ampliar.Image")));
            this.Ampliar.InitialImage = ((System.Drawing.Image)(resources.GetObject("Ampliar.InitialImage")));
            this.Ampliar.Location = new System.Drawing.Point(318, 3);
            this.Ampliar.Name = "Ampliar";
            this.Ampliar.Size = new System.Drawing.Size(16, 16);
            this.Ampliar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ampliar.TabIndex = 67;
            this.Ampliar.TabStop = false;
            this.Ampliar.Click += new System.EventHandler(this.Ampliar_Click);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(0, 3);
            this.textBox8.Multiline = true;
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox8.Size = new System.Drawing.Size(312, 258);
            this.textBox8.TabIndex = 31;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.categoriasMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1112, 24);
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // categoriasMenu
            // 
            this.categoriasMenu.Name = "categoriasMenu";
            this.categoriasMenu.Size = new System.Drawing.Size(75, 20);
            this.categoriasMenu.Text = "Categorias";
            // 
            // dtPartes
            // 
            this.dtPartes.AllowUserToAddRows = false;
            this.dtPartes.AllowUserToDeleteRows = false;
            this.dtPartes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtPartes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtPartes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtPartes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_ROL_SOCIEDAD,
            this.CARGO,
            this.FEC_VTO_CARGO,
            this.APELLIDO,
            this.NOMBRES,
            this.SEXO,
            this.C_CLIENTE_PARTE,
            this.C_CLIENTE,
            this.AGENDA,
            this.IngresarP,
            this.NOTAS,
            this.TNOTAS});
            this.dtPartes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtPartes.GridColor = System.Drawing.SystemColors.Control;
            this.dtPartes.Location = new System.Drawing.Point(0, 0);
            this.dtPartes.MultiSelect = false;
            this.dtPartes.Name = "dtPartes";
            this.dtPartes.ReadOnly = true;
            this.dtPartes.RowHeadersVisible = false;
            this.dtPartes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtPartes.Size = new System.Drawing.Size(1105, 91);
            this.dtPartes.TabIndex = 69;
            this.dtPartes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtPartes_CellClick);
            // 
            // C_ROL_SOCIEDAD
            // 
            dataGridViewCellStyle3.NullValue = "0";
            this.C_ROL_SOCIEDAD.DefaultCellStyle = dataGridViewCellStyle3;
            this.C_ROL_SOCIEDAD.HeaderText = "C_ROL_SOCIEDAD";
            this.C_ROL_SOCIEDAD.Name = "C_ROL_SOCIEDAD";
            this.C_ROL_SOCIEDAD.ReadOnly = true;
            this.C_ROL_SOCIEDAD.Visible = false;
            // 
            // CARGO
            // 
            this.CARGO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CARGO.HeaderText = "Cargo societario";
            this.CARGO.Name = "CARGO";
            this.CARGO.ReadOnly = true;
            this.CARGO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CARGO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FEC_VTO_CARGO
            // 
            this.FEC_VTO_CARGO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.FEC_VTO_CARGO.DefaultCellStyle = dataGridViewCellStyle4;
            this.FEC_VTO_CARGO.HeaderText = "Vto.Cargo";
            this.FEC_VTO_CARGO.Name = "FEC_VTO_CARGO";
            this.FEC_VTO_CARGO.ReadOnly = true;
            this.FEC_VTO_CARGO.Width = 79;
            // 
            // APELLIDO
            // 
            this.APELLIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.APELLIDO.HeaderText = "Apellido";
            this.APELLIDO.MinimumWidth = 200;
            this.APELLIDO.Name = "APELLIDO";
            this.APELLIDO.ReadOnly = true;
            this.APELLIDO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.APELLIDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.APELLIDO.Width = 200;
            // 
            // NOMBRES
            // 
            this.NOMBRES.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NOMBRES.HeaderText = "Nombres";
            this.NOMBRES.MinimumWidth = 200;
            this.NOMBRES.Name = "NOMBRES";
            this.NOMBRES.ReadOnly = true;
            this.NOMBRES.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NOMBRES.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NOMBRES.Width = 200;
            // 
            // SEXO
            // 
            this.SEXO.HeaderText = "SEXO";
            this.SEXO.Name = "SEXO";
            this.SEXO.ReadOnly = true;
            this.SEXO.Visible = false;
            // 
            // C_CLIENTE_PARTE
            // 
            dataGridViewCellStyle5.NullValue = "0";
            this.C_CLIENTE_PARTE.DefaultCellStyle = dataGridViewCellStyle5;
            this.C_CLIENTE_PARTE.HeaderText = "C_CLIENTE_PARTE";
            this.C_CLIENTE_PARTE.Name = "C_CLIENTE_PARTE";
            this.C_CLIENTE_PARTE.ReadOnly = true;
            this.C_CLIENTE_PARTE.Visible = false;
            // 
            // C_CLIENTE
            // 
            dataGridViewCellStyle6.NullValue = "0";
            this.C_CLIENTE.DefaultCellStyle = dataGridViewCellStyle6;
            this.C_CLIENTE.HeaderText = "C_CLIENTE";
            this.C_CLIENTE.Name = "C_CLIENTE";
            this.C_CLIENTE.ReadOnly = true;
            this.C_CLIENTE.Visible = false;
            // 
            // AGENDA
            // 
            this.AGENDA.HeaderText = "";
            this.AGENDA.Name = "AGENDA";
            this.AGENDA.ReadOnly = true;
            // 
            // IngresarP
            // 
            this.IngresarP.HeaderText = "";
            this.IngresarP.Name = "IngresarP";
            this.IngresarP.ReadOnly = true;
            // 
            // NOTAS
            // 
            this.NOTAS.HeaderText = "";
            this.NOTAS.Name = "NOTAS";
            this.NOTAS.ReadOnly = true;
            // 
            // TNOTAS
            // 
            this.TNOTAS.HeaderText = "TNOTAS";
            this.TNOTAS.Name = "TNOTAS";
            this.TNOTAS.ReadOnly = true;
            this.TNOTAS.Visible = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // Partes
            // 
            this.Partes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Partes.BackColor = System.Drawing.Color.LightGreen;
            this.Partes.Image = ((System.Drawing.Image)(resources.GetObject("Partes.Image")));
            this.Partes.Location = new System.Drawing.Point(1085, 4);
            this.Partes.Name = "Partes";
            this.Partes.Size = new System.Drawing.Size(16, 16);
            this.Partes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Partes.TabIndex = 70;
            this.Partes.TabStop = false;
            this.Partes.Click += new System.EventHandler(this.Partes_Click);
            // 
            // listC
            // 
            this.listC.BackColor = System.Drawing.SystemColors.Control;
            this.listC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listC.ForeColor = System.Drawing.Color.Green;
            this.listC.FormattingEnabled = true;
            this.listC.ItemHeight = 15;
            this.listC.Location = new System.Drawing.Point(4, 66);
            this.listC.Name = "listC";
            this.listC.Size = new System.Drawing.Size(66, 45);
            this.listC.TabIndex = 71;
            // 
            // Confirmar
            // 
            this.Confirmar.Image = ((System.Drawing.Image)(resources.GetObject("Confirmar.Image")));
            this.Confirmar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Confirmar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(97, 36);
            this.Confirmar.Text = "&Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Image = ((System.Drawing.Image)(resources.GetObject("Borrar.Image")));
            this.Borrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Borrar.ImageTransparentColor = System.Drawing.Color.White;
            this.Borrar.Name = "Borrar";
            this.Borrar.Size = new System.Drawing.Size(75, 36);
            this.Borrar.Text = "&Borrar";
            this.Borrar.Visible = false;
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Restaurar
            // 
            this.Restaurar.Image = ((System.Drawing.Image)(resources.GetObject("Restaurar.Image")));
            this.Restaurar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Restaurar.ImageTransparentColor = System.Drawing.Color.White;
            this.Restaurar.Name = "Restaurar";
            this.Restaurar.Size = new System.Drawing.Size(92, 36);
            this.Restaurar.Text = "&Restaurar";
            this.Restaurar.Visible = false;
            this.Restaurar.Click += new System.EventHandler(this.Restaurar_Click);
            // 
            // LS1
            // 
            this.LS1.Name = "LS1";
            this.LS1.Size = new System.Drawing.Size(6, 39);
            this.LS1.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(65, 36);
            this.toolStripButton1.Text = "&Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.Salir_Click);
            // 
            // LNotas
            // 
            this.LNotas.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.LNotas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Confirmar,
            this.Borrar,
            this.Restaurar,
            this.MAsuntos,
            this.LS1,
            this.toolStripButton1});
            this.LNotas.Location = new System.Drawing.Point(0, 24);
            this.LNotas.Name = "LNotas";
            this.LNotas.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.LNotas.Size = new System.Drawing.Size(1112, 39);
            this.LNotas.TabIndex = 26;
            this.LNotas.Text = "toolStrip1";
            // 
            // MAsuntos
            // 
            this.MAsuntos.Image = ((System.Drawing.Image)(resources.GetObject("MAsuntos.Image")));
            this.MAsuntos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MAsuntos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MAsuntos.Name = "MAsuntos";
            this.MAsuntos.Size = new System.Drawing.Size(86, 36);
            this.MAsuntos.Text = "Asuntos";
            this.MAsuntos.Click += new System.EventHandler(this.MAsuntos_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(4, 365);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer3.Panel1.Controls.Add(this.label10);
            this.splitContainer3.Panel1.Controls.Add(this.Partes);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.dtPartes);
            this.splitContainer3.Size = new System.Drawing.Size(1105, 120);
            this.splitContainer3.SplitterDistance = 25;
            this.splitContainer3.TabIndex = 78;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(524, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 16);
            this.label10.TabIndex = 20;
            this.label10.Text = "Partes";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(5, 116);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.comboRPI);
            this.splitContainer1.Panel2.Controls.Add(this.label8);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.textBox2);
            this.splitContainer1.Panel2.Controls.Add(this.textBox1);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.textBox3);
            this.splitContainer1.Panel2.Controls.Add(this.comboIncripcion);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.label7);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.PAgregar);
            this.splitContainer1.Panel2.Controls.Add(this.comboT_SOCIEDAD);
            this.splitContainer1.Panel2.Controls.Add(this.label6);
            this.splitContainer1.Panel2.Controls.Add(this.FechaINICIO);
            this.splitContainer1.Panel2.Controls.Add(this.comboNacionalidad);
            this.splitContainer1.Size = new System.Drawing.Size(422, 243);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 79;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(146, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 16);
            this.label11.TabIndex = 20;
            this.label11.Text = "Datos societarios";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 84;
            this.label3.Text = "Tipo RPI";
            // 
            // comboRPI
            // 
            this.comboRPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRPI.FormattingEnabled = true;
            this.comboRPI.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboRPI.Location = new System.Drawing.Point(55, 25);
            this.comboRPI.Name = "comboRPI";
            this.comboRPI.Size = new System.Drawing.Size(362, 21);
            this.comboRPI.TabIndex = 83;
            // 
            // splitContainer2
            // 
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(433, 66);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer2.Panel1.Controls.Add(this.label13);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.AFIP);
            this.splitContainer2.Panel2.Controls.Add(this.comboInscripcion);
            this.splitContainer2.Panel2.Controls.Add(this.label15);
            this.splitContainer2.Panel2.Controls.Add(this.lNroDGI);
            this.splitContainer2.Panel2.Controls.Add(this.comboTipo);
            this.splitContainer2.Panel2.Controls.Add(this.textNumero);
            this.splitContainer2.Panel2.Controls.Add(this.lDocumento);
            this.splitContainer2.Size = new System.Drawing.Size(332, 113);
            this.splitContainer2.SplitterDistance = 25;
            this.splitContainer2.TabIndex = 80;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(143, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 16);
            this.label13.TabIndex = 20;
            this.label13.Text = "D.G.I.";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // AFIP
            // 
            this.AFIP.Image = ((System.Drawing.Image)(resources.GetObject("AFIP.Image")));
            this.AFIP.Location = new System.Drawing.Point(232, 50);
            this.AFIP.Name = "AFIP";
            this.AFIP.Size = new System.Drawing.Size(87, 30);
            this.AFIP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AFIP.TabIndex = 31;
            this.AFIP.TabStop = false;
            this.AFIP.Click += new System.EventHandler(this.AFIP_Click);
            // 
            // splitContainer4
            // 
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(433, 178);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer4.Panel1.Controls.Add(this.ATel);
            this.splitContainer4.Panel1.Controls.Add(this.label14);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.dtTelefonos);
            this.splitContainer4.Size = new System.Drawing.Size(332, 98);
            this.splitContainer4.SplitterDistance = 25;
            this.splitContainer4.TabIndex = 81;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(127, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 16);
            this.label14.TabIndex = 20;
            this.label14.Text = "Teléfonos";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // splitContainer5
            // 
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer5.IsSplitterFixed = true;
            this.splitContainer5.Location = new System.Drawing.Point(433, 282);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer5.Panel1.Controls.Add(this.AEMail);
            this.splitContainer5.Panel1.Controls.Add(this.label16);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.dtEMAIL);
            this.splitContainer5.Size = new System.Drawing.Size(332, 77);
            this.splitContainer5.SplitterDistance = 25;
            this.splitContainer5.TabIndex = 82;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(119, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 16);
            this.label16.TabIndex = 20;
            this.label16.Text = "E-Mails";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // splitContainer6
            // 
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer6.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer6.IsSplitterFixed = true;
            this.splitContainer6.Location = new System.Drawing.Point(771, 66);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer6.Panel1.Controls.Add(this.LNotaPartes);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.Copiar);
            this.splitContainer6.Panel2.Controls.Add(this.Ampliar);
            this.splitContainer6.Panel2.Controls.Add(this.textBox8);
            this.splitContainer6.Size = new System.Drawing.Size(339, 293);
            this.splitContainer6.SplitterDistance = 25;
            this.splitContainer6.TabIndex = 83;
            // 
            // LNotaPartes
            // 
            this.LNotaPartes.BackColor = System.Drawing.Color.Transparent;
            this.LNotaPartes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LNotaPartes.ForeColor = System.Drawing.Color.Black;
            this.LNotaPartes.Location = new System.Drawing.Point(3, 3);
            this.LNotaPartes.Name = "LNotaPartes";
            this.LNotaPartes.Size = new System.Drawing.Size(336, 22);
            this.LNotaPartes.TabIndex = 20;
            this.LNotaPartes.Text = "Notas Partes";
            this.LNotaPartes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer7
            // 
            this.splitContainer7.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer7.ImeMode = System.Windows.Forms.ImeMode.On;
            this.splitContainer7.IsSplitterFixed = true;
            this.splitContainer7.Location = new System.Drawing.Point(3, 491);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.BackColor = System.Drawing.Color.Yellow;
            this.splitContainer7.Panel1.Controls.Add(this.Direcciones);
            this.splitContainer7.Panel1.Controls.Add(this.label17);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.dtDireccion);
            this.splitContainer7.Size = new System.Drawing.Size(1106, 102);
            this.splitContainer7.SplitterDistance = 25;
            this.splitContainer7.TabIndex = 84;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(505, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 16);
            this.label17.TabIndex = 20;
            this.label17.Text = "Direcciones";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmSociedades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 595);
            this.Controls.Add(this.splitContainer7);
            this.Controls.Add(this.splitContainer6);
            this.Controls.Add(this.splitContainer5);
            this.Controls.Add(this.splitContainer4);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.splitContainer3);
            this.Controls.Add(this.listC);
            this.Controls.Add(this.LNotas);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSociedades";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sociedades";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSociedades_FormClosing);
            this.Load += new System.EventHandler(this.frmSociedades_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTelefonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEMAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Direcciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Copiar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ampliar)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPartes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Partes)).EndInit();
            this.LNotas.ResumeLayout(false);
            this.LNotas.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AFIP)).EndInit();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel1.PerformLayout();
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
