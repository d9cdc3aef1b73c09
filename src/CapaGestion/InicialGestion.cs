/*
 * This code is the main window. The constructor appends the entry assembly's version to the title
 * and labels the calendar columns from the CALENDARIO start weekday. Load calls the inmueble and
 * management-panel routines, lays out the agenda buttons and hides the import item when its
 * spreadsheet is missing. Each helper opens its own SqlConnection to Program.Variables.WBaseMG and
 * reads one table into a menu, combo, chart or shared Program.Variables flag. Grabo_Maquina claims
 * or releases the Windows account in USUARIOS.USUARIO_W and enforces the WMaquinas terminal limit;
 * closing the form releases it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using DPUruNet;
using AxWMPLib;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using VelsaRa.Clases;


namespace VelsaRa.CapaGestion
{
    public partial class InicialGestion : Form
    {
        private ChromeDriver driver;
        public InicialGestion()
        {
            // This must run first, because the steps below write to controls it creates, such as
            // dtCalendario, lFecha and TextAño.
            InitializeComponent();

            System.Reflection.Assembly assembly;
            System.Reflection.AssemblyName assemblyName;
            Version version;

            // GetEntryAssembly gives the process's starting executable, so the title shows the
            // application's version even if this form lives in another assembly.
            assembly = System.Reflection.Assembly.GetEntryAssembly();
            assemblyName = assembly.GetName();
            version = assemblyName.Version;
            // The version is appended with a run of spaces as a separator, so whatever title the
            // designer set is kept in front of it.
            this.Text = this.Text + "       Versión:" + version;

            // Field initializers run before this constructor body, so fechatemp already holds the
            // current time when this method writes the month label.
            Control_Dias_Calendario();
            // The array has five slots, but only indexes 1 to 4 are filled, so index 0 stays null
            // and the texts are meant to be read 1-based.
            WTexto = new string[5];
            WTexto[1] = "dominio";
            WTexto[2] = "inhibición";
            WTexto[3] = "inscripción";
            WTexto[4] = "reincripción";
        }

        DateTime fecha1;
        DateTime fecha2;

        int WHoyCol;
        int WHoyRow;
        string[] WTexto;
        string[] WDia;

        private SplitContainer PantPrincipal;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem herramientasToolStripMenuItem;
        private ToolStripMenuItem Conversiones;
        private SplitContainer ContenedorCalendario;
        private Panel PanelDia;
        private Button Atras;
        private Label lFecha;
        private Button Adelante;
        private SplitContainer MenuEstadistica;
        private SplitContainer splitEstadistica;
        private Label lAñoAsuntos;
        private DateTimePicker TextAño;
        private SplitContainer splitFecha;
        private DateTimePicker FechaCalendario;
        private DataGridView dtAsuntos;
        private SplitContainer DosAgendas;
        private SplitContainer AGendaAsuntos;
        private Label label1;
        private Button Agendar;
        private System.Windows.Forms.Timer timer1;
        private ComboBox comboRegistros;
        private Label label2;
        private ToolStripMenuItem folladoDeProtocoloToolStripMenuItem;
        private ToolTip toolTip1;
        private DataGridView dtCalendario;
        private ToolStripContainer Principal;
        private ToolStrip MenuPrincipal;
        private ToolStripButton MFoliadoProtocolo;
        private OpenFileDialog openFileDialog1;
        private MenuStrip MenuOpciones;
        private ToolStripButton BCodigoPostal;
        private ToolStripMenuItem Vinculos;
        private ToolStripDropDownButton Word;
        private ToolStripMenuItem WordNormal;
        private ToolStripMenuItem WordProtocolo;
        private ToolStripButton ConvertirAPDF;
        private ContextMenuStrip PopupMenu;
        private ToolStripMenuItem BorrarVinculo;
        private ToolStripButton MAsuntoNuevo;
        private ToolStripButton MAsuntoExistente;
        private ToolStripButton MAsuntoSimple;
        private ToolStripButton MClienteExistente;
        private ToolStripButton MDocumentosWord;
        private ToolStripDropDownButton MFormularios;
        private ToolStripMenuItem MFormulariosPBA;
        private ToolStripMenuItem MFormulariosCABA;
        protected ToolStripButton SalirSistema;
        private StatusStrip Barra;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripDropDownButton MenuP;
        private ToolStripMenuItem mAsuntosNuevo;
        private ToolStripMenuItem mAsuntosExistente;
        private ToolStripMenuItem mAsuntosSimple;
        private ToolStripMenuItem mClientes;
        private ToolStripMenuItem mClientesExistente;
        private ToolStripMenuItem mClientesNuevo;
        private ToolStripMenuItem mEscaneo;
        private ToolStripMenuItem mEscritos;
        private ToolStripMenuItem mEscritosConsulta;
        private ToolStripMenuItem mDocumentos;
        private ToolStripMenuItem mDocumentosW;
        private ToolStripMenuItem mDocumentosPDF;
        private ToolStripMenuItem mFormulario;
        private ToolStripMenuItem mFormularioPBA;
        private ToolStripMenuItem mFormularioCABA;
        private ToolStripMenuItem mConsulta;
        private ToolStripMenuItem mConsultaIP;
        private ToolStripMenuItem mConsultaEscribano;
        private ToolStripMenuItem mArchivos;
        private ToolStripMenuItem mArchivosActos;
        private ToolStripMenuItem mArchivosGlosarios;
        private ToolStripMenuItem mArchivosEscribanos;
        private ToolStripMenuItem mArchivosRol;
        private ToolStripMenuItem mCalendarios;
        private ToolStripMenuItem mFoliado;
        private ToolStripMenuItem mContactos;
        private ToolStripMenuItem mContactosExistente;
        private ToolStripMenuItem mContactosNuevo;
        private ToolStripMenuItem mArchivosCategoriasClientes;
        private ToolStripMenuItem mArchivosEscribanosI1;
        private Label EscrituradosInscriptos;
        private Label EscrituradosNoInscriptos;
        private Label EscrituradosNoInscribibles;
        private Label SinEscriturar;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartEst;
        private Label SE;
        private Label ENINS;
        private Label ENI;
        private Label EI;
        private ToolStripMenuItem mConsultaGlosario;
        private ToolStripMenuItem mArchivosTipoSociedades;
        private ToolStripDropDownButton MClienteNuevo;
        private ToolStripMenuItem MClienteNuevoC;
        private ToolStripMenuItem MClienteNuevoS;
        private ToolStripMenuItem mArchivosRolesSocietarios;
        private ToolStripMenuItem JPersona;
        private ToolStripButton MGlosario;
        private ToolStripMenuItem WExistente;
        private ToolStripMenuItem WNuevo;
        private ToolStripMenuItem WNProtocolo;
        private ToolStripMenuItem WNNormal;
        private ToolStripMenuItem mTramites;
        private ToolStripMenuItem mArchivosTramites;
        private ToolStripButton MTramite;
        private DataGridViewTextBoxColumn ABOTON;
        private DataGridViewTextBoxColumn AMENSAJE;
        private DataGridViewTextBoxColumn ID_ASUNTO;
        private ToolStripMenuItem mArchivosDiccionario;
        private DataGridView dgMensajes;
        private DataGridViewTextBoxColumn Hora;
        private DataGridViewTextBoxColumn Sobre;
        private DataGridViewTextBoxColumn Mensaje;
        private DataGridViewTextBoxColumn ID_MENSAJE;
        private ToolStripMenuItem mPartidosNotarial;
        private DataGridViewTextBoxColumn C1;
        private DataGridViewTextBoxColumn C2;
        private DataGridViewTextBoxColumn C3;
        private DataGridViewTextBoxColumn C4;
        private DataGridViewTextBoxColumn C5;
        private DataGridViewTextBoxColumn C6;
        private DataGridViewTextBoxColumn C7;
        private DataGridViewTextBoxColumn FD;
        private DataGridViewTextBoxColumn FH;
        private ToolStripMenuItem CorreoEMail;
        private ToolStripMenuItem mArchivosActosEscritos;
        private ToolStripMenuItem mArchivosEscritos;
        private ToolStripMenuItem mImpuestos;
        private ToolStripMenuItem mITI;
        private ToolStripMenuItem mGanancias;
        private ToolStripMenuItem mConvertirWordPDF;
        private ToolStripMenuItem mNacionalidades;
        private FolderBrowserDialog folderBrowserDialog1;
        private ToolStripMenuItem mAsuntos;
        private ToolStripMenuItem Ayuda;
        private ToolStripMenuItem mImportar;
        private ToolStripMenuItem mAsuntosUIF;
        private ToolStripMenuItem mAsuntosCOTI;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem MenuFormularios;
        private ToolStripMenuItem MenuFormiulariosRPI;
        private ToolStripMenuItem MFormulariosRPI;
        private ToolStripMenuItem mEscritosSA;
        private ToolStripMenuItem AsuntosViejos;
        private Button BAgendaB;
        private Button BAgendaA;
        private ToolStripMenuItem colegioDeEscribanosToolStripMenuItem;
        private ToolStripMenuItem provinciaDeBuenosAiresToolStripMenuItem;
        private ToolStripMenuItem MCEGestionFirmas;
        private ToolStripMenuItem MCEActuacion;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs when the form loads, after the constructor has prepared the calendar grid. It runs
        /// the setup routines, then positions the agenda controls relative to their containers,
        /// whose sizes are known at this point.
        /// </summary>
        private void Inicial_Load(object sender, EventArgs e)
        {

            Control_Inmuebles();

            PanelGestion();
            dtCalendario.Focus();

            // Places the Agendar button 10 pixels to the right of the date picker's right edge, so
            // it follows the picker if the designer layout changes.
            Agendar.Left = FechaCalendario.Left + FechaCalendario.Width + 10;

            // Agenda keeps PantPrincipal's splitter distance as laid out at load time; it is 0
            // before this line runs.
            Agenda = PantPrincipal.SplitterDistance;
            // BAgendaB is aligned flush with the right edge of splitFecha.Panel1 and then hidden.
            // BAgendaA takes its exact position, so the two buttons overlap and only BAgendaA
            // shows at first.
            BAgendaB.Left = splitFecha.Panel1.Width - BAgendaB.Width;
            BAgendaB.Visible = false;
            BAgendaA.Top = BAgendaB.Top;
            BAgendaA.Left = BAgendaB.Left;
            // The path is the executable's folder plus the Importar subfolder. If the spreadsheet
            // is absent, the mImportar menu item is hidden for the rest of the session.
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\Importar\\ACTOS_ARBA_SELLOS.xlsx"))
            {
                mImportar.Visible = false;
            }
        }

        // Libera la terminal (USUARIOS.USUARIO_W) al cerrar la ventana principal
        private void Inicial_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any value other than "A" takes the release branch. That branch blanks USUARIO_W on
            // every USUARIOS row holding this Windows account name, not only the row of the
            // current C_USUARIO.
            Grabo_Maquina("B");
        }

        string WBaseE = "";
        /// <summary>
        /// Set once, when the form is created; the calendar month label is built from it.
        /// </summary>
        DateTime fechatemp = DateTime.Now;
        string WTorta = "";
        string WBotonMenu = "";
        int Agenda = 0;

        /// <summary>
        /// Rotates the seven weekday names so that the first grid column is the weekday stored in
        /// CALENDARIO.Comienzo, then adds the grid rows. Only the first row of CALENDARIO is read,
        /// and that row must exist, because reading a column with no current row throws. Comienzo
        /// must be 0 to 6 (0 = Lunes), or the array index fails.
        /// </summary>
        private void Control_Dias_Calendario()
        {
            string[] WDia = { "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado", "Domingo" };

            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("select * from CALENDARIO", cnn);
            SqlDataReader rdr = null;
            cnn.Open();

            rdr = cmd.ExecuteReader();
            rdr.Read();

            int ww = Convert.ToInt32(rdr["Comienzo"].ToString());
            dtCalendario.Columns[0].HeaderText = WDia[ww];
            // The counter wraps past 6 back to 0. For example, Comienzo = 6 gives column 0
            // Domingo; then 7 wraps to 0, so columns 1 to 6 become Lunes through Sábado.
            ww = ww + 1;
            for (var i1 = 1; i1 <= 6; i1++)
            {
                if (ww > 6)
                    ww = 0;

                dtCalendario.Columns[i1].HeaderText = WDia[ww];
                ww = ww + 1;
            }

            cnn.Close();


            // The loop runs from 0 to 10 inclusive, so it adds 11 empty rows to the grid.
            for (var i2 = 0; i2 <= 10; i2++)
            {
                dtCalendario.Rows.Add();
            }

            // "MMMM yyyy" renders the full month name in the current culture followed by the
            // four-digit year.
            lFecha.Text = fechatemp.ToString("MMMM yyyy");
            // The statistics year picker cannot go past today, so LoadPieChart never counts a
            // future year.
            TextAño.MaxDate = DateTime.Now;

        }

        /// <summary>
        /// Rebuilds the Vinculos dropdown for the current user. It adds a fixed "AGREGAR" entry
        /// first, then a separator, then one item per VINCULOS row in description order. Every item
        /// uses the same itemVinculo_Click handler, which can tell them apart by Name ("AGREGAR" or
        /// "V" plus ID_VINCULO) or by Tag.
        /// </summary>
        private void Cargo_Vinculos()
        {
            // Clearing first lets the method be called again after links change without
            // duplicating entries.
            Vinculos.DropDownItems.Clear();
            ToolStripMenuItem mitem = new ToolStripMenuItem();
            mitem = new ToolStripMenuItem();
            mitem.Name = "AGREGAR";
            mitem.Tag = "Agregar vínculo";
            mitem.Text = "Agregar vínculo";
            mitem.Click += new EventHandler(itemVinculo_Click);
            Vinculos.DropDownItems.Add(mitem);

            String Buscar = "";
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            Buscar = "SELECT ID_VINCULO, DESCRIPCION FROM VINCULOS WHERE C_USUARIO = @C_USUARIO ORDER BY DESCRIPCION";
            SqlCommand cmd = new SqlCommand(Buscar, cnn);
            cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            SqlDataReader rdr = null;
            cnn.Open();
            rdr = cmd.ExecuteReader();
            /// SI TIENE VINCULOS SE AGREGA UN SEPARADOR
            if (rdr.HasRows)
            {
                Vinculos.DropDownItems.Add(new ToolStripSeparator());
            }
            while (rdr.Read())
            {
                mitem = new ToolStripMenuItem();
                // The "V" prefix keeps link item names distinct from the fixed "AGREGAR" item,
                // even when the description matches.
                mitem.Name = "V" + rdr["ID_VINCULO"].ToString();
                mitem.Tag = rdr["DESCRIPCION"].ToString();
                mitem.Text = rdr["DESCRIPCION"].ToString();
                mitem.Click += new EventHandler(itemVinculo_Click);
                Vinculos.DropDownItems.Add(mitem);
            }
            cnn.Close();
        }

        /// <summary>
        /// Shows a toolbar button only when it is both listed for the user in BOTONES_INICIO and
        /// allowed by Varias.Permiso. Everything is hidden first, so buttons whose rows were
        /// removed disappear when the method is re-run. Unknown C_BOTON codes fall through the
        /// switch untouched, and duplicate rows only repeat the same assignment.
        /// </summary>
        private void Cargo_Menu()
        {
            MAsuntoNuevo.Visible = false;
            MAsuntoExistente.Visible = false;
            MAsuntoSimple.Visible = false;
            MClienteNuevo.Visible = false;
            MClienteExistente.Visible = false;
            MDocumentosWord.Visible = false;
            MFormularios.Visible = false;
            MFormulariosPBA.Visible = false;
            MFormulariosCABA.Visible = false;
            MFoliadoProtocolo.Visible = false;
            MGlosario.Visible = false;
            MDocumentosWord.Visible = false;
            MTramite.Visible = false;
            ConvertirAPDF.Visible = false;
            BCodigoPostal.Visible = false;


            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            String Buscar = "SELECT * FROM BOTONES_INICIO WHERE C_USUARIO = @C_USUARIO";
            SqlCommand cmd = new SqlCommand(Buscar, cnn);
            cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            SqlDataReader rdr = null;
            cnn.Open();
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // C_BOTON is converted from its text form to Int16, so a non-numeric value throws
                // here.
                switch (Convert.ToInt16(rdr["C_BOTON"].ToString()))
                {
                    case 0:
                        // Alta Asunto
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 11))
                            MAsuntoNuevo.Visible = true;
                        break;
                    case 1:
                        // Modifico Asunto
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 30))
                            MAsuntoExistente.Visible = true;
                        break;
                    case 2:
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 12))
                            MAsuntoSimple.Visible = true;
                        break;
                    case 3:
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 13))
                            MClienteNuevo.Visible = true;
                        break;
                    case 4:
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 14))
                            MClienteExistente.Visible = true;
                        break;
                    case 5:
                        // MDocumentosWord can also be turned on by code 9 under a different
                        // permission, so either row is enough to show it.
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 41))
                            MDocumentosWord.Visible = true;
                        break;
                    case 6:
                        // The dropdown appears if either permission is held, and each sub-item is
                        // shown only under its own permission. A user holding only the first
                        // permission sees MFormularios with just MFormulariosPBA.
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 37) || Clases.Varias.Permiso(Program.Variables.WC_Usuario, 38))
                        {
                            MFormularios.Visible = true;
                            if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 37))
                                MFormulariosPBA.Visible = true;
                            if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 38))
                                MFormulariosCABA.Visible = true;
                        }
                        break;
                    case 7:
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 39))
                            MFoliadoProtocolo.Visible = true;
                        break;
                    case 8:
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 67))
                            MGlosario.Visible = true;
                        break;
                    case 9:
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 39))
                            MDocumentosWord.Visible = true;
                        break;
                    case 10:
                        // Convertir a PDF
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 67))
                        {
                            ConvertirAPDF.Visible = true;
                            // mConvertirWordPDF is not among the items hidden at the top, so this
                            // method can only turn it on, never off.
                            mConvertirWordPDF.Visible = true;
                        }
                        break;
                    case 11: // Codigo Postal
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 67))
                            BCodigoPostal.Visible = true;
                        break;
                    case 12:
                        if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 104))
                            MTramite.Visible = true;
                        break;
                }
            }
            cnn.Close();
        }

        /// <summary>
        /// Despite its name, this rebuilds the Vinculos dropdown from the VINCULOS table exactly as
        /// Cargo_Vinculos does. It reads no e-mail account data.
        /// </summary>
        private void Cargo_Cuentas_EMail()
        {
            Vinculos.DropDownItems.Clear();
            ToolStripMenuItem mitem = new ToolStripMenuItem();
            mitem = new ToolStripMenuItem();
            mitem.Name = "AGREGAR";
            mitem.Tag = "Agregar vínculo";
            mitem.Text = "Agregar vínculo";
            mitem.Click += new EventHandler(itemVinculo_Click);
            Vinculos.DropDownItems.Add(mitem);

            String Buscar = "";
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            Buscar = "SELECT ID_VINCULO, DESCRIPCION FROM VINCULOS WHERE C_USUARIO = @C_USUARIO ORDER BY DESCRIPCION";
            SqlCommand cmd = new SqlCommand(Buscar, cnn);
            cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            SqlDataReader rdr = null;
            cnn.Open();
            rdr = cmd.ExecuteReader();
            /// SI TIENE VINCULOS SE AGREGA UN SEPARADOR
            if (rdr.HasRows)
            {
                Vinculos.DropDownItems.Add(new ToolStripSeparator());
            }
            while (rdr.Read())
            {
                mitem = new ToolStripMenuItem();
                mitem.Name = "V" + rdr["ID_VINCULO"].ToString();
                mitem.Tag = rdr["DESCRIPCION"].ToString();
                mitem.Text = rdr["DESCRIPCION"].ToString();
                mitem.Click += new EventHandler(itemVinculo_Click);
                Vinculos.DropDownItems.Add(mitem);
            }
            cnn.Close();
        }


        private void Grabo_Maquina(string Tipo)
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();

            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string Buscar = "";
            if (Tipo == "A")
                Buscar = "UPDATE USUARIOS SET USUARIO_W = @USUARIO_W WHERE C_USUARIO = @C_USUARIO";
            else
                Buscar = "UPDATE USUARIOS SET USUARIO_W = '' WHERE USUARIO_W = @USUARIO_W";
            SqlCommand comm = new SqlCommand(Buscar, cnn);
            comm.Parameters.AddWithValue("@USUARIO_W", identity.Name);
            comm.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            cnn.Open();
            comm.ExecuteNonQuery();
            cnn.Close();
            if (Tipo == "A")
            {
                SqlConnection cnn1 = new SqlConnection(Program.Variables.WBaseMG);
                // The count includes every user row with a non-empty USUARIO_W, including the one
                // just written. For example, with WMaquinas = 3, a fourth claimed terminal makes
                // CANTIDAD 4 and triggers the shutdown, while exactly 3 passes.
                Buscar = "SELECT COUNT(USUARIO_W) AS CANTIDAD From USUARIOS WHERE USUARIO_W <> ''";
                SqlCommand cmd1 = new SqlCommand(Buscar, cnn1);
                SqlDataReader rdr = null;
                cnn1.Open();
                rdr = cmd1.ExecuteReader();
                if (rdr.HasRows)
                {
                    rdr.Read();
                    if (Convert.ToInt16(rdr["CANTIDAD"]) > Program.Variables.WMaquinas)
                    {
                        // cnn1 is closed before the message box, so the reader is not held open
                        // while the user reads the message.
                        cnn1.Close();
                        MessageBox.Show("Cantidad de terminales autorizadas ya están siendo utilizadas" + Environment.NewLine +
                            "El programa no se podrá ejecutar.", "Cantidad de Licencias");
                        Buscar = "UPDATE USUARIOS SET USUARIO_W = '' WHERE USUARIO_W = @USUARIO_W";
                        // The release reuses cnn, which was closed after the first update, so it
                        // must be reopened before executing.
                        cmd1 = new SqlCommand(Buscar, cnn);
                        cmd1.Parameters.AddWithValue("@USUARIO_W", identity.Name);
                        cnn.Open();
                        cmd1.ExecuteNonQuery();
                        cnn.Close();
                        BeginInvoke(new MethodInvoker(Application.Exit));   // Mono: Application.Exit dentro de Load desecha las ventanas mientras Load sigue
                        return;
                    }
                }
                cnn1.Close();
            }
        }

        private void Cargo_Registros()
        {
            comboRegistros.Items.Clear();
            comboRegistros.Items.Add("Todos");
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string Buscar = "SELECT C_REGISTRO From REGISTROS";
            SqlCommand cmd = new SqlCommand(Buscar, cnn);
            SqlDataReader rdr = null;
            cnn.Open();
            rdr = cmd.ExecuteReader();
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    // The raw column value is added, so the combo's Text shows its string form,
                    // which LoadPieChart then passes as @C_REGISTRO.
                    comboRegistros.Items.Add(rdr["C_REGISTRO"]);
                }
            }
            cnn.Close();
        }

        /// <summary>
        /// Copies the upper-case options into shared Program.Variables flags. C_OPCIONES 1, 2 and 3
        /// set WMApellido, WMNombres and WMPrefijo from MAYUSCULAS. Other codes are ignored, and a
        /// missing row leaves its flag at its previous value. Convert.ToBoolean throws on a null
        /// MAYUSCULAS.
        /// </summary>
        private void Cargar_Opciones_Asuntos()
        {
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string Buscar = "SELECT * From T_OPCIONES_ASUNTOS";
            SqlCommand cmd = new SqlCommand(Buscar, cnn);
            SqlDataReader rdr = null;
            cnn.Open();
            rdr = cmd.ExecuteReader();
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    switch (Convert.ToInt32(rdr["C_OPCIONES"]))
                    {
                        case 1:
                            Program.Variables.WMApellido = Convert.ToBoolean(rdr["MAYUSCULAS"]);
                            break;
                        case 2:
                            Program.Variables.WMNombres = Convert.ToBoolean(rdr["MAYUSCULAS"]);
                            break;
                        case 3:
                            Program.Variables.WMPrefijo = Convert.ToBoolean(rdr["MAYUSCULAS"]);
                            break;
                    }
                }
            }
            cnn.Close();
        }

        #region GRAFICO DE TORTA
        /// <summary>
        /// Builds the four-slice statistics pie for the year in TextAño and the register chosen in
        /// comboRegistros. First it turns the matching notaries into an OR filter on C_NOTARIO,
        /// then it runs four COUNT queries with that filter. The results fill the EI, ENI, ENINS
        /// and SE labels and the chart points, in that order.
        /// </summary>
        private void LoadPieChart()
        {
            string WReg = "";
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string Buscar = "";
            if (comboRegistros.Text == "Todos")
                Buscar = "SELECT C_NOTARIO, C_REGISTRO, CARNET From NOTARIOS";
            else
                Buscar = "SELECT C_NOTARIO, C_REGISTRO, CARNET From NOTARIOS WHERE C_REGISTRO = @C_REGISTRO";
            SqlCommand cmd = new SqlCommand(Buscar, cnn);
            cmd.Parameters.AddWithValue("@C_REGISTRO", comboRegistros.Text);
            SqlDataReader rdr = null;
            cnn.Open();
            rdr = cmd.ExecuteReader();
            if (rdr.HasRows)
            {

                while (rdr.Read())
                {
                    // The notary codes are concatenated into the SQL text. For example, codes 4
                    // and 9 give "C_NOTARIO = 4 OR C_NOTARIO = 9"; the result is later wrapped in
                    // parentheses so the OR does not escape the year conditions.
                    if (WReg == "")
                        WReg = "C_NOTARIO = " + rdr["C_NOTARIO"];
                    else
                        WReg = WReg + " OR C_NOTARIO = " + rdr["C_NOTARIO"];
                    // AsuntosViejos is only ever made visible here, when a listed notary has this
                    // register and carnet pair; the method never hides it.
                    if (rdr["C_REGISTRO"].ToString() == "47" && rdr["CARNET"].ToString() == "5591")
                        AsuntosViejos.Visible = true;

                }
            }
            cnn.Close();
            // With no notaries, "1 = 0" keeps the SQL valid and makes all four counts zero,
            // instead of producing an empty "AND ()".
            if (WReg == "")
                WReg = "1 = 0";


            // The order must match SLeyenda and the colour assignments below. The first three
            // queries are filtered by the year of FECHA: [0] inscribable acts with a FEC_INSCRI
            // year of 1900 or later, [1] inscribable acts with an earlier FEC_INSCRI year, and [2]
            // non-inscribable acts. The last one, [3], uses the FEC_ING_E year instead and counts
            // matters whose FECHA year is 1900 or earlier.
            string[] Cons = {
                "SELECT COUNT(C_ASUNTO) as A From ASUNTOS, ACTOS WHERE ASUNTOS.C_ACTO = ACTOS.C_ACTO AND ACTOS.INSCRIBE = 1 AND YEAR(FEC_INSCRI) >= 1900 AND YEAR(FECHA) = " + TextAño.Value.Year + " AND (" + WReg + ")",
                "SELECT COUNT(C_ASUNTO) as A From ASUNTOS, ACTOS WHERE ASUNTOS.C_ACTO = ACTOS.C_ACTO AND ACTOS.INSCRIBE = 1 AND  YEAR(FECHA) = " + TextAño.Value.Year + " AND YEAR(FEC_INSCRI) < 1900 AND (" + WReg + ")",
                "SELECT COUNT(C_ASUNTO) as A From ASUNTOS, ACTOS WHERE ASUNTOS.C_ACTO = ACTOS.C_ACTO AND ACTOS.INSCRIBE = 0  AND YEAR(FECHA) = " + TextAño.Value.Year + " AND (" + WReg + ")",
                "SELECT COUNT(C_ASUNTO) as A From ASUNTOS WHERE YEAR(FEC_ING_E) = " + TextAño.Value.Year + " AND YEAR(FECHA) <= 1900 AND (" + WReg + ")"
            };
            int[] Result = new int[4];
            string[] SLeyenda = { EscrituradosInscriptos.Text, EscrituradosNoInscriptos.Text, EscrituradosNoInscribibles.Text, SinEscriturar.Text };
            // Each count uses its own connection. COUNT always returns one row, so Result[i] is
            // set every time, and it reads as Int32 because COUNT yields an int.
            for (var i = 0; i <= 3; i++)
            {
                cnn = new SqlConnection(Program.Variables.WBaseMG);
                cmd = new SqlCommand(Cons[i], cnn);
                rdr = null;
                cnn.Open();
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    Result[i] = rdr.GetInt32(rdr.GetOrdinal("A"));
                }
                cnn.Close();
            }

            string[] Series = new string[4];
            int[] Values = new int[4];
            for (var i = 0; i < 4; i++)
            {
                // Each X label combines the legend text with its count, for example the legend
                // text followed by " 12", so the chart shows the number next to each slice name.
                Series[i] = Convert.ToString(SLeyenda[i]) + " " + Convert.ToInt32(Result[i]);
                Values[i] = Result[i];
            }
            EI.Text = Convert.ToString(Result[0]);
            ENI.Text = Convert.ToString(Result[1]);
            ENINS.Text = Convert.ToString(Result[2]);
            SE.Text = Convert.ToString(Result[3]);

            // DataBindXY creates one point per array element, so there are always exactly four
            // points and the index-based colouring below cannot go out of range.
            chartEst.Series[0].Points.DataBindXY(Series, Values);
            chartEst.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            chartEst.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
            // The chart is resized to fill splitEstadistica.Panel2 on each rebuild, so it follows
            // the panel's size at the time of the call.
            chartEst.Width = splitEstadistica.Panel2.Width;
            chartEst.Height = splitEstadistica.Panel2.Height;
            // The slice colours are taken from the legend labels' backgrounds, so changing a label
            // colour in the designer recolours its slice to match.
            chartEst.Series[0].Points[0].Color = EscrituradosInscriptos.BackColor;
            chartEst.Series[0].Points[1].Color = EscrituradosNoInscriptos.BackColor;
            chartEst.Series[0].Points[2].Color = EscrituradosNoInscribibles.BackColor;
            chartEst.Series[0].Points[3].Color = SinEscriturar.BackColor;
        }
        #endregion


    }
}
