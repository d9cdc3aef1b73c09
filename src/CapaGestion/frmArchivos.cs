/*
 * Maintains one lookup table at a time through a grid and a small edit panel; the table is chosen
 * by the string handed to the constructor and kept in WArchivo. On load the form hides the
 * optional grid columns and panels, shows those the chosen table uses, gates the Alta button
 * through Varias.Permiso, and fills the grid with Cargo_Descripcion, which also gates Modificar
 * and Baja. Entering a grid cell records WRow and, unless an insert is under way, Cargo_Texto
 * copies that row into the text boxes and its key into WID. Alta, Modificar and Baja set WTipo to
 * "A", "M" or "B"; Agregar_Click then calls the table's Grabo_ method, which inserts, updates or
 * hands off to Borrar, and reloads the grid. Borrar asks for confirmation and, for most tables,
 * refuses to delete while another table still references the key.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace VelsaRa.CapaGestion
{
    public partial class frmArchivos : Form
    {
        /// <summary>
        /// Key of the grid row most recently loaded by Cargo_Texto, parsed from its C_ID cell. It
        /// starts at 0, and the "B" and "M" branches of every Grabo_ method treat 0 as "nothing
        /// selected" and stop with a message. Limpiar_Variables does not reset it, so after
        /// clearing the text boxes it still holds the last loaded key.
        /// </summary>
        int WID = 0;

        /// <summary>
        /// Table selector set once by the constructor and never changed. Load, Agregar_Click,
        /// Borrar, Cargo_Descripcion and Cargo_Texto each switch on it, so a new table needs a
        /// matching case in all of them; a value that matches no case gets no table-specific setup.
        /// </summary>
        String WArchivo = "";
        /// <summary>
        /// Current edit mode: empty until a button is pressed, then "A" from Alta_Click, "M" from
        /// Modificar_Click or "B" from Baja_Click. The Grabo_ methods branch on it, CellEnter skips
        /// reloading the text boxes while it is "A", and the two radio handlers skip the grid
        /// reload while it is "M". Cancelar_Click does not reset it.
        /// </summary>
        String WTipo = "";
        /// <summary>
        /// Grid row index taken from the last CellEnter or CellClick event. Cargo_Texto reads this
        /// index after every grid reload, so after a refresh it may point at a different record
        /// than before; a negative value makes Cargo_Texto hide Agregar and Cancelar.
        /// </summary>
        int WRow = 0;

        /// <summary>
        /// Only stores the table selector; all table-specific layout, permission checks and the
        /// first grid fill wait for the Load event, when the controls exist and WArchivo is already
        /// set.
        /// </summary>
        public frmArchivos(String Archivo)
        {
            InitializeComponent();
            WArchivo = Archivo; 
        }

        /// <summary>
        /// Builds the screen for WArchivo in a fixed order: hide the optional columns and controls,
        /// apply the common defaults, let the switch show only what the chosen table uses and set
        /// titles and permissions, and only then call Cargo_Descripcion. Filling the grid last
        /// matters because the rows are written into columns by name, and their headers and
        /// visibility must already be settled.
        /// </summary>
        private void frmArchivos_Load(object sender, EventArgs e)
        {
            // The five check columns and the two extra description columns start hidden; each case
            // below turns on just the ones its table fills, so a table that uses none of them
            // shows only the main description column.
            dtDesc.Columns["CHECK1"].Visible = false;
            dtDesc.Columns["CHECK2"].Visible = false;
            dtDesc.Columns["CHECK3"].Visible = false;
            dtDesc.Columns["CHECK4"].Visible = false;
            dtDesc.Columns["CHECK5"].Visible = false;
            dtDesc.Columns["DESCRIPCION2"].Visible = false;
            dtDesc.Columns["DESCRIPCION3"].Visible = false;

            // The extra inputs (check boxes, radio buttons and their panels) are hidden here for
            // the same reason, so that each case in the switch only has to make visible the
            // controls its table stores.
            checkBox1.Visible = false;
            checkBox2.Visible = false;
            checkBox3.Visible = false;
            OP1.Visible = false;
            OP2.Visible = false;
            OP3.Visible = false;
            OP4.Visible = false;
            panelOption.Visible = false;
            panelCheck.Visible = false;
            panelDesc2.Visible = false;

            Salir.Visible = false;

            // With column generation off, any data binding cannot add columns; Cargo_Descripcion
            // addresses cells by the names C_ID, DESCRIPCION, CHECK1 to CHECK5, DESCRIPCION2 and
            // DESCRIPCION3, so those columns must already exist in the grid.
            dtDesc.AutoGenerateColumns = false;

            // Empties the three text boxes so the edit panel opens blank before any row is chosen.
            Limpiar_Variables();

            // Salir and Alta are shown by default here; each case below may hide Alta again when
            // the permission check for the current user fails, and a WArchivo with no case keeps
            // it visible.
            Salir.Visible= true;
            Alta.Visible = true ;

            Limpiar_Variables();

            // The raw table selector is the fallback title; every case in the switch replaces it
            // with a readable caption, which Borrar later uses in its confirmation text.
            this.Text = WArchivo;

            switch (WArchivo)
            {
                // T_PARTES stores a single CODIGO from 1 to 5. The grid shows it as five check
                // columns with at most one ticked, and the edit panel as the radio buttons OP1 to
                // OP5, whose captions here match the column headers.
                case "T_PARTES":

                    dtDesc.Columns["CHECK1"].HeaderText = "Tipo 1";
                    dtDesc.Columns["CHECK2"].HeaderText = "Tipo 2";
                    dtDesc.Columns["CHECK3"].HeaderText = "Tipo 3";
                    dtDesc.Columns["CHECK4"].HeaderText = "Tipo 4";
                    dtDesc.Columns["CHECK5"].HeaderText = "Tipo 5";
                    dtDesc.Columns["CHECK1"].Visible = true;
                    dtDesc.Columns["CHECK2"].Visible = true;
                    dtDesc.Columns["CHECK3"].Visible = true;
                    dtDesc.Columns["CHECK4"].Visible = true;
                    dtDesc.Columns["CHECK5"].Visible = true;

                    OP1.Text = "Tipo 1";
                    OP2.Text = "Tipo 2";
                    OP3.Text = "Tipo 3";
                    OP4.Text = "Tipo 4";
                    OP5.Text = "Tipo 5";

                    OP1.Visible = true;
                    OP2.Visible = true;
                    OP3.Visible = true;
                    OP4.Visible = true;
                    OP5.Visible = true;

                    panelOption.Visible = true;

                    this.Text = "Tipos de partes";

                    // Varias.Permiso is called with the current user WC_Usuario and a numeric
                    // permission code; only when it returns false is Alta hidden, so the user can
                    // still browse but not add. The same pattern repeats in every case with its
                    // own code.
                    if(!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 49))
                        Alta.Visible = false;

                    break;

                // T_CATEGORIAS edits only the main description, so no extra columns or panels are
                // shown.
                case "T_CATEGORIAS":

                    this.Text = "Categorias";

                    if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 88))
                        Alta.Visible = false;

                    break;
                // T_AUTOMOTORES also edits only the main description; only the title and the
                // permission check change.
                case "T_AUTOMOTORES":

                    this.Text = "Automotores";

                    if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 119))
                        Alta.Visible = false;

                    break;



                // T_AUTORIZACIONES edits only the main description as well.
                case "T_AUTORIZACIONES":

                    this.Text = "Autorizaciones";

                    if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 114))
                        Alta.Visible = false;

                    break;

                // T_TRAMITE shows panelTTramite with the WTipo1 and WTipo2 radio buttons, which
                // both filter the list in Cargo_Descripcion and choose CLASIFICACION 1 or 2 when
                // saving.
                case "T_TRAMITE":

                    this.Text = "Trámites";

                    // Panel1 is moved down to start right where panelTTramite ends, so the radio
                    // panel sits above the edit panel without overlap; for example a panel at Top
                    // 10 with Height 40 puts Panel1 at 50.
                    Panel1.Top = panelTTramite.Top + panelTTramite.Height;
                    panelTTramite.Visible = true;

                    if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 76))
                        Alta.Visible = false;

                    break;

                // PERFILES edits only the main description.
                case "PERFILES":

                    this.Text = "Perfiles";

                    if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 59))
                        Alta.Visible = false;

                    break;

                // T_IMAGENES edits only the main description.
                case "T_IMAGENES":

                    this.Text = "Tipos de imagen";

                    if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 62))
                        Alta.Visible = false;

                    break;

                // T_CERTIFICADOS rows belong to a certification version, so panelModelos with
                // comboModelo is shown above Panel1 and filled with the versions of C_TIPO 1.
                case "T_CERTIFICADOS":

                    this.Text = "Tipos de Certificados";

                    Panel1.Top = panelModelos.Top + panelModelos.Height;
                    panelModelos.Visible = true;
                    // The combo query joins T_VERSION_CERTIFICACION to NOTARIOS on the version
                    // number and groups by ID and DESCRIPCION, so a version shared by several
                    // NOTARIOS rows appears once; ID is aliased as C_ID and the list is sorted by
                    // description.
                    VelsaRa.Clases.Varias.Cargo_Combo(comboModelo, "select ID AS C_ID, DESCRIPCION from T_VERSION_CERTIFICACION, NOTARIOS WHERE T_VERSION_CERTIFICACION.C_VERSION = NOTARIOS.C_VERSION_CERTIFICADO AND C_TIPO = 1 GROUP BY ID, DESCRIPCION ORDER BY DESCRIPCION", "MODELOS");


                    if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 52))
                        Alta.Visible = false;

                    break;

                // Same layout as T_CERTIFICADOS, but the combo query filters versions with C_TIPO
                // 2; the rows saved from this screen are marked with TIPO 'V'.
                case "T_CERTIFICADOS_VEHICULOS":

                    this.Text = "Tipos de Certificados Vehiculos";

                    Panel1.Top = panelModelos.Top + panelModelos.Height;
                    panelModelos.Visible = true;
                    VelsaRa.Clases.Varias.Cargo_Combo(comboModelo, "select ID AS C_ID, DESCRIPCION from T_VERSION_CERTIFICACION, NOTARIOS WHERE T_VERSION_CERTIFICACION.C_VERSION = NOTARIOS.C_VERSION_CERTIFICADO AND C_TIPO = 2 GROUP BY ID, DESCRIPCION ORDER BY DESCRIPCION", "MODELOS");


                    if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 52))
                        Alta.Visible = false;

                    break;

                // T_SOCIEDADES uses three text fields: textBox1 for DESCRIPCION, textDesc2 for
                // DESCRIPCION_CORTA and textDesc3 for DESC_UIF, each shown as its own grid column.
                case "T_SOCIEDADES":
                    this.Text = "Tipos de Sociedades";

                    dtDesc.Columns["DESCRIPCION2"].HeaderText = "Desc.Corta";
                    dtDesc.Columns["DESCRIPCION2"].Visible = true;
                    lDesc2.Text = "Descripción corta";

                    dtDesc.Columns["DESCRIPCION3"].HeaderText = "Desc.UIF";
                    dtDesc.Columns["DESCRIPCION3"].Visible = true;
                    lDesc3.Text = "Descripción UIF";

                    // The two extra panels are stacked below textBox1 with 10-pixel gaps: with
                    // textBox1 at Top 20 and Height 20, panelDesc2 goes to 50, and with a
                    // panelDesc2 Height of 30, panelDesc3 goes to 90.
                    panelDesc2.Top = textBox1.Top + textBox1.Height + 10;
                    panelDesc2.Visible = true;
                    panelDesc3.Top = panelDesc2.Top + panelDesc2.Height + 10;
                    panelDesc3.Visible = true;

                    // All three inputs are limited to 50 characters while typing.
                    textBox1.MaxLength = 50;
                    textDesc2.MaxLength = 50;
                    textDesc3.MaxLength = 50;

                    if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 96))
                        Alta.Visible = false;

                    break;

                // DICCIONARIO reuses the main field for CLAVE and textDesc2 for PALABRA,
                // relabelling both inputs and both grid headers accordingly.
                case "DICCIONARIO":
                    this.Text = "Abreviaturas";
                    
                    lDesc1.Text = "Palabra abreviada";
                    lDesc2.Text = "Palabra no abreviada";

                    // The second column takes half the grid's width, so a 600-pixel grid gives it
                    // 300 pixels.
                    dtDesc.Columns["DESCRIPCION2"].Width = dtDesc.Width / 2;

                    dtDesc.Columns["DESCRIPCION"].HeaderText = "Palabra abreviada";
                    dtDesc.Columns["DESCRIPCION2"].HeaderText = "Palabra no abreviada";
                    dtDesc.Columns["DESCRIPCION2"].Visible = true;
                    panelDesc2.Visible = true ;
                    panelDesc2.Top = textBox1.Top + textBox1.Height + 10;
                    panelDesc2.Visible = true;

                    textBox1.MaxLength = 50;
                    textDesc2.MaxLength = 50;

                    if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 107))
                        Alta.Visible = false;

                break;

                // T_ROLES_SOCIEDADES adds one flag, VENCIMIENTO, shown in the grid as CHECK1 and
                // edited with checkBox1, whose panel is aligned under textBox1.
                case "T_ROLES_SOCIEDADES":

                    dtDesc.Columns["CHECK1"].HeaderText = "Vencimiento";
                    dtDesc.Columns["CHECK1"].Visible = true;

                    checkBox1.Text = "Vencimiento";
                    checkBox1.Visible = true;
                    panelCheck.Left = textBox1.Left;
                    panelCheck.Top = textBox1.Top + textBox1.Height + 10;
                    panelCheck.Visible = true;

                    this.Text = "Tipos de Roles de Societarios";

                   if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 99))
                        Alta.Visible = false;

                   break;

                // T_ESCRITOS adds a second text, saved as NOMBREMOA, shown in the grid as
                // DESCRIPCION2 and edited in textDesc2.
                case "T_ESCRITOS":

                    this.Text = "Escritos Automáticos";

                    dtDesc.Columns["DESCRIPCION2"].HeaderText = "Nombre Documento";
                    dtDesc.Columns["DESCRIPCION2"].Visible = true;
                    lDesc2.Text = "Nombre Documento";
                    panelDesc2.Top = textBox1.Top + textBox1.Height + 10;
                    panelDesc2.Visible = true;

                    textBox1.MaxLength = 50;
                    textDesc2.MaxLength = 50;

                    if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 124))
                    Alta.Visible = false;

                    
                    break;

                // T_NACIONALIDAD uses three texts: textBox1 for DESCRIPCION, textDesc2 for
                // DESCRIPCIONF and textDesc3 for ABREVIATURA, laid out with the same 10-pixel
                // stacking as T_SOCIEDADES.
                case "T_NACIONALIDAD":

                    this.Text = "Nacionalidades";

                    lDesc1.Text = "Masculino";
                    lDesc2.Text = "Femenino";
                    lDesc3.Text = "Abreviatura";

                    dtDesc.Columns["DESCRIPCION2"].Width = dtDesc.Width / 2;

                    dtDesc.Columns["DESCRIPCION"].HeaderText = "Masculino";
                    dtDesc.Columns["DESCRIPCION2"].HeaderText = "Femenino";
                    dtDesc.Columns["DESCRIPCION2"].Visible = true;
                    dtDesc.Columns["DESCRIPCION3"].HeaderText = "Abreviatura";
                    dtDesc.Columns["DESCRIPCION3"].Visible = true;

                    panelDesc2.Top = textBox1.Top + textBox1.Height + 10;
                    panelDesc2.Visible = true;
                    panelDesc3.Top = panelDesc2.Top + panelDesc2.Height + 10;
                    panelDesc3.Visible = true;

                    textBox1.MaxLength = 50;
                    textDesc2.MaxLength = 50;
                    textDesc3.MaxLength = 50;

                    panelDesc2.Visible = true;

                    if (!VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 59))
                        Alta.Visible = false;

                    break;

            }

            // The first grid fill happens only after the switch, so headers, visibility and widths
            // chosen above are already in place when rows arrive.
            Cargo_Descripcion();
        }

        /// <summary>
        /// Shared handler for the Agregar button in all three modes. textBox1 must be non-blank
        /// after trimming in every mode, then the Grabo_ method for WArchivo does the work, and the
        /// grid is rebuilt so it reflects the change.
        /// </summary>
        private void Agregar_Click(object sender, EventArgs e)
        {
            // The blank check runs before the mode is looked at, so it also applies to updates and
            // deletes; in those modes Cargo_Texto has normally filled textBox1 from the selected
            // row.
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar una DESCRIPCIÓN", "Error DESCRIPTCIÓN");
            }
            else
            {

                // Each case maps WArchivo to its Grabo_ method; a WArchivo with no case saves
                // nothing but still reloads the grid below.
                switch (WArchivo)
                {
                    case "DICCIONARIO":
                        Grabo_DICCIONARIO();
                        break;

                    case "T_PARTES":
                        Grabo_T_PARTES();
                        break;

                    case "T_CATEGORIAS":
                        Grabo_T_CATEGORIAS();
                        break;

                    case "T_AUTOMOTORES":
                        Grabo_T_AUTOMOTORES();
                        break;

                    case "T_AUTORIZACIONES":
                        Grabo_T_AUTORIZACIONES();
                        break;

                    case "T_NACIONALIDAD":
                        Grabo_T_NACIONALIDAD();
                        break;

                    case "PERFILES":
                        Grabo_PREFILES();
                        break;

                    case "T_IMAGENES":
                        Grabo_T_IMAGENES();
                        break;

                    case "T_CERTIFICADOS":
                        Grabo_T_CERTIFICADOS();
                        break;

                    case "T_TRAMITE":
                        Grabo_T_TRAMITE();
                        break;

                    case "T_CERTIFICADOS_VEHICULOS":
                        Grabo_T_CERTIFICADOS_VEHICULOS();
                        break;

                    case "T_SOCIEDADES":
                        Grabo_T_SOCIEDADES();
                        break;

                    case "T_ROLES_SOCIEDADES":
                        Grabo_T_ROLES_SOCIEDADES();
                        break;

                    case "T_ESCRITOS":
                        Grabo_T_ESCRITOS();
                        break;
                }

                // Reloads the grid from the database so inserted, changed or deleted rows are
                // visible; the rows come back in the sort order of the table's query.
                Cargo_Descripcion();

                // After an insert the text boxes are emptied, ready for the next new entry; after
                // an update or delete the boxes are refilled from whatever row now sits at index
                // WRow in the refreshed grid.
                if (WTipo == "A")
                     Limpiar_Variables(); 
                else
                    Cargo_Texto();
            }
        }
        
        /// <summary>
        /// Clears only the three text boxes. WID, WTipo, the radio buttons, checkBox1 and
        /// comboModelo keep their values, so callers that need a fresh state set those themselves.
        /// </summary>
        private void Limpiar_Variables()
        {
            textBox1.Text = "";
            textDesc2.Text  = "";
            textDesc3.Text = "";
        }

        /// <summary>
        /// Writes DICCIONARIO according to WTipo: "B" hands off to Borrar, "M" updates CLAVE and
        /// PALABRA of row WID, and "A" inserts a new row. The connection is opened only by the
        /// branch that runs a command, and the finally block closes it in every path, including
        /// early breaks and exceptions.
        /// </summary>
        private void Grabo_DICCIONARIO()
        {
            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;

                switch (WTipo)
                {
                    case "B":
                        // Update and delete both need a loaded row; WID is 0 until Cargo_Texto has
                        // read a key, so the branch shows a message and breaks out of the switch
                        // without touching the database.
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una PALABRA para poder dar de baja", "Error ABREVIATURAS");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una NACIONALIDAD para poder modificar", "Error ABREVIATURAS");
                            break;
                        }

                        // WID is an int, so only digits are appended to the WHERE clause, while
                        // the two user texts travel as trimmed parameters.
                        WQ = "UPDATE DICCIONARIO SET CLAVE = @CLAVE, PALABRA = @PALABRA  WHERE ID_DICCIONARIO = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@CLAVE", textBox1.Text.Trim());
                        comando.Parameters.AddWithValue("@PALABRA", textDesc2.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        // The insert supplies no ID_DICCIONARIO value, and NUMERO is always
                        // written as 0.
                        WQ = "INSERT INTO DICCIONARIO (CLAVE, PALABRA, NUMERO) VALUES (@CLAVE, @PALABRA, 0)";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@CLAVE", textBox1.Text.Trim());
                        comando3.Parameters.AddWithValue("@PALABRA", textDesc2.Text.Trim());

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        // The explicit Close is followed by another in finally;
                        // SqlConnection.Close may be called on an already closed connection
                        // without error.
                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }

        /// <summary>
        /// Same three-mode pattern as Grabo_DICCIONARIO for T_NACIONALIDAD, writing DESCRIPCION
        /// from textBox1, DESCRIPCIONF from textDesc2 and ABREVIATURA from textDesc3.
        /// </summary>
        private void Grabo_T_NACIONALIDAD()
        {
            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una NACIONALIDAD para poder dar de baja", "Error Nacionalidad");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una NACIONALIDAD para poder modificar", "Error Nacionalidad");
                            break;
                        }

                        WQ = "UPDATE T_NACIONALIDAD SET DESCRIPCION = @DESCRIPCION" +
                            ", DESCRIPCIONF = @DESCRIPCIONF" +
                            ", ABREVIATURA = @ABREVIATURA WHERE C_NACIONALIDAD = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        comando.Parameters.AddWithValue("@DESCRIPCIONF", textDesc2.Text.Trim());
                        comando.Parameters.AddWithValue("@ABREVIATURA", textDesc3.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        // The new key is computed inside the INSERT as the current maximum plus
                        // one, with IIF turning the NULL of an empty table into 0: an empty table
                        // gets key 1, a table whose highest C_NACIONALIDAD is 7 gets 8.
                        WQ = "INSERT INTO T_NACIONALIDAD (C_NACIONALIDAD, DESCRIPCION,DESCRIPCIONF, ABREVIATURA) VALUES ((SELECT IIF(MAX(C_NACIONALIDAD) IS NULL,0,MAX(C_NACIONALIDAD)) +1 FROM T_NACIONALIDAD), @DESCRIPCION, @DESCRIPCIONF, @ABREVIATURA)";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        comando3.Parameters.AddWithValue("@DESCRIPCIONF", textDesc2.Text.Trim());
                        comando3.Parameters.AddWithValue("@ABREVIATURA", textDesc3.Text.Trim());

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }

        /// <summary>
        /// Writes T_TRAMITE; besides the description, the selected radio button decides
        /// CLASIFICACION, 1 for WTipo1 and 2 otherwise.
        /// </summary>
        private void Grabo_T_TRAMITE()
        {
            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ = "";

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un TRAMITE para poder dar de baja", "Error Trámite");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una TRAMITE para poder modificar", "Error Trámite");
                            break;
                        }

                        // The classification is written as a literal 1 or 2 picked by the radio.
                        // Because the grid list is filtered by the same radio, a record saved with
                        // the other classification disappears from the list until the radio is
                        // switched.
                        if (WTipo1.Checked)
                        {
                            WQ = "UPDATE T_TRAMITE SET DESCRIPCION = @DESCRIPCION, CLASIFICACION = 1" + " WHERE C_TRAMITE = " + WID;
                        }
                        else
                        {
                            WQ = "UPDATE T_TRAMITE SET DESCRIPCION = @DESCRIPCION, CLASIFICACION = 2" + "  WHERE C_TRAMITE = " + WID;

                        }
                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":
                        // New keys follow the maximum-plus-one rule over all of T_TRAMITE,
                        // regardless of classification, so both classifications share one
                        // numbering.
                        if (WTipo1.Checked)
                        {
                            WQ = "INSERT INTO T_TRAMITE (C_TRAMITE, DESCRIPCION, CLASIFICACION) VALUES ((SELECT IIF(MAX(C_TRAMITE) IS NULL,0,MAX(C_TRAMITE)) +1 FROM T_TRAMITE), @DESCRIPCION, 1)";
                        }
                        else
                        {
                            WQ = "INSERT INTO T_TRAMITE (C_TRAMITE, DESCRIPCION, CLASIFICACION) VALUES ((SELECT IIF(MAX(C_TRAMITE) IS NULL,0,MAX(C_TRAMITE)) +1 FROM T_TRAMITE), @DESCRIPCION, 2)";

                        }
                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }
        
        /// <summary>
        /// Writes T_PARTES with a CODIGO from 1 to 5 taken from the radio buttons OP1 to OP5.
        /// </summary>
        private void Grabo_T_PARTES()
        {

            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;
                int WCode;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        { 
                            MessageBox.Show("Debe seleccionar una PARTE para poder dar de baja", "Error Partes");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una PARTE para poder modificar", "Error Partes");
                            break;
                        }

                        // WCode starts at 1 and the cascade checks OP2 to OP5 in order, so OP1
                        // checked and no radio checked both give 1; with OP4 checked the chain
                        // stops at the third test and WCode is 4.
                        WCode = 1;

                        if (OP2.Checked)
                            WCode = 2;
                        else
                            if (OP3.Checked)
                            WCode = 3;
                        else
                            if (OP4.Checked)
                            WCode = 4;
                        else
                            if (OP5.Checked)
                            WCode = 5;

                        // WCode is an int from 1 to 5, appended directly, as is WID; only the
                        // description is a parameter.
                        WQ = "UPDATE T_PARTES SET DESCRIPCION = @DESCRIPCION, CODIGO = " + WCode + " WHERE C_PARTE = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        WCode = 1;

                        if (OP2.Checked)
                            WCode = 2;
                        else
                            if (OP3.Checked)
                            WCode = 3;
                        else
                            if (OP4.Checked)
                            WCode = 4;
                        else
                            if (OP5.Checked)
                            WCode = 5;
                        
                        // The key is the maximum plus one as in the other tables, and CODIGO is
                        // the WCode computed just above with the same cascade as the update
                        // branch.
                        WQ = "INSERT INTO T_PARTES (C_PARTE, DESCRIPCION, CODIGO) VALUES ((SELECT IIF(MAX(C_PARTE) IS NULL,0,MAX(C_PARTE)) +1 FROM T_PARTES), @DESCRIPCION, " + WCode + ")";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }

        /// <summary>
        /// Writes T_CATEGORIAS, storing only DESCRIPCION from textBox1.
        /// </summary>
        private void Grabo_T_CATEGORIAS()
        {

            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un CATEGORÍA para poder dar de baja", "Error Categoria cliente");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una CATEGORÍA para poder modificar", "Error Categoria cliente");
                            break;
                        }

                        WQ = "UPDATE T_CATEGORIAS SET DESCRIPCION = @DESCRIPCION WHERE C_CATEGORIA = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        // Only C_CATEGORIA and DESCRIPCION are named, so FIJA and the other
                        // columns take whatever the table assigns them; the grid lists only rows
                        // whose FIJA is 0.
                        WQ = "INSERT INTO T_CATEGORIAS (C_CATEGORIA, DESCRIPCION) VALUES ((SELECT IIF(MAX(C_CATEGORIA) IS NULL,0,MAX(C_CATEGORIA)) +1 FROM T_CATEGORIAS), @DESCRIPCION)";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }

        /// <summary>
        /// Writes T_AUTOMOTORES, storing only DESCRIPCION; rows are identified by ID_AUTOMOTOR.
        /// </summary>
        private void Grabo_T_AUTOMOTORES()
        {

            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un AUTOMOTOR para poder dar de baja", "Error AUTOMOTORES");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una AUTOMOTOR para poder modificar", "Error AUTOMOTORES");
                            break;
                        }

                        WQ = "UPDATE T_AUTOMOTORES SET DESCRIPCION = @DESCRIPCION WHERE ID_AUTOMOTOR = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        // The insert supplies no ID_AUTOMOTOR value, unlike the tables here that
                        // compute their key as maximum plus one.
                        WQ = "INSERT INTO T_AUTOMOTORES (DESCRIPCION) VALUES (@DESCRIPCION)";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }

        /// <summary>
        /// Writes T_AUTORIZACIONES, storing only DESCRIPCION; Borrar checks two dependent tables
        /// before a delete.
        /// </summary>
        private void Grabo_T_AUTORIZACIONES()
        {

            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un AUTORIZACIÓN para poder dar de baja", "Error Autorización");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una AUTORIZACIÓN para poder modificar", "Error Autorización");
                            break;
                        }

                        WQ = "UPDATE T_AUTORIZACIONES SET DESCRIPCION = @DESCRIPCION WHERE C_AUTORIZACION = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        // Key by maximum plus one over C_AUTORIZACION, 1 on an empty table.
                        WQ = "INSERT INTO T_AUTORIZACIONES (C_AUTORIZACION, DESCRIPCION) VALUES ((SELECT IIF(MAX(C_AUTORIZACION) IS NULL,0,MAX(C_AUTORIZACION)) +1 FROM T_AUTORIZACIONES), @DESCRIPCION)";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }

        /// <summary>
        /// Writes PERFILES, storing only DESCRIPCION; Borrar refuses to delete a profile while
        /// USUARIOS rows reference it.
        /// </summary>
        private void Grabo_PREFILES()
        {

            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un PERFIL para poder dar de baja", "Error PERFILES");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un PERFIL para poder modificar", "Error PERFILES");
                            break;
                        }

                        WQ = "UPDATE PERFILES SET DESCRIPCION = @DESCRIPCION WHERE C_PERFIL = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        // The insert supplies no C_PERFIL value.
                        WQ = "INSERT INTO PERFILES (DESCRIPCION) VALUES (@DESCRIPCION)";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }

        /// <summary>
        /// Writes T_IMAGENES, storing only DESCRIPCION, keyed by C_T_IMAGEN.
        /// </summary>
        private void Grabo_T_IMAGENES()
        {

            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un TIPO DE IMAGEN para poder dar de baja", "Error TIPOS DE IMAGEN");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un TIPO DE IMAGEN para poder modificar", "Error TIPOS DE IMAGEN");
                            break;
                        }

                        WQ = "UPDATE T_IMAGENES SET DESCRIPCION = @DESCRIPCION WHERE C_T_IMAGEN = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        // Key by maximum plus one over C_T_IMAGEN, 1 on an empty table.
                        WQ = "INSERT INTO T_IMAGENES (C_T_IMAGEN, DESCRIPCION) VALUES ((SELECT IIF(MAX(C_T_IMAGEN) IS NULL,0,MAX(C_T_IMAGEN)) +1 FROM T_IMAGENES), @DESCRIPCION)";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }
        
        /// <summary>
        /// Writes T_CERTIFICADOS rows of TIPO 'C'; a new row also records the version picked in
        /// comboModelo, while an update changes only the description.
        /// </summary>
        private void Grabo_T_CERTIFICADOS()
        {

            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un Tipo Certificados para poder dar de baja", "Error Tipo Certificados");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un Tipo Certificados para poder modificar", "Error Tipo Certificados");
                            break;
                        }

                        // Rows are matched by C_TIPO only; comboModelo is disabled in this mode,
                        // so the version cannot be changed from here.
                        WQ = "UPDATE T_CERTIFICADOS SET DESCRIPCION = @DESCRIPCION WHERE C_TIPO = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        // The key is the maximum C_TIPO over the whole table, which also holds the
                        // 'V' rows, so both kinds share one numbering. The version is looked up by
                        // a subquery from the combo's ID; if no version row has that ID the
                        // subquery yields NULL.
                        WQ = "INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION, C_VERSION_CERTIFICADO) VALUES ((SELECT IIF(MAX(C_TIPO) IS NULL,0,MAX(C_TIPO)) +1 FROM T_CERTIFICADOS), 'C', @DESCRIPCION,(SELECT C_VERSION FROM T_VERSION_CERTIFICACION WHERE ID = @ID) )";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        // SelectedValue is the C_ID of the chosen combo row, that is the version
                        // table's ID, not its C_VERSION.
                        comando3.Parameters.AddWithValue("@ID", comboModelo.SelectedValue);

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }

        /// <summary>
        /// Same as Grabo_T_CERTIFICADOS but writes rows of TIPO 'V' into the same T_CERTIFICADOS
        /// table, with the version chosen in comboModelo.
        /// </summary>
        private void Grabo_T_CERTIFICADOS_VEHICULOS()
        {

            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un Tipo Certificados VEHICULOS para poder dar de baja", "Error Tipo Certificados");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un Tipo Certificados VEHICULOS para poder modificar", "Error Tipo Certificados");
                            break;
                        }

                        WQ = "UPDATE T_CERTIFICADOS SET DESCRIPCION = @DESCRIPCION WHERE C_TIPO = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        // Key by maximum plus one over all of T_CERTIFICADOS, shared with the 'C'
                        // rows; the version comes from the selected combo ID through a subquery.
                        WQ = "INSERT INTO T_CERTIFICADOS (C_TIPO, TIPO, DESCRIPCION,C_VERSION_CERTIFICADO) VALUES ((SELECT IIF(MAX(C_TIPO) IS NULL,0,MAX(C_TIPO)) +1 FROM T_CERTIFICADOS), 'V', @DESCRIPCION,(SELECT C_VERSION FROM T_VERSION_CERTIFICACION WHERE ID = @ID) )";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        comando3.Parameters.AddWithValue("@ID", comboModelo.SelectedValue);

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }

        /// <summary>
        /// Writes T_SOCIEDADES with three texts. The short description is required before the mode
        /// is even looked at, so an empty textDesc2 stops inserts, updates and deletes alike and
        /// puts the caret in that box.
        /// </summary>
        private void Grabo_T_SOCIEDADES()
        {
            if (textDesc2.Text.Trim() == "")
            {
                MessageBox.Show("Debe ingresar una DESCRIPTCIÓN CORTA", "Error DESCRIPTCIÓN CORTA");
                textDesc2.Focus();
                return;
            }

            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un TIPO DE SOCIEDADES para poder dar de baja", "Error TIPOS SOCIEDADES");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una TIPO DE SOCIEDADES para poder modificar", "Error TIPOS SOCIEDADES");
                            break;
                        }

                        // All three texts are passed as trimmed parameters; DESC_UIF may be empty,
                        // only DESCRIPCION and DESCRIPCION_CORTA are checked.
                        WQ = "UPDATE T_SOCIEDADES SET DESCRIPCION = @DESCRIPCION, DESCRIPCION_CORTA = @DESCRIPCION_CORTA, DESC_UIF = @DESC_UIF WHERE C_T_SOCIEDAD = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        comando.Parameters.AddWithValue("@DESCRIPCION_CORTA", textDesc2.Text.Trim());
                        comando.Parameters.AddWithValue("@DESC_UIF", textDesc3.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        // Key by maximum plus one over C_T_SOCIEDAD, 1 on an empty table.
                        WQ = "INSERT INTO T_SOCIEDADES (C_T_SOCIEDAD, DESCRIPCION, DESCRIPCION_CORTA, DESC_UIF) VALUES ((SELECT IIF(MAX(C_T_SOCIEDAD) IS NULL,0,MAX(C_T_SOCIEDAD)) +1 FROM T_SOCIEDADES), @DESCRIPCION, @DESCRIPCION_CORTA, @DESC_UIF)";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        comando3.Parameters.AddWithValue("@DESCRIPCION_CORTA", textDesc2.Text.Trim());
                        comando3.Parameters.AddWithValue("@DESC_UIF", textDesc3.Text.Trim());

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }

        /// <summary>
        /// Writes T_ROLES_SOCIEDADES with a description and the VENCIMIENTO flag from checkBox1.
        /// Its delete branch runs its own reference check before Borrar.
        /// </summary>
        private void Grabo_T_ROLES_SOCIEDADES()
        {

            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar una ROL para poder dar de baja", "Error ROL");
                            break;
                        }

                        // Looks for any CLIENTES_PARTES row using this role, joined to CLIENTES so
                        // the message can name the client's PREFIJO.
                        WQ = "SELECT PREFIJO from CLIENTES_PARTES, CLIENTES WHERE CLIENTES_PARTES.C_CLIENTE = CLIENTES.C_CLIENTE " +
                            " AND C_ROL_SOCIEDADES = " + WID;


                        SqlCommand command = new SqlCommand(WQ, SQLConn);
                        SqlDataReader dr = null;

                        SQLConn.Open();
                        dr = command.ExecuteReader();

                        if (dr.HasRows)
                        {
                            // Only the first matching row is read and reported; one match is
                            // enough to stop the delete.
                            dr.Read();

                            MessageBox.Show("La sociedad " + dr["PREFIJO"].ToString() +
                              " está utilizando el cargo seleccionado." + Environment.NewLine +
                              "No se podrá borrar." , "Control de Roles");

                            SQLConn.Close();
                            Limpiar_Variables();
                            // The early return skips Borrar entirely; finally still runs and
                            // closes the connection, and the text boxes are cleared.
                            return;
                        }

                        // The reader's connection is closed before Borrar, which then checks
                        // CLIENTES_PARTES once more after the user confirms.
                        SQLConn.Close();

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un ROL para poder modificar", "Error ROL");
                            break;
                        }

                        // Convert.ToByte turns the check box into 1 or 0, so a ticked box yields
                        // "VENCIMIENTO = 1" in the statement text.
                        WQ = "UPDATE T_ROLES_SOCIEDADES SET DESCRIPCION = @DESCRIPCION, VENCIMIENTO = " +
                            Convert.ToByte(checkBox1.Checked) + " WHERE C_ROL_SOCIEDADES = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        // The flag is appended the same way as in the update, and the key follows
                        // the maximum-plus-one rule.
                        WQ = "INSERT INTO T_ROLES_SOCIEDADES (C_ROL_SOCIEDADES, DESCRIPCION, VENCIMIENTO) VALUES ((SELECT IIF(MAX(C_ROL_SOCIEDADES) IS NULL,0,MAX(C_ROL_SOCIEDADES)) +1 FROM T_ROLES_SOCIEDADES), @DESCRIPCION" +
                        ", " + Convert.ToByte(checkBox1.Checked) + ")";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }

        /// <summary>
        /// Writes T_ESCRITOS, storing DESCRIPCION from textBox1 and NOMBREMOA from textDesc2.
        /// </summary>
        private void Grabo_T_ESCRITOS()
        {

            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                string WQ;

                switch (WTipo)
                {
                    case "B":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un ESCRITO para poder dar de baja", "Error ESCRITOS");
                            break;
                        }

                        Borrar();

                        break;

                    case "M":
                        if (WID == 0)
                        {
                            MessageBox.Show("Debe seleccionar un ESCRITO para poder modificar", "Error ESCRITOS");
                            break;
                        }

                        WQ = "UPDATE T_ESCRITOS SET DESCRIPCION = @DESCRIPCION, nombremoa = @NOMBREMOA WHERE C_escrito = " + WID;

                        SqlCommand comando = new SqlCommand(WQ, SQLConn);
                        comando.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        comando.Parameters.AddWithValue("@NOMBREMOA", textDesc2.Text.Trim());

                        SQLConn.Open();
                        comando.ExecuteNonQuery();

                        break;

                    case "A":

                        // A new row gets its key by maximum plus one and fixed values for DOC,
                        // TIPOSDOC and BAJA; only the two texts come from the form.
                        WQ = "INSERT INTO T_ESCRITOS (C_ESCRITO, DESCRIPCION,NOMBREMOA,DOC, TIPOSDOC,BAJA) VALUES ((SELECT IIF(MAX(C_ESCRITO) IS NULL,0,MAX(C_ESCRITO)) +1 FROM T_ESCRITOS), @DESCRIPCION, @NOMBREMOA,'ESCRITURA.DOC','',0)";

                        SqlCommand comando3 = new SqlCommand(WQ, SQLConn);
                        comando3.Parameters.AddWithValue("@DESCRIPCION", textBox1.Text.Trim());
                        comando3.Parameters.AddWithValue("@NOMBREMOA", textDesc2.Text.Trim());

                        SQLConn.Open();
                        comando3.ExecuteNonQuery();

                        SQLConn.Close();

                        break;
                }
            }
            finally
            {
                SQLConn.Close();
            }
        }

        /// <summary>
        /// Deletes row WID from the table named by WArchivo, after a Yes/No confirmation. For most
        /// tables it first queries a table that references the key; any hit shows a message, clears
        /// the text boxes and returns without deleting. Otherwise the DELETE runs on a fresh
        /// connection, and the grid is reloaded and the text boxes cleared.
        /// </summary>
        private void Borrar()
        {

            // The prompt names the text in textBox1 and the form title; answering No returns
            // before any query, leaving the grid and text boxes untouched.
            if (MessageBox.Show("Está por BORRAR " + textBox1.Text +  " de " + this.Text + Environment.NewLine + "¿Confirma?", "BORRAR " + this.Text, MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            SqlConnection SQLConn = new SqlConnection(Program.Variables.WBaseMG);
            
            string WQ;
            SqlCommand command;
            SqlDataReader dr;

            switch (WArchivo)
            {
                case "T_PARTES":
                    // A T_PARTES key still present in PARTES blocks the delete.
                    WQ = "SELECT * from PARTES WHERE C_PARTE = " + WID;

                    command = new SqlCommand(WQ, SQLConn);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        // The loop body returns on its first pass, so at most one referencing row
                        // is reported and the rest are never read.
                        while (dr.Read())
                        {
                            MessageBox.Show("El rol de la parte que desea borrar pertenece al Asunto N° " +
                              dr["C_Parte"].ToString() + ". No se podrá borrar.", "Control de Roles");
                            SQLConn.Close();
                            Limpiar_Variables();
                            return;
                        }
                    }

                    SQLConn.Close();

                    WQ = "DELETE FROM T_PARTES WHERE C_PARTE = " + WID;

                    // A new SqlConnection from the same connection string carries the DELETE; the
                    // checking connection was closed just above.
                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand comandoc = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    comandoc.ExecuteNonQuery();

                    SQLConn.Close();

                    break;

                case "T_CATEGORIAS":
                    // A category referenced by CLIENTES_CATEGORIAS cannot be deleted.
                    WQ = "SELECT * from CLIENTES_CATEGORIAS WHERE C_CATEGORIA = " + WID;

                    command = new SqlCommand(WQ, SQLConn);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            MessageBox.Show("La catergoría que desea borrar pertenece al CLIENTE " +
                              dr["PREFIJO"].ToString() + ". No se podrá borrar.", "Control de CATEGORÍAS");
                            SQLConn.Close();
                            Limpiar_Variables();
                            return;
                        }
                    }

                    SQLConn.Close();

                    WQ = "DELETE FROM T_CATEGORIAS WHERE C_CATEGORIA = " + WID;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand command2 = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    command2.ExecuteNonQuery();

                    SQLConn.Close();

                    break;

                // T_AUTOMOTORES rows are deleted without any reference check.
                case "T_AUTOMOTORES":

                    WQ = "DELETE FROM T_AUTOMOTORES WHERE ID_AUTOMOTOR = " + WID;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand command5 = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    command5.ExecuteNonQuery();

                    SQLConn.Close();

                    break;

                case "T_AUTORIZACIONES":
                    // An authorization is checked against two tables in turn, ACTAS and then
                    // VALORES_CERTIFICACION_AUTORIZACION; a match in either blocks the delete, and
                    // the second query runs only when the first found nothing.
                    WQ = "SELECT * from ACTAS WHERE C_AUTORIZACION = " + WID;

                    command = new SqlCommand(WQ, SQLConn);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            MessageBox.Show("La AUTORIZACION que desea borrar pertenece al ACTA " +
                              dr["C_ACTA"].ToString() + ". No se podrá borrar.", "Control de Autorizaciones");
                            SQLConn.Close();
                            Limpiar_Variables();
                            return;
                        }
                    }

                    SQLConn.Close();

                    WQ = "SELECT * from VALORES_CERTIFICACION_AUTORIZACION WHERE C_AUTORIZACION = " + WID;

                    command = new SqlCommand(WQ, SQLConn);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            MessageBox.Show("La AUTORIZACION que desea borrar pertenece a valores de certificación. No se podrá borrar.", "Control de Autorizaciones");
                            SQLConn.Close();
                            Limpiar_Variables();
                            return;
                        }
                    }


                    SQLConn.Close();


                    WQ = "DELETE FROM T_AUTORIZACIONES WHERE C_AUTORIZACION = " + WID;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand command3 = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    command3.ExecuteNonQuery();

                    SQLConn.Close();

                    break;
                
                
                case "T_TRAMITE":
                    // A T_TRAMITE key still used in TRAMITES blocks the delete, and the message
                    // shows the C_ASUNTO of the first match.
                    WQ = "SELECT * from TRAMITES WHERE C_TRAMITE = " + WID;

                    command = new SqlCommand(WQ, SQLConn);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            MessageBox.Show("El TRAMITE que desea borrar pertenece al ASUNTO " +
                              dr["C_ASUNTO"].ToString() + ". No se podrá borrar.", "Control de Trámites");
                            SQLConn.Close();
                            Limpiar_Variables();
                            return;
                        }
                    }

                    SQLConn.Close();

                    WQ = "DELETE FROM T_TRAMITE WHERE C_TRAMITE = " + WID;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand commandTr = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    commandTr.ExecuteNonQuery();

                    SQLConn.Close();

                    break;


                case "T_NACIONALIDAD":
                    // A nationality referenced by any CLIENTES row cannot be deleted; the message
                    // names that client by APELLIDO and NOMBRES.
                    WQ = "SELECT * from CLIENTES WHERE C_NACIONALIDAD = " + WID;

                    command = new SqlCommand(WQ, SQLConn);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            MessageBox.Show("La NACIONALIDAD que desea borrar pertenece al Cliente " +
                              dr["APELLIDO"].ToString() + " " + dr["NOMBRES"].ToString() + ". No se podrá borrar.", "Control de Nacionalidad");
                            SQLConn.Close();
                            Limpiar_Variables();
                            return;
                        }
                    }

                    SQLConn.Close();

                    WQ = "DELETE FROM T_NACIONALIDAD WHERE C_NACIONALIDAD = " + WID;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand commandN5 = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    commandN5.ExecuteNonQuery();

                    SQLConn.Close();

                    break;

                case "PERFILES":
                    // A profile assigned to any row in USUARIOS cannot be deleted; the first such
                    // APYNOM is shown.
                    WQ = "SELECT * from USUARIOS WHERE C_PERFIL = " + WID;

                    command = new SqlCommand(WQ, SQLConn);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            MessageBox.Show("Hay operadores que tienen asignado el PERFIL que desea borrar." +
                              dr["APYNOM"].ToString() + ". No se podrá borrar.", "Control de PERFILES");
                            SQLConn.Close();
                            Limpiar_Variables();
                            return;
                        }
                    }

                    SQLConn.Close();

                    WQ = "DELETE FROM PERFILES WHERE C_PERFIL = " + WID;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand command6 = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    command6.ExecuteNonQuery();

                    SQLConn.Close();

                    break;

                case "T_IMAGENES":
                    // A type still used by IMAGENES blocks the delete.
                    WQ = "SELECT * from IMAGENES WHERE C_T_IMAGEN = " + WID;

                    command = new SqlCommand(WQ, SQLConn);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            MessageBox.Show("Hay IMAGENES que tienen asignado el TIPO DE IMAGEN que desea borrar. No se podrá borrar.", "Control de TIPO DE IMAGEN");
                            SQLConn.Close();
                            Limpiar_Variables();
                            return;
                        }
                    }

                    SQLConn.Close();

                    WQ = "DELETE FROM T_IMAGENES WHERE C_T_IMAGEN = " + WID;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand command7 = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    command7.ExecuteNonQuery();

                    SQLConn.Close();

                    break;

                // Certificate types are tied to a version, so the version is resolved first from
                // the ID selected in comboModelo. Cargo_Texto set that selection from the grid
                // row, so it normally matches the row being deleted.
                case "T_CERTIFICADOS":


                    WQ = "SELECT C_VERSION FROM T_VERSION_CERTIFICACION WHERE ID = @ID";
                    // C_VERSION defaults to 1 when no version row has the selected ID. Declared in
                    // this section, it stays in scope for the rest of the switch block, which is
                    // why the vehicle case below assigns it without declaring it again.
                    int C_VERSION = 1;

                    command = new SqlCommand(WQ, SQLConn);
                    command.Parameters.AddWithValue("@ID", comboModelo.SelectedValue);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        dr.Read();
                        C_VERSION = Convert.ToInt32(dr["C_VERSION"]);
                    }

                    SQLConn.Close();



                    // The usage check and the DELETE both filter by the pair of certificate key
                    // and version: with WID 4 and C_VERSION 12, only ACTAS_CERTIFICADOS rows with
                    // C_CERTIFICADO 4 and C_VERSION 12 block, and only the matching T_CERTIFICADOS
                    // row is removed.
                    WQ = "SELECT * from ACTAS_CERTIFICADOS WHERE C_CERTIFICADO= " + WID + " AND C_VERSION=" + C_VERSION;

                    command = new SqlCommand(WQ, SQLConn);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            MessageBox.Show("Hay CERTIFICADOS que tienen asignado el TIPO DE CERTIFICADO que desea borrar. No se podrá borrar.", "Control de TIPO DE CERTIFICADOS");
                            SQLConn.Close();
                            Limpiar_Variables();
                            return;
                        }
                    }

                    SQLConn.Close();

                    WQ = "DELETE FROM T_CERTIFICADOS WHERE C_TIPO = " + WID + " AND C_VERSION_CERTIFICADO=" + C_VERSION;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand command8 = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    command8.ExecuteNonQuery();

                    SQLConn.Close();

                    break;

                // Identical to the T_CERTIFICADOS case; both kinds live in T_CERTIFICADOS and are
                // told apart by key and version here, not by TIPO.
                case "T_CERTIFICADOS_VEHICULOS":


                    WQ = "SELECT C_VERSION FROM T_VERSION_CERTIFICACION WHERE ID = @ID";
                    C_VERSION = 1;

                    command = new SqlCommand(WQ, SQLConn);
                    command.Parameters.AddWithValue("@ID", comboModelo.SelectedValue);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        dr.Read();
                        C_VERSION = Convert.ToInt32(dr["C_VERSION"]);
                    }

                    SQLConn.Close();



                    WQ = "SELECT * from ACTAS_CERTIFICADOS WHERE C_CERTIFICADO= " + WID + " AND C_VERSION=" + C_VERSION;

                    command = new SqlCommand(WQ, SQLConn);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            MessageBox.Show("Hay CERTIFICADOS que tienen asignado el TIPO DE CERTIFICADO que desea borrar. No se podrá borrar.", "Control de TIPO DE CERTIFICADOS");
                            SQLConn.Close();
                            Limpiar_Variables();
                            return;
                        }
                    }

                    SQLConn.Close();

                    WQ = "DELETE FROM T_CERTIFICADOS WHERE C_TIPO = " + WID + " AND C_VERSION_CERTIFICADO=" + C_VERSION;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand commandV8 = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    commandV8.ExecuteNonQuery();

                    SQLConn.Close();

                    break;

                case "T_SOCIEDADES":
                    // A society type referenced by CLIENTES_SOCIEDAD cannot be deleted.
                    WQ = "SELECT * from CLIENTES_SOCIEDAD WHERE C_T_SOCIEDAD = " + WID;

                    command = new SqlCommand(WQ, SQLConn);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            MessageBox.Show("Hay SOCIEDADES que tienen asignado el TIPO DE SOCIEDAD que desea borrar. No se podrá borrar.", "Control de TIPO DE SOCIEDADES");
                            SQLConn.Close();
                            Limpiar_Variables();
                            return;
                        }
                    }

                    SQLConn.Close();

                    WQ = "DELETE FROM T_SOCIEDADES WHERE C_T_SOCIEDAD = " + WID;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand command9 = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    command9.ExecuteNonQuery();

                    SQLConn.Close();
                    break;

                // DICCIONARIO rows are deleted without any reference check.
                case "DICCIONARIO":

                    WQ = "DELETE FROM DICCIONARIO WHERE ID_DICCIONARIO = " + WID;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand DIC = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    DIC.ExecuteNonQuery();

                    SQLConn.Close();

                    break;

                case "T_ROLES_SOCIEDADES":
                    // Second check for roles: any CLIENTES_PARTES row with this role blocks the
                    // delete, even without a matching client.
                    WQ = "SELECT * from CLIENTES_PARTES WHERE C_ROL_SOCIEDADES = " + WID;

                    command = new SqlCommand(WQ, SQLConn);
                    dr = null;

                    SQLConn.Open();
                    dr = command.ExecuteReader();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            MessageBox.Show("Hay SOCIEDADES que tienen asignado el ROL que desea borrar. No se podrá borrar.", "Control de ROLES");
                            SQLConn.Close();
                            Limpiar_Variables();
                            return;
                        }
                    }

                    SQLConn.Close();

                    WQ = "DELETE FROM T_ROLES_SOCIEDADES WHERE C_ROL_SOCIEDADES = " + WID;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand command10 = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    command10.ExecuteNonQuery();

                    SQLConn.Close();

                    break;

                case "T_ESCRITOS":
                    // T_ESCRITOS rows are deleted without any reference check.
                    WQ = "DELETE FROM T_ESCRITOS WHERE C_ESCRITO = " + WID;

                    SQLConn = new SqlConnection(Program.Variables.WBaseMG);

                    SqlCommand commandT11 = new SqlCommand(WQ, SQLConn);

                    SQLConn.Open();
                    commandT11.ExecuteNonQuery();

                    SQLConn.Close();

                    break;
            }

            // Reached after a delete or when WArchivo matched no case; the grid is rebuilt and the
            // text boxes cleared. Agregar_Click then rebuilds the grid once more.
            Cargo_Descripcion();
            Limpiar_Variables();
        }

        /// <summary>
        /// Rebuilds the grid for WArchivo. Each query aliases the key as C_ID and the main text as
        /// DESCR, adding table-specific columns, and the rows are copied cell by cell into the
        /// fixed grid columns. Finally Modificar and Baja are shown or hidden according to the row
        /// count and the user's permissions.
        /// </summary>
        private void Cargo_Descripcion()
        {
            String WQDato = "";

            switch (WArchivo)
            {
                case "T_PARTES":
                    WQDato = "SELECT C_PARTE AS C_ID, DESCRIPCION AS DESCR, CODIGO AS OPCION from T_PARTES ORDER BY DESCRIPCION";
                    break;

                case "T_CATEGORIAS":
                    WQDato = "SELECT C_CATEGORIA AS C_ID, DESCRIPCION AS DESCR, INTERMEDIARIO AS CHECK2, TRAMITES AS CHECK3 from T_CATEGORIAS where FIJA = 0 ORDER BY DESCRIPCION";
                    break;

                case "T_AUTOMOTORES":
                    WQDato = "SELECT ID_AUTOMOTOR AS C_ID, DESCRIPCION AS DESCR from T_AUTOMOTORES ORDER BY DESCRIPCION";
                    break;

                case "T_AUTORIZACIONES":
                    WQDato = "SELECT C_AUTORIZACION AS C_ID, DESCRIPCION AS DESCR from T_AUTORIZACIONES ORDER BY DESCRIPCION";
                    break;

                case "T_TRAMITE":
                    // The T_TRAMITE list shows one classification at a time, chosen by the radio
                    // buttons, and skips keys of 0 or below; the radio handlers call this method
                    // again when the choice changes.
                    if (WTipo1.Checked)
                    {
                        WQDato = "SELECT C_TRAMITE AS C_ID, DESCRIPCION AS DESCR, CLASIFICACION from T_TRAMITE WHERE C_TRAMITE > 0 AND CLASIFICACION = 1 ORDER BY DESCRIPCION";
                    }
                    else
                    {
                        WQDato = "SELECT C_TRAMITE AS C_ID, DESCRIPCION AS DESCR, CLASIFICACION from T_TRAMITE WHERE C_TRAMITE > 0 AND CLASIFICACION = 2 ORDER BY DESCRIPCION";
                    }
                    break;

                case "T_NACIONALIDAD":
                    // Keys of 0 or below are left out of the list, so such a row can never be
                    // selected, updated or deleted here.
                    WQDato = "SELECT C_NACIONALIDAD AS C_ID, DESCRIPCION AS DESCR, DESCRIPCIONF AS DESCR_CORTA, ABREVIATURA from T_NACIONALIDAD WHERE C_NACIONALIDAD > 0 ORDER BY DESCRIPCION";
                    break;

                case "PERFILES":
                    WQDato = "SELECT C_PERFIL AS C_ID, DESCRIPCION AS DESCR from PERFILES ORDER BY DESCRIPCION";
                    break;

                case "T_IMAGENES":
                    WQDato = "SELECT C_T_IMAGEN AS C_ID, DESCRIPCION AS DESCR from T_IMAGENES ORDER BY DESCRIPCION";
                    break;

                case "T_CERTIFICADOS":
                    // DESCR joins the certificate description, " - " and the version description;
                    // Cargo_Texto later splits it at the first "-" to recover both parts. Only
                    // versions with C_TIPO 1 and rows whose TIPO is not 'V' are listed.
                    WQDato = "SELECT T_CERTIFICADOS.C_TIPO AS C_ID, T_CERTIFICADOS.DESCRIPCION + ' - ' + T_VERSION_CERTIFICACION.DESCRIPCION  AS DESCR from T_CERTIFICADOS, T_VERSION_CERTIFICACION WHERE  T_VERSION_CERTIFICACION.C_TIPO = 1 AND T_CERTIFICADOS.C_VERSION_CERTIFICADO = T_VERSION_CERTIFICACION.C_VERSION AND TIPO <> 'V' ORDER BY T_CERTIFICADOS.DESCRIPCION,T_VERSION_CERTIFICACION.DESCRIPCION";
                    break;

                case "T_CERTIFICADOS_VEHICULOS":
                    // Lists the 'V' rows joined to versions, using the same " - " format that
                    // Cargo_Texto splits.
                    WQDato = "SELECT T_CERTIFICADOS.C_TIPO AS C_ID, T_CERTIFICADOS.DESCRIPCION + ' - ' + T_VERSION_CERTIFICACION.DESCRIPCION  AS DESCR from T_CERTIFICADOS, T_VERSION_CERTIFICACION  WHERE  T_VERSION_CERTIFICACION.C_TIPO = 1 AND T_CERTIFICADOS.C_VERSION_CERTIFICADO = T_VERSION_CERTIFICACION.C_VERSION AND TIPO = 'V' ORDER BY T_CERTIFICADOS.DESCRIPCION,T_VERSION_CERTIFICACION.DESCRIPCION";
                    break;

                case "T_SOCIEDADES":
                    WQDato = "SELECT C_T_SOCIEDAD AS C_ID, DESCRIPCION AS DESCR, DESCRIPCION_CORTA AS DESCR_CORTA, DESC_UIF from T_SOCIEDADES WHERE C_T_SOCIEDAD > 0 ORDER BY DESCRIPCION";
                    break;

                case "DICCIONARIO":
                    // DICCIONARIO is sorted by PALABRA, the second column, while CLAVE is shown as
                    // the main description.
                    WQDato = "SELECT ID_DICCIONARIO AS C_ID, CLAVE AS DESCR, PALABRA AS DESCR_CORTA from DICCIONARIO ORDER BY PALABRA";
                    break;

                case "T_ROLES_SOCIEDADES":
                    WQDato = "SELECT C_ROL_SOCIEDADES AS C_ID, DESCRIPCION AS DESCR, VENCIMIENTO from T_ROLES_SOCIEDADES WHERE C_ROL_SOCIEDADES > 0 ORDER BY DESCRIPCION";
                    break;

                case "T_ESCRITOS":
                    WQDato = "SELECT C_ESCRITO AS C_ID, DESCRIPCION AS DESCR, NOMBREMOA  from T_ESCRITOS  ORDER BY DESCRIPCION";
                    break;
            }


            // The adapter opens the connection for Fill and closes it again when it found the
            // connection closed.
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);

            SqlDataAdapter da = new SqlDataAdapter(WQDato, cnn);

            DataTable tbl = new DataTable();

            da.Fill(tbl);

            // Disabling the grid during the rebuild means CellEnter events raised while rows are
            // added only update WRow and do not call Cargo_Texto. It is re-enabled below only when
            // at least one row was loaded.
            dtDesc.Enabled = false;

            dtDesc.Rows.Clear();

            for (int I = 0; I < tbl.Rows.Count; I++)
            {
                DataRow row = tbl.Rows[I];

                // Rows.Add() returns the index of the new empty row, which is then filled cell by
                // cell.
                int intRowNumber = dtDesc.Rows.Add();

                dtDesc.Rows[intRowNumber].Cells["C_ID"].Value = row["C_ID"].ToString();
                dtDesc.Rows[intRowNumber].Cells["DESCRIPCION"].Value = row["DESCR"].ToString();

                switch (WArchivo)
                {
                    case "T_PARTES":
                        // CODIGO becomes a one-hot set of check cells: 3 ticks CHECK3 and clears
                        // the other four, 0 clears all five, and a value outside 0 to 5 leaves the
                        // five cells unset.
                        switch (Convert.ToInt32(row["OPCION"].ToString()))
                        {
                            case 0:
                                dtDesc.Rows[intRowNumber].Cells["CHECK1"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK2"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK3"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK4"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK5"].Value = false;
                                break;

                            case 1:
                                dtDesc.Rows[intRowNumber].Cells["CHECK1"].Value = true;
                                dtDesc.Rows[intRowNumber].Cells["CHECK2"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK3"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK4"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK5"].Value = false;
                                break;

                            case 2:
                                dtDesc.Rows[intRowNumber].Cells["CHECK1"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK2"].Value = true;
                                dtDesc.Rows[intRowNumber].Cells["CHECK3"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK4"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK5"].Value = false;
                                break;

                            case 3:
                                dtDesc.Rows[intRowNumber].Cells["CHECK1"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK2"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK3"].Value = true;
                                dtDesc.Rows[intRowNumber].Cells["CHECK4"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK5"].Value = false;
                                break;

                            case 4:
                                dtDesc.Rows[intRowNumber].Cells["CHECK1"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK2"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK3"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK4"].Value = true;
                                dtDesc.Rows[intRowNumber].Cells["CHECK5"].Value = false;
                                break;

                            case 5:
                                dtDesc.Rows[intRowNumber].Cells["CHECK1"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK2"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK3"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK4"].Value = false;
                                dtDesc.Rows[intRowNumber].Cells["CHECK5"].Value = true;
                                break;
                        }

                        break;

                    // No extra cells are filled for these tables; only C_ID and DESCRIPCION carry
                    // data.
                    case "T_CATEGORIAS":

                        break;

                    case "T_AUTOMOTORES":

                        break;

                    case "T_SOCIEDADES":
                        dtDesc.Rows[intRowNumber].Cells["DESCRIPCION2"].Value = row["DESCR_CORTA"].ToString();
                        dtDesc.Rows[intRowNumber].Cells["DESCRIPCION3"].Value = row["DESC_UIF"].ToString();

                        break;

                    case "T_NACIONALIDAD":
                        dtDesc.Rows[intRowNumber].Cells["DESCRIPCION2"].Value = row["DESCR_CORTA"].ToString();
                        dtDesc.Rows[intRowNumber].Cells["DESCRIPCION3"].Value = row["ABREVIATURA"].ToString();

                        break;

                    case "DICCIONARIO":
                        dtDesc.Rows[intRowNumber].Cells["DESCRIPCION2"].Value = row["DESCR_CORTA"].ToString();
                        break;

                    case "T_TRAMITE":
                        // The classification is stored as text in the DESCRIPCION2 cell, hidden
                        // for this table, and Cargo_Texto compares it with "1" to pick the radio
                        // button.
                        dtDesc.Rows[intRowNumber].Cells["DESCRIPCION2"].Value = row["CLASIFICACION"].ToString();
                        break;

                    case "T_ROLES_SOCIEDADES":
                        // A bit column reaches the DataTable as a bool, whose text "True" or
                        // "False" Convert.ToBoolean parses back into the check cell.
                        dtDesc.Rows[intRowNumber].Cells["CHECK1"].Value = Convert.ToBoolean(row["VENCIMIENTO"].ToString());
                        break;

                    case "T_ESCRITOS":
                        dtDesc.Rows[intRowNumber].Cells["DESCRIPCION2"].Value = row["NOMBREMOA"].ToString();
                        break;
                    default:

                        break;

                }
            }

            cnn.Close();

            // With no rows there is nothing to change or delete, so both buttons are hidden and
            // the grid stays disabled.
            if (dtDesc.Rows.Count == 0)
            {
                Modificar.Visible = false;
                Baja.Visible = false;
            }
            else
            {
                dtDesc.Enabled = true;

                // Each table's Baja and Modificar are shown only when Permiso returns true for its
                // own code; a false result leaves the button's current visibility as it is.
                switch (WArchivo)
                {
                    case "T_PARTES":

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 51))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 50))
                            Modificar.Visible = true;

                        break;

                    case "T_CATEGORIAS":

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 114))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 115))
                            Modificar.Visible = true;

                        break;

                    case "T_AUTOMOTORES":

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 119))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 119))
                            Modificar.Visible = true;

                        break;

                    case "T_AUTORIZACIONES":

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 115))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 116))
                            Modificar.Visible = true;

                        break;

                    case "T_TRAMITE":

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 74))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 75))
                            Modificar.Visible = true;

                        break;

                    case "T_NACIONALIDAD":

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 57))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 58))
                            Modificar.Visible = true;

                        break;

                    case "PERFILES":
                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 33))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 32))
                            Modificar.Visible = true;

                        break;

                    case "T_IMAGENES":

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 74))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 61))
                            Modificar.Visible = true;

                        break;

                    case "T_CERTIFICADOS":

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 54))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 53))
                            Modificar.Visible = true;

                        break;

                    case "T_CERTIFICADOS_VEHICULOS":

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 54))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 53))
                            Modificar.Visible = true;

                        break;

                    case "T_SOCIEDADES":
                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 94))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 95))
                            Modificar.Visible = true;

                        break;

                    case "DICCIONARIO":

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 105))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 106))
                            Modificar.Visible = true;

                        break;

                    case "T_ROLES_SOCIEDADES":

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 97))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 98))
                            Modificar.Visible = true;

                        break;

                    case "T_ESCRITOS":

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 124))
                            Baja.Visible = true;

                        if (VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 124))
                            Modificar.Visible = true;

                        break;

                }

                // Focusing the grid can raise CellEnter, which sets WRow and, now that the grid is
                // enabled, may load the current row into the text boxes.
                dtDesc.Focus();
            }

        }

        /// <summary>
        /// Closes the edit panel: clears the text boxes, disables Panel1 and hides Agregar and
        /// Cancelar. WTipo and WID keep their values until another button or row changes them.
        /// </summary>
        private void Cancelar_Click(object sender, EventArgs e)
        {
            Limpiar_Variables();
            Panel1.Text = "";
            Panel1.Enabled = false;
            Agregar.Visible = false;
            Cancelar.Visible = false;
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches to insert mode: clears and enables the inputs, enables Panel1, and relabels
        /// Agregar. While WTipo is "A", CellEnter no longer overwrites the text boxes, so clicking
        /// the grid does not disturb what is being typed.
        /// </summary>
        private void Alta_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
            textBox1.Enabled = true;
            textDesc2.Enabled = true;
            textDesc2.Text = "";
            textDesc3.Text = "";
            Panel1.Text = Alta.Text;
            Panel1.Enabled = true;
            WTipo = "A";
            Agregar.Text = "Alta";
            Agregar.Visible = true;
            Cancelar.Visible = true;

           // Only the certificate screens use comboModelo, and only a new row may choose its
           // version.
           if ( WArchivo == "T_CERTIFICADOS" || WArchivo == "T_CERTIFICADOS_VEHICULOS") comboModelo.Enabled = true  ;

            textBox1.Focus();
        }

        /// <summary>
        /// Switches to update mode. WTipo is set to "M" before Cargo_Texto so that its certificate
        /// branch disables comboModelo; done the other way round, the combo would stay as the
        /// previous mode left it.
        /// </summary>
        private void Modificar_Click(object sender, EventArgs e)
        {
            textBox1.Enabled = true;
            textDesc2.Enabled = true;
            Panel1.Text = Modificar.Text;
            Panel1.Enabled = true;
            WTipo = "M";
            Cargo_Texto();

            Agregar.Text = "Modificar";
            Agregar.Visible = true;
            Cancelar.Visible = true;

            if (WArchivo == "T_CERTIFICADOS" || WArchivo == "T_CERTIFICADOS_VEHICULOS") comboModelo.Enabled = false;

            textBox1.Focus();
        }

        /// <summary>
        /// Switches to delete mode with the inputs disabled, loads the current row so the
        /// confirmation and the WID guard refer to it, and relabels Agregar as the delete trigger.
        /// </summary>
        private void Baja_Click(object sender, EventArgs e)
        {
            textBox1.Enabled = false;
            textDesc2.Enabled = false;
            Panel1.Text = Baja.Text;
            Panel1.Enabled = true;
            WTipo = "B";
            Cargo_Texto();

            Agregar.Text = "Borrar";
            Agregar.Visible = true;
            Cancelar.Visible = true;

            if (WArchivo == "T_CERTIFICADOS" || WArchivo == "T_CERTIFICADOS_VEHICULOS") comboModelo.Enabled = false;

            Agregar.Focus();
        }

        /// <summary>
        /// Copies grid row WRow into the edit panel: its C_ID into WID, its DESCRIPCION into
        /// textBox1, and each table's extra cells into textDesc2, textDesc3, checkBox1, the radio
        /// buttons or comboModelo.
        /// </summary>
        private void Cargo_Texto()
        {
            // A negative WRow comes from an event outside the data rows; there is no row to load,
            // so the action buttons are hidden.
            if (WRow < 0)
            {
                Agregar.Visible = false;
                Cancelar.Visible = false;
                return;
            }

            // With an empty grid there is nothing to read, and WID and the text boxes keep their
            // values.
            if (dtDesc.Rows.Count == 0) return;

            WID = Convert.ToInt32(dtDesc.Rows[WRow].Cells["C_ID"].Value.ToString());
            Agregar.Visible = true;
            Cancelar.Visible = true;

            textBox1.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString();

            switch (WArchivo)
            {

                case "T_ROLES_SOCIEDADES":
                    checkBox1.Checked = Convert.ToBoolean(dtDesc.Rows[WRow].Cells["CHECK1"].Value.ToString());
                    break;

                case "T_PARTES":
                    // The first ticked check cell selects its radio button; checking one radio
                    // button in a group unchecks the others. When no cell is ticked, as for CODIGO
                    // 0, the radio buttons keep their previous state.
                    if (Convert.ToBoolean(dtDesc.Rows[WRow].Cells["CHECK1"].Value.ToString()))
                        OP1.Checked = true;
                    else
                        if (Convert.ToBoolean(dtDesc.Rows[WRow].Cells["CHECK2"].Value.ToString()))
                        OP2.Checked = true;
                    else
                        if (Convert.ToBoolean(dtDesc.Rows[WRow].Cells["CHECK3"].Value.ToString()))
                        OP3.Checked = true;
                    else
                        if (Convert.ToBoolean(dtDesc.Rows[WRow].Cells["CHECK4"].Value.ToString()))
                        OP4.Checked = true;
                    else
                        if (Convert.ToBoolean(dtDesc.Rows[WRow].Cells["CHECK5"].Value.ToString()))
                        OP5.Checked = true;

                    break;

                case "T_CATEGORIAS":
                    
                    break;

                case "T_AUTOMOTORES":

                    break;


                case "T_AUTORIZACIONES":

                    break;

                case "T_SOCIEDADES":
                    textDesc2.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION2"].Value.ToString();
                    textDesc3.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION3"].Value.ToString();

                    break;

                case "DICCIONARIO":
                    textDesc2.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION2"].Value.ToString();
                    break;

                case "T_NACIONALIDAD":
                     textDesc2.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION2"].Value.ToString();
                    textDesc3.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION3"].Value.ToString();

                    break;

                case "T_TRAMITE":

                    // Setting the radio that is already checked raises no CheckedChanged. Because
                    // the list is filtered by the checked radio, the row's classification normally
                    // equals it, so no extra grid reload follows.
                    if (dtDesc.Rows[WRow].Cells["DESCRIPCION2"].Value.ToString() == "1")
                    {

                        WTipo1.Checked = true;
                    }
                    else
                    {

                        WTipo2.Checked = true;
                    }
                    break;

                case "T_ESCRITOS":
                    textDesc2.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION2"].Value.ToString();

                    break;
                case "T_CERTIFICADOS":

                    // Splits DESCR at its first "-": for "ABC - V1" IndexOf gives 4, textBox1 gets
                    // Substring(0, 3), "ABC", and the text from index 6, "V1", is the version
                    // looked up in the combo.
                    int WPos = dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().IndexOf("-", 0);
                    textBox1.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().Substring(0, WPos - 1);

                    int I = 0;

                    // Walks the combo by index, selecting each item in turn until its DESCRIPCION
                    // equals the version part. If no item matches, the loop ends with the last
                    // item selected; an empty combo selects nothing.
                    while (I < comboModelo.Items.Count)
                    {
                        comboModelo.SelectedIndex = I;
                        // The cast expects the combo's items to be DataRowView objects, that is, a
                        // combo bound to a DataTable or DataView.
                        System.Data.DataRow row_view = ((DataRowView)comboModelo.SelectedItem).Row;

                        if (row_view["DESCRIPCION"].ToString() == dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().Substring(WPos+2, dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().Length - WPos-2)) break;
                        I++;
                    }

                        // The version is editable only when inserting; in update and delete modes
                        // it just shows the row's version.
                        if (WTipo != "A")
                        comboModelo.Enabled = false;
                    else
                        comboModelo.Enabled = true;

                    break;
                case "T_CERTIFICADOS_VEHICULOS":

                    WPos = dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().IndexOf("-", 0);

                    textBox1.Text = dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().Substring(0, WPos - 1);

                    I = 0;
                    while (I < comboModelo.Items.Count)
                    {
                        comboModelo.SelectedIndex = I;
                        System.Data.DataRow row_view = ((DataRowView)comboModelo.SelectedItem).Row;

                        if (row_view["DESCRIPCION"].ToString() == dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().Substring(WPos + 2, dtDesc.Rows[WRow].Cells["DESCRIPCION"].Value.ToString().Length - WPos - 2)) break;
                        I++;
                    }

                        if (WTipo != "A")
                        comboModelo.Enabled = false;
                    else
                        comboModelo.Enabled = true;

                    break;

                default:

                    break;

            }

        }

        /// <summary>
        /// Every cell entry records the row index, but the text boxes are refreshed only once the
        /// grid has been enabled after a load and no insert is under way, so typed values for a new
        /// row are kept.
        /// </summary>
        private void dtDesc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            WRow = e.RowIndex;

            if (dtDesc.Enabled)
            {
                if (WTipo != "A")
                    Cargo_Texto();
            }
        }

        /// <summary>
        /// Both radio handlers reload the grid so the list matches the chosen classification,
        /// except in update mode, where the radio instead picks the CLASIFICACION to save.
        /// Switching the radio raises CheckedChanged on both buttons, so the list is reloaded
        /// twice.
        /// </summary>
        private void WTipo2_CheckedChanged(object sender, EventArgs e)
        {
            if (WTipo != "M")
                Cargo_Descripcion();
        }

        private void WTipo1_CheckedChanged(object sender, EventArgs e)
        {
            if (WTipo != "M")
                Cargo_Descripcion();
        }

        /// <summary>
        /// A click only records the row index; loading the row into the panel is left to CellEnter
        /// and the mode buttons.
        /// </summary>
        private void dtDesc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            WRow = e.RowIndex;
        }

        private void dtDesc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
