/*
 * A Windows Forms screen that takes the properties and parties stored in SQL Server for the record
 * whose key is WC_Asunto and types them into an external reporting web site shown in an embedded
 * WebBrowser. On load it fills the operation-type combo and two grids, one for properties and one
 * for parties and their representatives, and two radio buttons choose which grid is visible. The
 * red toolbar button opens the site's first page. From then on browser_DocumentCompleted steps
 * through login, a jump to the reporting page and the choice of operation type, picking each step
 * by the exact address of the page that has just loaded. After that, a click on a property's
 * button cell writes the operation and property data. A click on a party's type cell writes that
 * party into the acquirer, seller or representative block chosen by its grid label and database
 * flags, so element ids, grid labels and the hidden CODIGO values must all stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using VelsaRa.Clases;
using VelsaRa.CapaMenu;

namespace VelsaRa.CapaGestion
{
    /// <summary>
    /// Keeps the current record's keys in fields and drives both the local grids and the embedded
    /// browser. Database access builds SqlConnection objects from Program.Variables.WBaseMG and
    /// opens each one just around its query.
    /// </summary>
    public class frmSROUIF : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton Salir;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel LPartes;
        /// <summary>
        /// Filled from T_OPERACIONES_UIF in the Load handler. Its SelectedValue is what
        /// TipoOperacion writes into the page's operation-type list, so it must hold a selection by
        /// the time the reporting page finishes loading.
        /// </summary>
        private ToolStripComboBox ComboPartes;
        /// <summary>
        /// Starts the browser sequence. browser_DocumentCompleted hides it, together with the combo
        /// and its label, whenever a document completes through that handler.
        /// </summary>
        private ToolStripButton btnCompletar;
        private ToolStripButton Partes;
        private ToolStripButton PartesJ;
        private ToolStripDropDownButton Herramientas;
        private ToolStripMenuItem T_Partes;
        /// <summary>
        /// Parties grid. The hidden CODIGO column routes a click to the natural-person or
        /// legal-person fill method, and the fill methods search the visible T_PARTE text for role
        /// words, so both cells are part of how a click is handled.
        /// </summary>
        private DataGridView dtPartes;
        /// <summary>
        /// Properties grid, one row per INMPBA row of the record. Its SROUIF button column starts
        /// Completar_Inmueble for the clicked property.
        /// </summary>
        private DataGridView dtCert;
        /// <summary>
        /// Embedded browser for the reporting site. Each fill method reads wB.Document directly, so
        /// each one assumes the matching page is the document currently loaded.
        /// </summary>
        private WebBrowser wB;
        /// <summary>
        /// Splits the form horizontally: the radio buttons and grids sit on top and the browser
        /// sits below.
        /// </summary>
        private SplitContainer Panel;

        private int WC_Asunto = 0;
        private int WJurisdiccion = 1;
        private int WC_Inmueble = 0;

        private string valorN = "";
        private string valorL = "";

        /// <summary>
        /// Stores the two keys and hides both grids. Neither grid shows until a radio button is
        /// checked and Control_Grilla makes one of them visible.
        /// </summary>
        public frmSROUIF(int C_Asunto, int WJurisdiccionR)
        {
            // Must run first, because the grids that the next lines hide are created inside
            // InitializeComponent.
            InitializeComponent();
            WC_Asunto = C_Asunto;
            WJurisdiccion = WJurisdiccionR;
            dtCert.Visible = false;
            dtPartes.Visible = false;
        }

        /// <summary>
        /// Runs once when the form is first shown: it fills the combo, then loads both grids.
        /// </summary>
        private void frmSROUIF_Load(object sender, EventArgs e)
        {
            // The key is aliased to C_ID, and the query is handed with the table name to
            // Varias.Cargo_Combo, which fills the toolbar combo's underlying ComboBox.
            String SQL = "SELECT C_OPERACION_UIF AS C_ID, DESCRIPCION FROM T_OPERACIONES_UIF";
            Varias.Cargo_Combo(ComboPartes.ComboBox, SQL, "T_OPERACIONES_UIF");
            // Preselects the operation whose key is 9. TipoOperacion sends that value later unless
            // the user picks another entry first.
            ComboPartes.ComboBox.SelectedValue = 9;

            // The grids are loaded after the combo, so the form opens with both lists ready even
            // though neither is visible yet.
            Cargo_Grillas();
        }

        /// <summary>
        /// Rebuilds both grids from scratch with three queries on one connection: properties into
        /// dtCert, then parties, then type-2 participants appended to dtPartes. It is called on
        /// load and again whenever a child editing form closes, so edits made there show up here.
        /// </summary>
        private void Cargo_Grillas()
        {
            // Clearing first keeps rows from piling up when the grids are reloaded after a child
            // form closes.
            dtCert.Rows.Clear();
            dtCert.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            // The second assignment is the one that stays in effect, so rows are sized by their
            // cells and not by row headers.
            dtCert.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;

            SqlCommand Mycomando;
            // One connection object serves all three queries. Each query opens it, reads it and
            // closes it before the next one opens it again.
            SqlConnection miConexion = new SqlConnection(Program.Variables.WBaseMG);
            string SQL = "";
            SqlDataReader reader2 = null;

            // The C_TRAMITE = 3 condition sits in the ON clause, so a property with no matching
            // TRAMITES row still appears. A property with several matching rows appears once for
            // each match, because that is how the join multiplies rows.
            SQL = "SELECT INMPBA.*, TRAMITES.NRO_TRAMITE  from INMPBA LEFT JOIN TRAMITES ON INMPBA.C_INMUEBLE = TRAMITES.C_INMUEBLE AND C_TRAMITE = 3 WHERE INMPBA.C_ASUNTO = @C_ASUNTO";
            Mycomando = new SqlCommand(SQL, miConexion);
            Mycomando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            // Opening an SqlConnection that is already open throws InvalidOperationException,
            // which is why every Open in this method follows a Close.
            miConexion.Open();
            reader2 = Mycomando.ExecuteReader();
            dtCert.Rows.Clear();
            int I;
            if (reader2.HasRows)
            {
                while (reader2.Read())
                {
                    I = dtCert.Rows.Add();
                    // The property key is stored as text. dtCert_CellClick reads it back with
                    // Convert.ToInt32.
                    dtCert.Rows[I].Cells["C_INMUEBLE"].Value = reader2["C_INMUEBLE"].ToString();
                    // Builds one display line from the address parts and the dotted nomenclature.
                    // For example, CALLE "A", NRO "10", PISO "2", LOCALIDAD "B", PARTIDO "C" and
                    // nomenclature parts 1 to 5 give "A 10 2, B, C Nom: 1.2.3.4.5". An empty PISO
                    // leaves a space before the comma.
                    dtCert.Rows[I].Cells["INMUEBLE"].Value = reader2["CALLE"].ToString().Trim() + " " + reader2["NRO"].ToString().Trim() + " " + reader2["PISO"].ToString().Trim() + ", " + reader2["LOCALIDAD"].ToString().Trim() + ", " + reader2["PARTIDO"].ToString().Trim() + " Nom: " + reader2["CCIRC"].ToString().Trim() + "." + reader2["CSECC"].ToString().Trim() + "." + reader2["CMANZ"].ToString().Trim() + "." + reader2["CPARC"].ToString().Trim() + "." + reader2["SUBPARCELA"].ToString().Trim();
                    // Caption of the button cell. A click on this column calls Completar_Inmueble
                    // for the row.
                    dtCert.Rows[I].Cells["SROUIF"].Value = "Cargar inmueble";
                }
            }
            // Closing here is required before the parties query opens the same connection again.
            miConexion.Close();

            dtPartes.Rows.Clear();
            reader2 = null;
            // Only parties whose T_PARTES type has a non-empty UIF value are listed. A NULL UIF is
            // also excluded, because NULL != '' is not true in SQL.
            SQL = "SELECT * from PARTES, T_PARTES WHERE T_PARTES.C_PARTE = PARTES.C_PARTE AND UIF != '' AND C_ASUNTO = @C_ASUNTO";
            Mycomando = new SqlCommand(SQL, miConexion);
            Mycomando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            miConexion.Open();
            reader2 = Mycomando.ExecuteReader();
            if (reader2.HasRows)
            {
                while (reader2.Read())
                {
                    I = dtPartes.Rows.Add();
                    // For ordinary parties the C_PARTE column holds ID_PARTE. Partes_Fisica and
                    // Partes_Judirica bind it as @ID_PARTE.
                    dtPartes.Rows[I].Cells["C_PARTE"].Value = reader2["ID_PARTE"].ToString();
                    dtPartes.Rows[I].Cells["PARTE"].Value = reader2["APELLIDO"].ToString().Trim() + " " + reader2["NOMBRES"].ToString().Trim();
                    // A bit column's ToString gives "True" or "False", which Convert.ToBoolean
                    // parses. A NULL gives "", which throws FormatException, and nothing in this
                    // method catches it.
                    if (Convert.ToBoolean(reader2["PERSONA_FISICA"].ToString().Trim()))
                    {
                        // C_PARTE 2 is labelled as an acquirer and any other value as a seller.
                        // For example, a natural person with C_PARTE 1 becomes "Vendedor Persona
                        // Física" with CODIGO "1".
                        if (Convert.ToInt32(reader2["C_PARTE"].ToString()) == 2)
                        {
                            dtPartes.Rows[I].Cells["T_PARTE"].Value = "Adquiriente Persona Física";
                            // CODIGO "1" sends clicks on this row to Partes_Fisica.
                            dtPartes.Rows[I].Cells["CODIGO"].Value = "1";
                        }
                        else
                        {
                            dtPartes.Rows[I].Cells["T_PARTE"].Value = "Vendedor Persona Física";
                            dtPartes.Rows[I].Cells["CODIGO"].Value = "1";
                        }
                    }
                    else
                    {
                        if (Convert.ToInt32(reader2["C_PARTE"].ToString()) == 2)
                        {
                            dtPartes.Rows[I].Cells["T_PARTE"].Value = "Adquiriente Persona Jurídica";
                            // CODIGO "2" sends clicks on this row to Partes_Judirica.
                            dtPartes.Rows[I].Cells["CODIGO"].Value = "2";
                        }
                        else
                        {
                            dtPartes.Rows[I].Cells["T_PARTE"].Value = "Vendedor Persona Jurídica";
                            dtPartes.Rows[I].Cells["CODIGO"].Value = "2";
                        }
                    }
                }
            }
            // Closing here is required before the participants query reopens the connection.
            miConexion.Close();

            // Lists type-2 participants of this record together with the party sharing their
            // C_COD_PARTE, also within the same record. TIPO is that party's C_COD_PARTE and
            // drives the label chosen below.
            SQL = "SELECT PARTICIPANTES.*, PARTES.C_COD_PARTE AS TIPO from PARTICIPANTES, PARTES " +
                      " WHERE PARTICIPANTES.C_COD_PARTE = PARTES.C_COD_PARTE AND PARTES.C_ASUNTO = @C_ASUNTO" +
                      " AND  PARTICIPANTES.C_ASUNTO =  @C_ASUNTO" +
                      " AND C_TIPO_PARTICIPANTE = 2";
            Mycomando = new SqlCommand(SQL, miConexion);
            Mycomando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            reader2 = null;
            miConexion.Open();
            reader2 = Mycomando.ExecuteReader();
            if (reader2.HasRows)
            {
                while (reader2.Read())
                {
                    I = dtPartes.Rows.Add();
                    // For representative rows the same C_PARTE column holds C_PARTICIPANTE, which
                    // Representante binds as @C_PARTICIPANTE. What the column means therefore
                    // depends on the row's label.
                    dtPartes.Rows[I].Cells["C_PARTE"].Value = reader2["C_PARTICIPANTE"].ToString();
                    dtPartes.Rows[I].Cells["PARTE"].Value = reader2["APELLIDO"].ToString().Trim() + " " + reader2["NOMBRES"].ToString().Trim();
                    // CODIGO "1" routes these rows to Partes_Fisica, which spots "REPRESENTANTE"
                    // in the label and hands the row over to Representante.
                    dtPartes.Rows[I].Cells["CODIGO"].Value = "1";
                    // TIPO 1 gives "Representante Vendedor"; every other value gives
                    // "Representante Adquiriente".
                    if (Convert.ToInt32(reader2["TIPO"].ToString()) == 1)
                        dtPartes.Rows[I].Cells["T_PARTE"].Value = "Representante Vendedor";
                    else
                        dtPartes.Rows[I].Cells["T_PARTE"].Value = "Representante Adquiriente";
                }
            }
            miConexion.Close();
        }

        /// <summary>
        /// Only the T_PARTE and PARTE columns react to a click; clicks on any other column do
        /// nothing.
        /// </summary>
        private void dtPartes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            frmPartes fp;
            switch (dtPartes.Columns[e.ColumnIndex].Name)
            {
                case "T_PARTE":
                    // Values of the hidden CODIGO cell other than "1" or "2" match no case, so
                    // nothing is filled.
                    switch (dtPartes.CurrentRow.Cells["CODIGO"].Value.ToString())
                    {
                        case "1":
                            Partes_Fisica();
                            break;
                        case "2":
                            Partes_Judirica();
                            break;
                    }
                    break;
                case "PARTE":
                    // Opens the parties editor modally for this record. Its FormClosed handler
                    // reloads both grids, so changes are listed as soon as it closes.
                    fp = new frmPartes(WC_Asunto);
                    fp.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
                    fp.ShowDialog();
                    break;
            }
        }
        /// <summary>
        /// Prepares the browser for automation: it turns off script-error dialogs and makes sure
        /// browser_DocumentCompleted is subscribed exactly once.
        /// </summary>
        void SuppressScriptErrorsOnly(WebBrowser browser)
        {
            // Stops the WebBrowser control from showing dialog boxes for script errors on the
            // site's pages.
            browser.ScriptErrorsSuppressed = true;
            // Removing before adding keeps a single subscription even though both Ingreso and RSM
            // call this method. Removing a handler that is not subscribed does nothing.
            browser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(browser_DocumentCompleted);
            browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(browser_DocumentCompleted);
        }

        /// <summary>
        /// Drives the login-and-navigation sequence. Each time a document finishes loading, the top
        /// document's address chooses the next step, and any other address is ignored.
        /// </summary>
        void browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // These toolbar items are hidden as soon as any page completes through this handler.
            btnCompletar.Visible = false;
            ComboPartes.Visible = false;
            LPartes.Visible = false;
            string sURL = wB.Document.Url.ToString();
            // The comparison is an exact, case-sensitive string match. An address that differs in
            // case, query string or trailing characters falls through with no action.
            switch (sURL)
            {
                // First address, the one opened by Ingreso. The error handler is attached to this
                // document's window, then IngresoClave fills and submits the login form.
                case "https://sro.uif.gob.ar/sro/":
                    ((WebBrowser)sender).Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                    IngresoClave();
                    break;
                // When this address loads, RSM navigates to the third address, and the completion
                // of that page leads to TipoOperacion.
                case "https://sro.uif.gob.ar/SRO/Sujeto/Sujetos.aspx":
                    ((WebBrowser)sender).Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                    RSM();
                    break;
                // The reporting page. Once it has loaded, the operation type from the combo is
                // applied.
                case "https://sro.uif.gob.ar/SRO/Sujeto/ReportarOperacionRSM.aspx":
                    ((WebBrowser)sender).Document.Window.Error += new HtmlElementErrorEventHandler(Window_Error);
                    TipoOperacion();
                    break;
            }
        }

        /// <summary>
        /// Attached to each recognised page's window in browser_DocumentCompleted, so script errors
        /// raised on those pages are absorbed.
        /// </summary>
        void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Ignore the error and suppress the error dialog box. 
            e.Handled = true;
        }

        /// <summary>
        /// Entry point of the browser sequence. The handler setup runs before Navigate so that it
        /// is already in place when the first page completes.
        /// </summary>
        private void Ingreso()
        {
            string sURL;
            sURL = "https://sro.uif.gob.ar/sro/";
            SuppressScriptErrorsOnly(wB);
            wB.Navigate(sURL);
            // Lets the control follow later navigations, including the one triggered by the login
            // click and the one RSM requests.
            wB.AllowNavigation = true;
        }

        /// <summary>
        /// Reads the stored user name and password, writes them into the login form and clicks its
        /// submit input. It runs only from browser_DocumentCompleted, after the first page has
        /// loaded.
        /// </summary>
        private void IngresoClave()
        {
            // The Herramientas menu is hidden once the login page has loaded.
            this.Herramientas.Visible = false;

            String Clave = "";
            String Usuario = "";

            // Selects the credentials stored under the key 'SROUIF' for the notary linked to this
            // record. Only the first row read is used.
            string SQL = "SELECT USUARIO, CLAVE from NOTARIOS_CLAVES_WEB, ASUNTOS WHERE NOTARIOS_CLAVES_WEB.C_NOTARIO = ASUNTOS.C_NOTARIO AND C_CLAVE_WEB = " + "'SROUIF' AND C_ASUNTO = " + WC_Asunto;
            SqlConnection MiConexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Mycomando = new SqlCommand(SQL, MiConexion);
            SqlDataReader RegistroV = null;
            MiConexion.Open();
            RegistroV = Mycomando.ExecuteReader();

            // When no row matches, both page fields receive the initial values of Usuario and
            // Clave, and the login click still runs.
            if (RegistroV.HasRows)
            {
                RegistroV.Read();
                Usuario = RegistroV["USUARIO"].ToString();
                Clave = RegistroV["CLAVE"].ToString();
            }
            MiConexion.Close();

            // Values are written into the inputs' value attribute, looked up by their exact
            // element ids.
            wB.Document.GetElementById("ctl00_Main_LoginUser_UserName").SetAttribute("value", Usuario);
            wB.Document.GetElementById("ctl00_Main_LoginUser_Password").SetAttribute("value", Clave);
            HtmlElementCollection elems = wB.Document.GetElementsByTagName("input");
            // Scans every input element and clicks each one whose value attribute is "Ingresar".
            // If several inputs match, each of them is clicked.
            for (int i = 0; i < elems.Count; i++)
            {
                if (elems[i].GetAttribute("value") == "Ingresar")
                {
                    elems[i].InvokeMember("click");
                }
            }
        }

        /// <summary>
        /// Goes straight to the reporting page by address. Its completion is handled by the third
        /// case in browser_DocumentCompleted.
        /// </summary>
        private void RSM()
        {
            string sURL;
            sURL = "https://sro.uif.gob.ar/SRO/Sujeto/ReportarOperacionRSM.aspx";
            SuppressScriptErrorsOnly(wB);
            wB.Navigate(sURL);
        }

        /// <summary>
        /// Writes the combo's selected key into the page's operation-type list and then fires that
        /// list's change script.
        /// </summary>
        private void TipoOperacion()
        {
            wB.Document.GetElementById("ctl00$Main$ListTipoOperacion").SetAttribute("value", ComboPartes.ComboBox.SelectedValue.ToString());
            // Setting the value attribute from code does not raise the element's change event, so
            // onchange is invoked explicitly to make the page react as if the user had picked the
            // option.
            wB.Document.GetElementById("ctl00$Main$ListTipoOperacion").InvokeMember("onchange");
        }

        /// <summary>
        /// Starts login and navigation, then switches the local view to the properties grid so the
        /// user can pick a property while the site loads.
        /// </summary>
        private void btnCompletar_Click(object sender, EventArgs e)
        {
            Ingreso();
            // Navigate returns before the page loads, so this runs straight away. Checking the
            // radio button raises CheckedChanged, and Control_Grilla then shows dtCert.
            RBInmueble.Checked = true;
        }
        /// <summary>
        /// Fills the operation section of the reporting page from the ASUNTOS row, then the
        /// property fields from the INMPBA rows for WC_Inmueble. Any exception, including a null
        /// returned by GetElementById when an id is absent, lands in the catch, which asks the user
        /// to check they are on the right page.
        /// </summary>
        private void Completar_Inmueble()
        {
            try
            {
                // The page body is focused before values are written.
                wB.Document.Body.Focus();

                // The LEFT JOINs keep the record even when its currency or payment code has no
                // description row. In that case DESC_MONEDA or DESC_PAGO reads as an empty string.
                string SQL = "SELECT ASUNTOS.*, T_MONEDA.DESCRIPCION AS DESC_MONEDA, T_PAGOS.DESCRIPCION AS DESC_PAGO " +
                    "from ASUNTOS LEFT JOIN T_MONEDA ON ASUNTOS.C_MONEDA = T_MONEDA.C_MONEDA " +
                    "LEFT JOIN T_PAGOS ON ASUNTOS.C_PAGO = T_PAGOS.C_PAGO WHERE C_ASUNTO= @C_ASUNTO";
                SqlConnection MiConexion = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand Mycomando = new SqlCommand(SQL, MiConexion);
                Mycomando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                SqlDataReader RegistroV = null;

                MiConexion.Open();
                RegistroV = Mycomando.ExecuteReader();

                if (RegistroV.HasRows)
                {
                    RegistroV.Read();
                    // The currency description is lower-cased and then title-cased. For example
                    // "DOLARES" becomes "Dolares", and "PESOS" becomes "Pesos", which the next
                    // line replaces with "Peso Argentino".
                    string Moneda = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(RegistroV["DESC_MONEDA"].ToString().Trim().ToLower());
                    if (Moneda == "Pesos")
                        Moneda = "Peso Argentino";
                    // Month and year are written as plain numbers. A FECHA in March gives "3" with
                    // no leading zero.
                    wB.Document.GetElementById("ctl00$Main$CustomMesAño1$ListMes").SetAttribute("value", Convert.ToString(Convert.ToDateTime(RegistroV["FECHA"].ToString()).Month));
                    wB.Document.GetElementById("ctl00$Main$CustomMesAño1$ListAño").SetAttribute("value", Convert.ToString(Convert.ToDateTime(RegistroV["FECHA"].ToString()).Year));
                    // ToShortDateString formats the date with the current culture of the machine
                    // running the form.
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Fecha_de_Operaci93n$txtFecha").SetAttribute("value", Convert.ToDateTime(RegistroV["FECHA"].ToString()).ToShortDateString());
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Tipo_de_Moneda$Lista").SetAttribute("value", Moneda);

                    // decimal.Round with no mode uses banker's rounding, so 1500.5 gives 1500 and
                    // 1501.5 gives 1502.
                    decimal Monto = decimal.Round(Convert.ToDecimal(RegistroV["MONTOTOTAL"].ToString()), 0);
                    // Any currency code other than "PES" divides the rounded amount by COTIZACION,
                    // and the result is not rounded again. For example, 1000000 with COTIZACION
                    // 200 gives 5000. A COTIZACION of 0 throws DivideByZeroException, which ends
                    // in the catch message.
                    if (RegistroV["C_MONEDA"].ToString() != "PES")
                        Monto = Monto / Convert.ToDecimal(RegistroV["COTIZACION"].ToString());
                    // The peso amount is the rounded MONTOTOTAL, so for "PES" records Monto and
                    // MontoPesos are equal.
                    decimal MontoPesos = decimal.Round(Convert.ToDecimal(RegistroV["MONTOTOTAL"].ToString()), 0);

                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Monto$txtTexto").SetAttribute("value", Monto.ToString());
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Monto_en_Pesos$txtTexto").SetAttribute("value", MontoPesos.ToString());
                    // When C_PAGO has no T_PAGOS match, the LEFT JOIN makes this value an empty
                    // string.
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Forma_de_Pago$Lista").SetAttribute("value", RegistroV["DESC_PAGO"].ToString());

                    // Reads every INMPBA row for the chosen property along with the abbreviation
                    // of its inscription type. A missing T_INSCRIPCION match leaves ABREVIADO
                    // empty.
                    SQL = "SELECT INMPBA.*, T_INSCRIPCION.ABREVIADO AS ABREVIADO from INMPBA LEFT JOIN " +
                          "T_INSCRIPCION ON INMPBA.C_INSCRIPCION = T_INSCRIPCION.C_INSCRIPCION " +
                          "WHERE C_INMUEBLE = @C_INMUEBLE";

                    SqlConnection miConexion = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand micomando = new SqlCommand(SQL, miConexion);
                    micomando.Parameters.AddWithValue("@C_INMUEBLE", WC_Inmueble);
                    SqlDataReader reader = null;
                    miConexion.Open();
                    reader = micomando.ExecuteReader();
                    string N = "";
                    string L = "";
                    // Rows are joined with spaces. For example, rows (ABREVIADO "M", INSCRIPCION
                    // "123", CODIGO "45", LOCALIDAD "X") and ("P", "9", "1", "Y") give N "M123-45
                    // P9-1" and L "X  Y". L has two spaces because of the separator plus the
                    // leading space each row adds. With no rows both stay empty.
                    while (reader.Read())
                    {
                        if (N != "")
                        {
                            N = N + " ";
                            L = L + " ";
                        }
                        N = N + reader["ABREVIADO"].ToString().Trim() + reader["INSCRIPCION"].ToString().Trim() + "-" + reader["CODIGO"].ToString().Trim();
                        L = L + " " + reader["LOCALIDAD"].ToString();
                    }
                    // Trim removes the leading space that the first LOCALIDAD adds to L, and any
                    // edge spaces in N.
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Nomenclatura_Catastral_o_Matr92cula_del_Inmueble_Transferido$txtTexto").SetAttribute("value", N.Trim());
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Localidad_del_Inmueble$txtTexto").SetAttribute("value", L.Trim());
                }

                // Closes the connection of the ASUNTOS query.
                MiConexion.Close();
                // Switches the view to the parties grid for the next step. This is reached only if
                // no exception occurred before it.
                RBPartes.Checked = true;
            }
            catch { MessageBox.Show("Verifique que esté en la página correcta", "Control Partes"); }
        }

        private void SeparoCampos(string Wvalor)
        {
            valorN = "";
            valorL = "";

            for (int i = 0; i < Wvalor.Length; i++)
            {
                if (Varias.EsEntero(Wvalor.Substring(i, 1)))
                    valorN = valorN + Wvalor.Substring(i, 1);
                else
                    valorL = valorL + Varias.Letras(Wvalor.Substring(i, 1));
            }
        }

        private void SacoGuiones(string Wvalor)
        {
            valorL = "";

            for (int i = 0; i < Wvalor.Length; i++)
            {
                if (Varias.EsEntero(Wvalor.Substring(i, 1)))
                    valorL = valorL + Wvalor.Substring(i, 1);
            }
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Ayuda_Click(object sender, EventArgs e)
        {
            frmAyuda F2 = new frmAyuda("CCARBA");
            F2.ShowDialog();
        }

        /// <summary>
        /// Fills a natural-person block (acquirer or seller) for the selected parties row, or hands
        /// representative rows to Representante. Its try also covers that call, so errors in
        /// Representante show the same "check the page" message.
        /// </summary>
        private void Partes_Fisica()
        {
            try
            {
                // The upper-cased search matches the "Representante Vendedor" and "Representante
                // Adquiriente" labels written by Cargo_Grillas. Those rows carry a C_PARTICIPANTE
                // and not an ID_PARTE.
                if (dtPartes.CurrentRow.Cells["T_PARTE"].Value.ToString().ToUpper().IndexOf("REPRESENTANTE") >= 0)
                {
                    Representante();
                    return;
                }

                string SQL = "SELECT PARTES.APELLIDO AS AP, PARTES.NOMBRES AS NOM, PARTES.PORCENTAJE AS PORC, PARTES.PERSONA_FISICA AS PF, CLIENTES.* " +
                              "from PARTES LEFT JOIN CLIENTES ON CLIENTES.C_CLIENTE = PARTES.C_CLIENTE WHERE ID_PARTE= @ID_PARTE";
                SqlConnection MiConexion = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand Mycomando = new SqlCommand(SQL, MiConexion);
                // For non-representative rows the C_PARTE cell holds ID_PARTE, as set in
                // Cargo_Grillas.
                Mycomando.Parameters.AddWithValue("@ID_PARTE", dtPartes.CurrentRow.Cells["C_PARTE"].Value.ToString());
                SqlDataReader RegistroV = null;

                MiConexion.Open();
                RegistroV = Mycomando.ExecuteReader();

                // If the party id finds no row, nothing is filled and no message appears.
                if (RegistroV.HasRows)
                {
                    RegistroV.Read();
                    // Guards against a row whose database flag disagrees with its grid routing.
                    // The message quotes the row's label, for example "Vendedor Persona Física".
                    if (!Convert.ToBoolean(RegistroV["PF"].ToString()))
                    {
                        MessageBox.Show("La parte seleccionada " + dtPartes.CurrentRow.Cells["T_PARTE"].Value.ToString() + " no es una persona física", "Selección de Personas FÍSICAS");
                        return;
                    }
                    // This search is case-sensitive and relies on the exact "Adquiriente" spelling
                    // used in the Cargo_Grillas labels.
                    if (dtPartes.CurrentRow.Cells["T_PARTE"].Value.ToString().IndexOf("Adquiriente") >= 0)
                    {
                        char caracter = ' ';
                        // Splitting on single spaces turns a double space into an empty word.
                        // Because vApellido is tested against "", a leading empty word is skipped,
                        // but a later empty word can become sApellido.
                        string[] words = RegistroV["AP"].ToString().Split(caracter);
                        String vApellido = "";
                        String sApellido = "";
                        // The first word becomes vApellido. While vApellido is DI, DE or DE LA,
                        // the next word is joined to it; otherwise each following word overwrites
                        // sApellido, so only the last one stays. "DE LA TORRE" gives "DE LA TORRE"
                        // and "". "GOMEZ DE PEREZ" gives "GOMEZ" and "PEREZ".
                        foreach (string value in words)
                        {
                            if (vApellido == "")
                                vApellido = value;
                            else
                            {
                                // The "DE LA" case can only match after "DE" has already been
                                // joined with "LA" in an earlier pass.
                                switch (vApellido.ToUpper())
                                {
                                    case "DI":
                                    case "DE":
                                    case "DE LA":
                                        vApellido = vApellido + " " + value;
                                        break;
                                    default:
                                        sApellido = value;
                                        break;
                                }
                            }
                        }
                        wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$Apellido88ADQUIRIENTE_Fisica$txtTexto").SetAttribute("value", vApellido);
                        wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$Segundo_Apellido88ADQUIRIENTE_Fisica$txtTexto").SetAttribute("value", sApellido);

                        String vNombre = "";
                        String sNombre = "";
                        words = RegistroV["NOM"].ToString().Split(caracter);
                        // The first word becomes vNombre and each later word overwrites sNombre.
                        // "JUAN CARLOS MARIA" gives "JUAN" and "MARIA".
                        foreach (string value in words)
                        {
                            if (vNombre == "")
                                vNombre = value;
                            else
                                sNombre = value;
                        }
                        wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$Nombre88ADQUIRIENTE_Fisica$txtTexto").SetAttribute("value", vNombre);
                        wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$Segundo_Nombre88ADQUIRIENTE_Fisica$txtTexto").SetAttribute("value", sNombre);

                        // A NULL birth date reads as "", so the page field is left untouched
                        // instead of calling Convert.ToDateTime on empty text.
                        if (RegistroV["FEC_NAC"].ToString() != "")
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$Fecha_de_Nacimiento88ADQUIRIENTE_Fisica$txtFecha").SetAttribute("value", Convert.ToDateTime(RegistroV["FEC_NAC"].ToString()).ToShortDateString());

                        wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$Porcentaje88ADQUIRIENTE_Fisica$txtTexto").SetAttribute("value", RegistroV["PORC"].ToString());

                        // An empty C_CLIENTE means the LEFT JOIN found no client, so the document
                        // and address lookups are skipped.
                        if (RegistroV["C_CLIENTE"].ToString() != "")
                        {
                            SQL = "SELECT * FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                            SqlConnection MiConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                            SqlCommand Mycomando2 = new SqlCommand(SQL, MiConexion2);
                            Mycomando2.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                            SqlDataReader RegistroV2 = null;

                            MiConexion2.Open();
                            RegistroV2 = Mycomando2.ExecuteReader();
                            if (RegistroV2.HasRows)
                            {
                                // Every document row of the client is visited, and a later row
                                // overwrites the fields an earlier row of the same kind wrote.
                                while (RegistroV2.Read())
                                {
                                    string N = "";
                                    // N keeps only the characters of DESCRIPCION for which
                                    // Varias.EsNumero returns true, so any separator it rejects is
                                    // dropped from the number.
                                    for (int i = 0; i < RegistroV2["DESCRIPCION"].ToString().Length; i++)
                                    {
                                        if (Varias.EsNumero(RegistroV2["DESCRIPCION"].ToString().Substring(i, 1)))
                                        {
                                            N = N + RegistroV2["DESCRIPCION"].ToString().Substring(i, 1);
                                        }
                                    }
                                    // Rows flagged DOCUMENTO fill the document type, taken from
                                    // DESC_UIF, and the document number. The other rows fill the
                                    // CUIT/CUIL field.
                                    if (Convert.ToBoolean(RegistroV2["DOCUMENTO"].ToString()))
                                    {
                                        wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$Tipo_Documento88ADQUIRIENTE_Fisica$Lista").SetAttribute("value", RegistroV2["DESC_UIF"].ToString());
                                        wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$N94mero_Documento88ADQUIRIENTE_Fisica$txtTexto").SetAttribute("value", N);
                                    }
                                    else
                                    {
                                        wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$Nro_de_CUIT_CUIL88ADQUIRIENTE_Fisica$txtTexto").SetAttribute("value", N);
                                    }
                                }
                            }
                            MiConexion2.Close();

                            // Only the first address row read is used.
                            SQL = "SELECT CLIENTES_DIRECCION.*, PROVINCIAS.DESCRIPCION AS PROV FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                            MiConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                            Mycomando2 = new SqlCommand(SQL, MiConexion2);
                            Mycomando2.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                            RegistroV2 = null;

                            MiConexion2.Open();
                            RegistroV2 = Mycomando2.ExecuteReader();
                            if (RegistroV2.HasRows)
                            {
                                RegistroV2.Read();
                                // A province code of "2" is sent as "CABA". Any other code sends
                                // the title-cased province name, so "SANTA FE" becomes "Santa Fe".
                                String Provincia = "CABA";
                                if (RegistroV2["C_PROVINCIA"].ToString() != "2")
                                    Provincia = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(RegistroV2["PROV"].ToString().Trim().ToLower());
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$Calle88ADQUIRIENTE_Fisica$txtTexto").SetAttribute("value", RegistroV2["CALLE_N_DEP"].ToString());
                                wB.Document.GetElementById("ctl00_Main_ControlesXML_ADQUIRIENTE_Persona_F92sica_Nro88ADQUIRIENTE_Fisica_txtTexto").SetAttribute("value", RegistroV2["NUMERO"].ToString());
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$Localidad88ADQUIRIENTE_Fisica$txtTexto").SetAttribute("value", RegistroV2["LOCALIDAD"].ToString());
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$Provincia88ADQUIRIENTE_Fisica$Lista").SetAttribute("value", Provincia);
                                // The country list is always set to "Argentina", whatever the
                                // province.
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_F92sica$Pa92s88ADQUIRIENTE_Fisica$Lista").SetAttribute("value", "Argentina");
                            }
                            MiConexion2.Close();
                        }
                    }
                    else
                    {
                        // Any row that is neither acquirer nor seller by label falls through both
                        // branches and nothing is written.
                        if (dtPartes.CurrentRow.Cells["T_PARTE"].Value.ToString().ToUpper().IndexOf("VENDEDOR") >= 0)
                        {
                            // Unlike the acquirer branch, the seller's full surname goes into one
                            // field without splitting, and there is no second-name field.
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_F92sica$Apellido88Vendedor_Fisica$txtTexto").SetAttribute("value", RegistroV["AP"].ToString());
                            string Nom = RegistroV["NOM"].ToString().Trim();
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_F92sica$Nombre88Vendedor_Fisica$txtTexto").SetAttribute("value", Nom);
                            if (RegistroV["FEC_NAC"].ToString() != "")
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_F92sica$Fecha_de_Nacimiento88Vendedor_Fisica$txtFecha").SetAttribute("value", Convert.ToDateTime(RegistroV["FEC_NAC"].ToString()).ToShortDateString());
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_F92sica$Porcentaje88Vendedor_Fisica$txtTexto").SetAttribute("value", RegistroV["PORC"].ToString());

                            // Same document and address lookups as the acquirer branch, writing
                            // into the seller block's fields.
                            if (RegistroV["C_CLIENTE"].ToString() != "")
                            {
                                SQL = "SELECT * FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                                SqlConnection MiConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                                SqlCommand Mycomando2 = new SqlCommand(SQL, MiConexion2);
                                Mycomando2.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                                SqlDataReader RegistroV2 = null;

                                MiConexion2.Open();
                                RegistroV2 = Mycomando2.ExecuteReader();
                                if (RegistroV2.HasRows)
                                {
                                    while (RegistroV2.Read())
                                    {
                                        string N = "";
                                        for (int i = 0; i < RegistroV2["DESCRIPCION"].ToString().Length; i++)
                                        {
                                            if (Varias.EsNumero(RegistroV2["DESCRIPCION"].ToString().Substring(i, 1)))
                                            {
                                                N = N + RegistroV2["DESCRIPCION"].ToString().Substring(i, 1);
                                            }
                                        }
                                        if (Convert.ToBoolean(RegistroV2["DOCUMENTO"].ToString()))
                                        {
                                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_F92sica$Tipo_Documento88Vendedor_Fisica$Lista").SetAttribute("value", RegistroV2["DESC_UIF"].ToString());
                                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_F92sica$N94mero_Documento88Vendedor_Fisica$txtTexto").SetAttribute("value", N);
                                        }
                                        else
                                        {
                                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_F92sica$Nro_de_CUIT_CUIL88Vendedor_Fisica$txtTexto").SetAttribute("value", N);
                                        }
                                    }
                                }
                                MiConexion2.Close();

                                SQL = "SELECT CLIENTES_DIRECCION.*, PROVINCIAS.DESCRIPCION AS PROV FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                                MiConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                                Mycomando2 = new SqlCommand(SQL, MiConexion2);
                                Mycomando2.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                                RegistroV2 = null;

                                MiConexion2.Open();
                                RegistroV2 = Mycomando2.ExecuteReader();
                                if (RegistroV2.HasRows)
                                {
                                    RegistroV2.Read();
                                    String Provincia = "CABA";
                                    if (RegistroV2["C_PROVINCIA"].ToString() != "2")
                                        Provincia = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(RegistroV2["PROV"].ToString().Trim().ToLower());
                                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_F92sica$Calle88Vendedor_Fisica$txtTexto").SetAttribute("value", RegistroV2["CALLE_N_DEP"].ToString());
                                    wB.Document.GetElementById("ctl00_Main_ControlesXML_Vendedor_Persona_F92sica_Nro88Vendedor_Fisica_txtTexto").SetAttribute("value", RegistroV2["NUMERO"].ToString());
                                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_F92sica$Localidad88Vendedor_Fisica$txtTexto").SetAttribute("value", RegistroV2["LOCALIDAD"].ToString());
                                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_F92sica$Provincia88Vendedor_Fisica$Lista").SetAttribute("value", Provincia);
                                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_F92sica$Pa92s88Vendedor_Fisica$Lista").SetAttribute("value", "Argentina");
                                }
                                MiConexion2.Close();
                            }
                        }
                    }
                }
                MiConexion.Close();
            }
            catch { MessageBox.Show("Verifique que esté en la página correcta", "Control Partes"); }
        }

        /// <summary>
        /// Fills the legal-person block of the acquirer or the seller: name, share, company type,
        /// CUIT and address. The catch shows the same "check the page" message for any failure.
        /// </summary>
        private void Partes_Judirica()
        {
            try
            {
                string SQL = "SELECT PARTES.APELLIDO AS AP, PARTES.NOMBRES AS NOM, PARTES.PERSONA_FISICA AS PF, PARTES.PORCENTAJE AS PORC, CLIENTES.* " +
                             "from PARTES LEFT JOIN CLIENTES ON CLIENTES.C_CLIENTE = PARTES.C_CLIENTE WHERE ID_PARTE= @ID_PARTE";
                SqlConnection MiConexion = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand Mycomando = new SqlCommand(SQL, MiConexion);
                Mycomando.Parameters.AddWithValue("@ID_PARTE", dtPartes.CurrentRow.Cells["C_PARTE"].Value.ToString());
                SqlDataReader RegistroV = null;

                MiConexion.Open();
                RegistroV = Mycomando.ExecuteReader();

                if (RegistroV.HasRows)
                {
                    RegistroV.Read();
                    // Rejects rows flagged as natural persons and returns before anything is
                    // written.
                    if (Convert.ToBoolean(RegistroV["PF"].ToString()))
                    {
                        MessageBox.Show("La parte seleccionada " + dtPartes.CurrentRow.Cells["T_PARTE"].Value.ToString() + " no es una persona JURÍDICA", "Selección de personas JURÍDICAS");
                        return;
                    }
                    // The upper-cased search makes the acquirer test case-insensitive. Every other
                    // label goes to the seller block.
                    if (dtPartes.CurrentRow.Cells["T_PARTE"].Value.ToString().ToUpper().IndexOf("ADQUIRIENTE") >= 0)
                    {
                        // Only AP (PARTES.APELLIDO) is written as the entity's name; NOM is not
                        // used in this method.
                        wB.Document.GetElementById("ctl00_Main_ControlesXML_ADQUIRIENTE_Persona_Jur92dica_Denominaci93n88ADQUIRIENTE_Juridica_txtTexto").SetAttribute("value", RegistroV["AP"].ToString());
                        wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_Jur92dica$Porcentaje88ADQUIRIENTE_Juridica$txtTexto").SetAttribute("value", RegistroV["PORC"].ToString());
                        if (RegistroV["C_CLIENTE"].ToString() != "")
                        {
                            // Only the first company row read is used. A missing T_SOCIEDADES
                            // match leaves DESC_UIF empty.
                            SQL = "SELECT * FROM CLIENTES_SOCIEDAD LEFT JOIN T_SOCIEDADES ON CLIENTES_SOCIEDAD.C_T_SOCIEDAD = T_SOCIEDADES.C_T_SOCIEDAD WHERE C_CLIENTE =  @C_CLIENTE";
                            SqlConnection MiConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                            SqlCommand Mycomando2 = new SqlCommand(SQL, MiConexion2);
                            Mycomando2.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                            SqlDataReader RegistroV2 = null;

                            MiConexion2.Open();
                            RegistroV2 = Mycomando2.ExecuteReader();
                            if (RegistroV2.HasRows)
                            {
                                RegistroV2.Read();
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_Jur92dica$Tipo_Sociedad88ADQUIRIENTE_Juridica$Lista").SetAttribute("value", RegistroV2["DESC_UIF"].ToString());
                            }
                            MiConexion2.Close();
                            SQL = "SELECT * FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                            MiConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                            Mycomando2 = new SqlCommand(SQL, MiConexion2);
                            Mycomando2.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                            RegistroV2 = null;

                            MiConexion2.Open();
                            RegistroV2 = Mycomando2.ExecuteReader();
                            if (RegistroV2.HasRows)
                            {
                                while (RegistroV2.Read())
                                {
                                    string N = "";
                                    for (int i = 0; i < RegistroV2["DESCRIPCION"].ToString().Length; i++)
                                    {
                                        if (Varias.EsNumero(RegistroV2["DESCRIPCION"].ToString().Substring(i, 1)))
                                        {
                                            N = N + RegistroV2["DESCRIPCION"].ToString().Substring(i, 1);
                                        }
                                    }
                                    // Only rows not flagged DOCUMENTO are used here, and each one
                                    // overwrites the CUIT field, so the last such row wins.
                                    // Identity-document rows are skipped for legal persons.
                                    if (!Convert.ToBoolean(RegistroV2["DOCUMENTO"].ToString()))
                                    {
                                        wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_Jur92dica$CUIT_CDI88ADQUIRIENTE_Juridica$txtTexto").SetAttribute("value", N);
                                    }
                                }
                            }
                            MiConexion2.Close();

                            // Same address rule as for natural persons: the first row only, "CABA"
                            // for code "2", and a fixed country.
                            SQL = "SELECT CLIENTES_DIRECCION.*, PROVINCIAS.DESCRIPCION AS PROV FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                            MiConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                            Mycomando2 = new SqlCommand(SQL, MiConexion2);
                            Mycomando2.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                            RegistroV2 = null;

                            MiConexion2.Open();
                            RegistroV2 = Mycomando2.ExecuteReader();
                            if (RegistroV2.HasRows)
                            {
                                RegistroV2.Read();
                                String Provincia = "CABA";
                                if (RegistroV2["C_PROVINCIA"].ToString() != "2")
                                    Provincia = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(RegistroV2["PROV"].ToString().Trim().ToLower());
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_Jur92dica$Calle88ADQUIRIENTE_Juridica$txtTexto").SetAttribute("value", RegistroV2["CALLE_N_DEP"].ToString());
                                wB.Document.GetElementById("ctl00_Main_ControlesXML_ADQUIRIENTE_Persona_Jur92dica_Nro88ADQUIRIENTE_Juridica_txtTexto").SetAttribute("value", RegistroV2["NUMERO"].ToString());
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_Jur92dica$Localidad88ADQUIRIENTE_Juridica$txtTexto").SetAttribute("value", RegistroV2["LOCALIDAD"].ToString());
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_Jur92dica$Provincia88ADQUIRIENTE_Juridica$Lista").SetAttribute("value", Provincia);
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$ADQUIRIENTE_Persona_Jur92dica$Pa92s88ADQUIRIENTE_Juridica$Lista").SetAttribute("value", "Argentina");
                            }
                            MiConexion2.Close();
                        }
                    }
                    else
                    {
                        // Seller branch, mirroring the acquirer one field for field with the
                        // seller block's ids.
                        wB.Document.GetElementById("ctl00_Main_ControlesXML_Vendedor_Persona_Jur92dica_Denominaci93n88Vendedor_Juridica_txtTexto").SetAttribute("value", RegistroV["AP"].ToString());
                        wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_Jur92dica$Porcentaje88Vendedor_Juridica$txtTexto").SetAttribute("value", RegistroV["PORC"].ToString());
                        if (RegistroV["C_CLIENTE"].ToString() != "")
                        {
                            SQL = "SELECT * FROM CLIENTES_SOCIEDAD LEFT JOIN T_SOCIEDADES ON CLIENTES_SOCIEDAD.C_T_SOCIEDAD = T_SOCIEDADES.C_T_SOCIEDAD WHERE C_CLIENTE =  @C_CLIENTE";
                            SqlConnection MiConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                            SqlCommand Mycomando2 = new SqlCommand(SQL, MiConexion2);
                            Mycomando2.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                            SqlDataReader RegistroV2 = null;

                            MiConexion2.Open();
                            RegistroV2 = Mycomando2.ExecuteReader();
                            if (RegistroV2.HasRows)
                            {
                                RegistroV2.Read();
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_Jur92dica$Tipo_Sociedad88Vendedor_Juridica$Lista").SetAttribute("value", RegistroV2["DESC_UIF"].ToString());
                            }
                            MiConexion2.Close();

                            SQL = "SELECT * FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                            MiConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                            Mycomando2 = new SqlCommand(SQL, MiConexion2);
                            Mycomando2.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                            RegistroV2 = null;

                            MiConexion2.Open();
                            RegistroV2 = Mycomando2.ExecuteReader();
                            if (RegistroV2.HasRows)
                            {
                                while (RegistroV2.Read())
                                {
                                    string N = "";
                                    for (int i = 0; i < RegistroV2["DESCRIPCION"].ToString().Length; i++)
                                    {
                                        if (Varias.EsNumero(RegistroV2["DESCRIPCION"].ToString().Substring(i, 1)))
                                        {
                                            N = N + RegistroV2["DESCRIPCION"].ToString().Substring(i, 1);
                                        }
                                    }
                                    if (!Convert.ToBoolean(RegistroV2["DOCUMENTO"].ToString()))
                                    {
                                        wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_Jur92dica$CUIT_CDI88Vendedor_Juridica$txtTexto").SetAttribute("value", N);
                                    }
                                }
                            }
                            MiConexion2.Close();

                            SQL = "SELECT CLIENTES_DIRECCION.*, PROVINCIAS.DESCRIPCION AS PROV FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                            MiConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                            Mycomando2 = new SqlCommand(SQL, MiConexion2);
                            Mycomando2.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                            RegistroV2 = null;

                            MiConexion2.Open();
                            RegistroV2 = Mycomando2.ExecuteReader();
                            if (RegistroV2.HasRows)
                            {
                                RegistroV2.Read();
                                String Provincia = "CABA";
                                if (RegistroV2["C_PROVINCIA"].ToString() != "2")
                                    Provincia = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(RegistroV2["PROV"].ToString().Trim().ToLower());
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_Jur92dica$Calle88Vendedor_Juridica$txtTexto").SetAttribute("value", RegistroV2["CALLE_N_DEP"].ToString());
                                wB.Document.GetElementById("ctl00_Main_ControlesXML_Vendedor_Persona_Jur92dica_Nro88Vendedor_Juridica_txtTexto").SetAttribute("value", RegistroV2["NUMERO"].ToString());
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_Jur92dica$Localidad88Vendedor_Juridica$txtTexto").SetAttribute("value", RegistroV2["LOCALIDAD"].ToString());
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_Jur92dica$Provincia88Vendedor_Juridica$Lista").SetAttribute("value", Provincia);
                                wB.Document.GetElementById("ctl00$Main$ControlesXML$Vendedor_Persona_Jur92dica$Pa92s88Vendedor_Juridica$Lista").SetAttribute("value", "Argentina");
                            }
                            MiConexion2.Close();
                        }
                    }
                }
                MiConexion.Close();
            }
            catch { MessageBox.Show("Verifique que esté en la página correcta", "Control Partes"); }
        }

        /// <summary>
        /// Fills a representative's block from PARTICIPANTES and the client tables. The block
        /// (acquirer or seller) is chosen by the UIF value of the party the representative belongs
        /// to. Partes_Fisica is its only caller, so its exceptions reach that method's catch.
        /// </summary>
        private void Representante()
        {
            // The participant is looked up by C_PARTICIPANTE, which Cargo_Grillas stored in the
            // row's C_PARTE cell.
            string SQL = "SELECT PARTICIPANTES.APELLIDO AS AP, PARTICIPANTES.NOMBRES AS NOM, PARTICIPANTES.C_COD_PARTE, CLIENTES.* " +
                              " from PARTICIPANTES LEFT JOIN CLIENTES ON CLIENTES.C_CLIENTE = PARTICIPANTES.C_CLIENTE WHERE C_PARTICIPANTE= @C_PARTICIPANTE";
            SqlConnection MiConexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Mycomando = new SqlCommand(SQL, MiConexion);
            Mycomando.Parameters.AddWithValue("@C_PARTICIPANTE", dtPartes.CurrentRow.Cells["C_PARTE"].Value.ToString());
            SqlDataReader RegistroV = null;

            MiConexion.Open();
            RegistroV = Mycomando.ExecuteReader();
            // Read is called without checking HasRows. If no participant matches, reading a column
            // below throws InvalidOperationException, which Partes_Fisica catches.
            RegistroV.Read();
            // Gets the UIF role of the party this participant is linked to through C_COD_PARTE
            // within the same record.
            SQL = "SELECT UIF from PARTES, T_PARTES WHERE T_PARTES.C_PARTE = PARTES.C_PARTE AND UIF != '' AND C_ASUNTO = @C_ASUNTO AND  C_COD_PARTE = @C_COD_PARTE";
            SqlConnection MiConexion2 = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Mycomando2 = new SqlCommand(SQL, MiConexion2);
            Mycomando2.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            Mycomando2.Parameters.AddWithValue("@C_COD_PARTE", RegistroV["C_COD_PARTE"].ToString());
            SqlDataReader RegistroV2 = null;
            MiConexion2.Open();
            RegistroV2 = Mycomando2.ExecuteReader();

            // If the linked party has no UIF role, nothing is written.
            if (RegistroV2.HasRows)
            {
                RegistroV2.Read();
                char caracter = ' ';
                // Same surname and first-name splitting rules as the acquirer branch of
                // Partes_Fisica.
                string[] words = RegistroV["AP"].ToString().Split(caracter);
                String vApellido = "";
                String sApellido = "";
                foreach (string value in words)
                {
                    if (vApellido == "")
                        vApellido = value;
                    else
                    {
                        switch (vApellido.ToUpper())
                        {
                            case "DI":
                            case "DE":
                            case "DE LA":
                                vApellido = vApellido + " " + value;
                                break;
                            default:
                                sApellido = value;
                                break;
                        }
                    }
                }
                String vNombre = "";
                String sNombre = "";
                words = RegistroV["NOM"].ToString().Split(caracter);
                foreach (string value in words)
                {
                    if (vNombre == "")
                        vNombre = value;
                    else
                        sNombre = value;
                }
                SqlConnection MiConexion3;
                SqlCommand Mycomando3;
                SqlDataReader RegistroV3;
                // The exact value "ADQUIRENTE" selects the acquirer-representative block and any
                // other value selects the seller-representative block. This comes from
                // T_PARTES.UIF, not from the grid label, which Cargo_Grillas derived from TIPO.
                if (RegistroV2["UIF"].ToString() == "ADQUIRENTE")
                {
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Adquiriente$Apellido88Representante_Adquiriente$txtTexto").SetAttribute("value", vApellido);
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Adquiriente$Segundo_Apellido88Representante_Adquiriente$txtTexto").SetAttribute("value", sApellido);
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Adquiriente$Nombre88Representante_Adquiriente$txtTexto").SetAttribute("value", vNombre);
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Adquiriente$Segundo_Nombre88Representante_Adquiriente$txtTexto").SetAttribute("value", sNombre);

                    // The document and address lookups below run only when the participant is
                    // linked to a client.
                    if (RegistroV["C_CLIENTE"].ToString() != "")
                    {
                        SQL = "SELECT * FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                        MiConexion3 = new SqlConnection(Program.Variables.WBaseMG);
                        Mycomando3 = new SqlCommand(SQL, MiConexion3);
                        Mycomando3.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                        RegistroV3 = null;

                        MiConexion3.Open();
                        RegistroV3 = Mycomando3.ExecuteReader();
                        if (RegistroV3.HasRows)
                        {
                            while (RegistroV3.Read())
                            {
                                string N = "";
                                for (int i = 0; i < RegistroV3["DESCRIPCION"].ToString().Length; i++)
                                {
                                    if (Varias.EsNumero(RegistroV3["DESCRIPCION"].ToString().Substring(i, 1)))
                                    {
                                        N = N + RegistroV3["DESCRIPCION"].ToString().Substring(i, 1);
                                    }
                                }
                                // As for the parties, flagged rows fill the document type and
                                // number and the other rows fill CUIT/CUIL. A later row overwrites
                                // an earlier one.
                                if (Convert.ToBoolean(RegistroV3["DOCUMENTO"].ToString()))
                                {
                                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Adquiriente$Tipo_Documento88Representante_Adquiriente$Lista").SetAttribute("value", RegistroV3["DESC_UIF"].ToString());
                                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Adquiriente$N94mero_Documento88Representante_Adquiriente$txtTexto").SetAttribute("value", N);
                                }
                                else
                                {
                                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Adquiriente$CUIT_CUIL88Representante_Adquiriente$txtTexto").SetAttribute("value", N);
                                }
                            }
                        }
                        MiConexion3.Close();

                        SQL = "SELECT CLIENTES_DIRECCION.*, PROVINCIAS.DESCRIPCION AS PROV FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                        MiConexion3 = new SqlConnection(Program.Variables.WBaseMG);
                        Mycomando3 = new SqlCommand(SQL, MiConexion3);
                        Mycomando3.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                        RegistroV3 = null;

                        MiConexion3.Open();
                        RegistroV3 = Mycomando3.ExecuteReader();
                        if (RegistroV3.HasRows)
                        {
                            RegistroV3.Read();
                            String Provincia = "CABA";
                            // "CABA" for province code "2", otherwise the title-cased province
                            // name.
                            if (RegistroV3["C_PROVINCIA"].ToString() != "2")
                                Provincia = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(RegistroV3["PROV"].ToString().Trim().ToLower());
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Adquiriente$Calle88Representante_Adquiriente$txtTexto").SetAttribute("value", RegistroV3["CALLE_N_DEP"].ToString());
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Adquiriente$Nro88Representante_Adquiriente$txtTexto").SetAttribute("value", RegistroV3["NUMERO"].ToString());
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Adquiriente$Localidad88Representante_Adquiriente$txtTexto").SetAttribute("value", RegistroV3["LOCALIDAD"].ToString());
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Adquiriente$Provincia88Representante_Adquiriente$Lista").SetAttribute("value", Provincia);
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Adquiriente$Pa92s88Representante_Adquiriente$Lista").SetAttribute("value", "Argentina");
                        }
                        MiConexion3.Close();
                    }
                }
                else
                {
                    // Seller-representative block, filled the same way with its own ids.
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Vendedor$Apellido88Representante_Vendedor$txtTexto").SetAttribute("value", vApellido);
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Vendedor$Segundo_Apellido88Representante_Vendedor$txtTexto").SetAttribute("value", sApellido);
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Vendedor$Nombre88Representante_Vendedor$txtTexto").SetAttribute("value", vNombre);
                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Vendedor$Segundo_Nombre88Representante_Vendedor$txtTexto").SetAttribute("value", sNombre);

                    if (RegistroV["C_CLIENTE"].ToString() != "")
                    {
                        SQL = "SELECT * FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                        MiConexion3 = new SqlConnection(Program.Variables.WBaseMG);
                        Mycomando3 = new SqlCommand(SQL, MiConexion3);
                        Mycomando3.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                        RegistroV3 = null;

                        MiConexion3.Open();
                        RegistroV3 = Mycomando3.ExecuteReader();
                        if (RegistroV3.HasRows)
                        {
                            while (RegistroV3.Read())
                            {
                                string N = "";
                                for (int i = 0; i < RegistroV3["DESCRIPCION"].ToString().Length; i++)
                                {
                                    if (Varias.EsNumero(RegistroV3["DESCRIPCION"].ToString().Substring(i, 1)))
                                    {
                                        N = N + RegistroV3["DESCRIPCION"].ToString().Substring(i, 1);
                                    }
                                }
                                if (Convert.ToBoolean(RegistroV3["DOCUMENTO"].ToString()))
                                {
                                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Vendedor$Tipo_Documento88Representante_Vendedor$Lista").SetAttribute("value", RegistroV3["DESC_UIF"].ToString());
                                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Vendedor$N94mero_Documento88Representante_Vendedor$txtTexto").SetAttribute("value", N);
                                }
                                else
                                {
                                    wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Vendedor$CUIT_CUIL88Representante_Vendedor$txtTexto").SetAttribute("value", N);
                                }
                            }
                        }
                        MiConexion3.Close();

                        SQL = "SELECT CLIENTES_DIRECCION.*, PROVINCIAS.DESCRIPCION AS PROV FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                        MiConexion3 = new SqlConnection(Program.Variables.WBaseMG);
                        Mycomando3 = new SqlCommand(SQL, MiConexion3);
                        Mycomando3.Parameters.AddWithValue("@C_CLIENTE", RegistroV["C_CLIENTE"].ToString());
                        RegistroV3 = null;

                        MiConexion3.Open();
                        RegistroV3 = Mycomando3.ExecuteReader();
                        if (RegistroV3.HasRows)
                        {
                            RegistroV3.Read();
                            String Provincia = "CABA";
                            if (RegistroV3["C_PROVINCIA"].ToString() != "2")
                                Provincia = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(RegistroV3["PROV"].ToString().Trim().ToLower());
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Vendedor$Calle88Representante_Vendedor$txtTexto").SetAttribute("value", RegistroV3["CALLE_N_DEP"].ToString());
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Vendedor$Nro88Representante_Vendedor$txtTexto").SetAttribute("value", RegistroV3["NUMERO"].ToString());
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Vendedor$Localidad88Representante_Vendedor$txtTexto").SetAttribute("value", RegistroV3["LOCALIDAD"].ToString());
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Vendedor$Provincia88Representante_Vendedor$Lista").SetAttribute("value", Provincia);
                            wB.Document.GetElementById("ctl00$Main$ControlesXML$Representante_Vendedor$Pa92s88Representante_Vendedor$Lista").SetAttribute("value", "Argentina");
                        }
                        MiConexion3.Close();
                    }
                }
            }
            // Closes the connection used for the UIF role query.
            MiConexion2.Close();
        }

        /// <summary>
        /// Opens the part-type window without blocking. This form stays usable and its grids are
        /// not reloaded when that window closes.
        /// </summary>
        private void T_Partes_Click(object sender, EventArgs e)
        {
            frmUIF_PARTES f = new frmUIF_PARTES();
            f.Show();
        }

        private void dtPartes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Handles clicks on the property grid by column. Column headers are hidden there, so
        /// clicks fall on data rows.
        /// </summary>
        private void dtCert_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            switch (dtCert.Columns[e.ColumnIndex].Name)
            {
                case "INMUEBLE":
                    // Opens the property editor modally for the clicked property. Its FormClosed
                    // handler reloads both grids afterwards.
                    frmInmBSAS fm = new frmInmBSAS(WC_Asunto, Convert.ToInt32(dtCert.CurrentRow.Cells["C_INMUEBLE"].Value.ToString()), "M");
                    fm.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
                    fm.ShowDialog();
                    break;
                case "SROUIF":
                    // The key comes from the clicked row (e.RowIndex) and must be stored before
                    // Completar_Inmueble runs, because that method reads WC_Inmueble.
                    WC_Inmueble = Convert.ToInt32(dtCert.Rows[e.RowIndex].Cells["C_INMUEBLE"].Value.ToString());
                    Completar_Inmueble();
                    break;
            }
        }

        /// <summary>
        /// Shared FormClosed handler for the parties editor and the property editor, so both
        /// refresh the grids when they close.
        /// </summary>
        private void frmInmueblesM_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cargo_Grillas();
        }

        private void wB_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            bool isBusy = true;
            if (isBusy)
            {
                if (wB.ReadyState == WebBrowserReadyState.Complete)
                    isBusy = false;
            }
        }

        /// <summary>
        /// Checking one radio button unchecks its sibling in the same panel, so both handlers can
        /// run for a single change. Control_Grilla gives the same result either way.
        /// </summary>
        private void RBInmueble_CheckedChanged(object sender, EventArgs e)
        {
            Control_Grilla();
        }

        private void RBPartes_CheckedChanged(object sender, EventArgs e)
        {
            Control_Grilla();
        }

        /// <summary>
        /// Both grids fill the same panel, so exactly one is shown, chosen only by
        /// RBInmueble.Checked. When RBInmueble is unchecked, the parties grid is shown.
        /// </summary>
        private void Control_Grilla()
        {
            if (RBInmueble.Checked)
            {
                dtCert.Visible = true;
                dtPartes.Visible = false;
            }
            else
            {
                dtPartes.Visible = true;
                dtCert.Visible = false;
            }
        }

        /// <summary>
        /// Hidden key column of dtCert, read back as an int when a row is clicked.
        /// </summary>
        private DataGridViewTextBoxColumn C_INMUEBLE;
        private DataGridViewTextBoxColumn INMUEBLE;
        /// <summary>
        /// Button column whose cells read "Cargar inmueble"; a click on it fills the property
        /// section of the page.
        /// </summary>
        private DataGridViewButtonColumn SROUIF;
        /// <summary>
        /// Hidden id column of dtPartes. It holds ID_PARTE for parties and C_PARTICIPANTE for
        /// representatives.
        /// </summary>
        private DataGridViewTextBoxColumn C_PARTE;
        private DataGridViewTextBoxColumn PARTE;
        /// <summary>
        /// Button column with the role label. Its text decides which fill method and page block are
        /// used.
        /// </summary>
        private DataGridViewButtonColumn T_PARTE;
        /// <summary>
        /// Hidden routing code: "1" for natural persons and representatives, "2" for legal persons.
        /// </summary>
        private DataGridViewTextBoxColumn CODIGO;
        /// <summary>
        /// Left, fixed-width panel holding the two radio buttons; the right panel holds both grids.
        /// </summary>
        private SplitContainer splitContainer1;
        /// <summary>
        /// Shows the parties grid. Completar_Inmueble checks it after a successful fill.
        /// </summary>
        private RadioButton RBPartes;
        /// <summary>
        /// Shows the properties grid. btnCompletar_Click checks it when the browser sequence
        /// starts.
        /// </summary>
        private RadioButton RBInmueble;

        /// <summary>
        /// Designer component container, disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard Windows Forms disposal. The container is released only when disposing is true,
        /// then the base form cleans up its controls.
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
        /// Builds the layout: a toolbar on top; below it a horizontal split with a 101-pixel strip
        /// holding the radio buttons and the two overlapping grids, and the browser filling the
        /// rest. It wires the toolbar, grid, radio, browser and Load events.
        /// browser_DocumentCompleted is not wired here; SuppressScriptErrorsOnly attaches it at run
        /// time.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSROUIF));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.Herramientas = new ToolStripDropDownButton();
            this.T_Partes = new ToolStripMenuItem();
            this.Salir = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.LPartes = new ToolStripLabel();
            this.ComboPartes = new ToolStripComboBox();
            this.btnCompletar = new ToolStripButton();
            this.Partes = new ToolStripButton();
            this.PartesJ = new ToolStripButton();
            this.dtPartes = new DataGridView();
            this.C_PARTE = new DataGridViewTextBoxColumn();
            this.PARTE = new DataGridViewTextBoxColumn();
            this.T_PARTE = new DataGridViewButtonColumn();
            this.CODIGO = new DataGridViewTextBoxColumn();
            this.dtCert = new DataGridView();
            this.C_INMUEBLE = new DataGridViewTextBoxColumn();
            this.INMUEBLE = new DataGridViewTextBoxColumn();
            this.SROUIF = new DataGridViewButtonColumn();
            this.wB = new WebBrowser();
            this.Panel = new SplitContainer();
            this.splitContainer1 = new SplitContainer();
            this.RBPartes = new RadioButton();
            this.RBInmueble = new RadioButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPartes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel)).BeginInit();
            this.Panel.Panel1.SuspendLayout();
            this.Panel.Panel2.SuspendLayout();
            this.Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.Herramientas,
            this.Salir,
            this.toolStripSeparator1,
            this.LPartes,
            this.ComboPartes,
            this.btnCompletar,
            this.Partes,
            this.PartesJ});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new Size(1276, 39);
            this.toolStrip1.TabIndex = 30;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Herramientas
            // 
            this.Herramientas.DropDownItems.AddRange(new ToolStripItem[] {
            this.T_Partes});
            this.Herramientas.Image = ((Image)(resources.GetObject("Herramientas.Image")));
            this.Herramientas.ImageScaling = ToolStripItemImageScaling.None;
            this.Herramientas.ImageTransparentColor = Color.Magenta;
            this.Herramientas.Name = "Herramientas";
            this.Herramientas.Size = new Size(123, 36);
            this.Herramientas.Text = "Herramientas";
            // 
            // T_Partes
            // 
            this.T_Partes.Name = "T_Partes";
            this.T_Partes.Size = new Size(149, 22);
            this.T_Partes.Text = "Tipos de Parte";
            this.T_Partes.Click += new EventHandler(this.T_Partes_Click);
            // 
            // Salir
            // 
            this.Salir.Image = ((Image)(resources.GetObject("Salir.Image")));
            this.Salir.ImageScaling = ToolStripItemImageScaling.None;
            this.Salir.ImageTransparentColor = Color.Magenta;
            this.Salir.Name = "Salir";
            this.Salir.Size = new Size(65, 36);
            this.Salir.Text = "&Salir";
            this.Salir.Click += new EventHandler(this.Salir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 39);
            // 
            // LPartes
            // 
            this.LPartes.Name = "LPartes";
            this.LPartes.Size = new Size(105, 36);
            this.LPartes.Text = "Tipo de Operación";
            this.LPartes.Visible = false;
            // 
            // ComboPartes
            // 
            this.ComboPartes.Name = "ComboPartes";
            this.ComboPartes.Size = new Size(500, 39);
            // 
            // btnCompletar
            // 
            this.btnCompletar.BackColor = Color.Red;
            this.btnCompletar.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnCompletar.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCompletar.ForeColor = Color.White;
            this.btnCompletar.Image = ((Image)(resources.GetObject("btnCompletar.Image")));
            this.btnCompletar.ImageTransparentColor = Color.Magenta;
            this.btnCompletar.Name = "btnCompletar";
            this.btnCompletar.Size = new Size(107, 36);
            this.btnCompletar.Text = "Ingresar SRO uif";
            this.btnCompletar.Click += new EventHandler(this.btnCompletar_Click);
            // 
            // Partes
            // 
            this.Partes.Name = "Partes";
            this.Partes.Size = new Size(23, 36);
            // 
            // PartesJ
            // 
            this.PartesJ.Name = "PartesJ";
            this.PartesJ.Size = new Size(23, 36);
            // 
            // dtPartes
            // 
            this.dtPartes.AllowUserToAddRows = false;
            this.dtPartes.AllowUserToDeleteRows = false;
            this.dtPartes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dtPartes.BackgroundColor = SystemColors.Control;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dtPartes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtPartes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtPartes.ColumnHeadersVisible = false;
            this.dtPartes.Columns.AddRange(new DataGridViewColumn[] {
            this.C_PARTE,
            this.PARTE,
            this.T_PARTE,
            this.CODIGO});
            this.dtPartes.Dock = DockStyle.Fill;
            this.dtPartes.Location = new Point(0, 0);
            this.dtPartes.Name = "dtPartes";
            this.dtPartes.ReadOnly = true;
            this.dtPartes.RowHeadersVisible = false;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dtPartes.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dtPartes.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dtPartes.Size = new Size(1123, 101);
            this.dtPartes.TabIndex = 56;
            this.dtPartes.CellClick += new DataGridViewCellEventHandler(this.dtPartes_CellClick);
            // 
            // C_PARTE
            // 
            this.C_PARTE.HeaderText = "C_PARTE";
            this.C_PARTE.Name = "C_PARTE";
            this.C_PARTE.ReadOnly = true;
            this.C_PARTE.Visible = false;
            // 
            // PARTE
            // 
            this.PARTE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PARTE.DefaultCellStyle = dataGridViewCellStyle3;
            this.PARTE.HeaderText = "Partes";
            this.PARTE.Name = "PARTE";
            this.PARTE.ReadOnly = true;
            this.PARTE.ToolTipText = "Ingreso a Partes";
            // 
            // T_PARTE
            // 
            this.T_PARTE.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.T_PARTE.DefaultCellStyle = dataGridViewCellStyle4;
            this.T_PARTE.HeaderText = "Tipo de parte";
            this.T_PARTE.Name = "T_PARTE";
            this.T_PARTE.ReadOnly = true;
            this.T_PARTE.Resizable = DataGridViewTriState.True;
            this.T_PARTE.SortMode = DataGridViewColumnSortMode.Automatic;
            this.T_PARTE.Width = 300;
            // 
            // CODIGO
            // 
            this.CODIGO.HeaderText = "CODIGO";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.ReadOnly = true;
            this.CODIGO.Visible = false;
            // 
            // dtCert
            // 
            this.dtCert.AllowUserToAddRows = false;
            this.dtCert.AllowUserToDeleteRows = false;
            this.dtCert.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dtCert.BackgroundColor = SystemColors.Control;
            this.dtCert.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtCert.ColumnHeadersVisible = false;
            this.dtCert.Columns.AddRange(new DataGridViewColumn[] {
            this.C_INMUEBLE,
            this.INMUEBLE,
            this.SROUIF});
            this.dtCert.Dock = DockStyle.Fill;
            this.dtCert.Location = new Point(0, 0);
            this.dtCert.Name = "dtCert";
            this.dtCert.ReadOnly = true;
            this.dtCert.RowHeadersVisible = false;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dtCert.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dtCert.Size = new Size(1123, 101);
            this.dtCert.TabIndex = 55;
            this.dtCert.Visible = false;
            this.dtCert.CellClick += new DataGridViewCellEventHandler(this.dtCert_CellClick);
            // 
            // C_INMUEBLE
            // 
            this.C_INMUEBLE.HeaderText = "C_INMUEBLE";
            this.C_INMUEBLE.Name = "C_INMUEBLE";
            this.C_INMUEBLE.ReadOnly = true;
            this.C_INMUEBLE.Visible = false;
            // 
            // INMUEBLE
            // 
            this.INMUEBLE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.INMUEBLE.DefaultCellStyle = dataGridViewCellStyle6;
            this.INMUEBLE.HeaderText = "Inmueble";
            this.INMUEBLE.Name = "INMUEBLE";
            this.INMUEBLE.ReadOnly = true;
            this.INMUEBLE.ToolTipText = "Ingreso a Inmueble";
            // 
            // SROUIF
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = Color.White;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = Color.Red;
            dataGridViewCellStyle7.SelectionBackColor = Color.White;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.SROUIF.DefaultCellStyle = dataGridViewCellStyle7;
            this.SROUIF.HeaderText = "";
            this.SROUIF.Name = "SROUIF";
            this.SROUIF.ReadOnly = true;
            this.SROUIF.Width = 300;
            // 
            // wB
            // 
            this.wB.Dock = DockStyle.Fill;
            this.wB.Location = new Point(0, 0);
            this.wB.MinimumSize = new Size(20, 20);
            this.wB.Name = "wB";
            this.wB.Size = new Size(1276, 455);
            this.wB.TabIndex = 2;
            this.wB.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wB_DocumentCompleted);
            // 
            // Panel
            // 
            this.Panel.Dock = DockStyle.Fill;
            this.Panel.Location = new Point(0, 39);
            this.Panel.Name = "Panel";
            this.Panel.Orientation = Orientation.Horizontal;
            this.Panel.Panel1.Controls.Add(this.splitContainer1);
            this.Panel.Panel2.Controls.Add(this.wB);
            this.Panel.Size = new Size(1276, 560);
            this.Panel.SplitterDistance = 101;
            this.Panel.TabIndex = 33;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.RBPartes);
            this.splitContainer1.Panel1.Controls.Add(this.RBInmueble);
            this.splitContainer1.Panel2.Controls.Add(this.dtPartes);
            this.splitContainer1.Panel2.Controls.Add(this.dtCert);
            this.splitContainer1.Size = new Size(1276, 101);
            this.splitContainer1.SplitterDistance = 149;
            this.splitContainer1.TabIndex = 57;
            // 
            // RBPartes
            // 
            this.RBPartes.AutoSize = true;
            this.RBPartes.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RBPartes.Location = new Point(28, 59);
            this.RBPartes.Name = "RBPartes";
            this.RBPartes.Size = new Size(73, 24);
            this.RBPartes.TabIndex = 58;
            this.RBPartes.TabStop = true;
            this.RBPartes.Text = "Partes";
            this.RBPartes.UseVisualStyleBackColor = true;
            this.RBPartes.CheckedChanged += new EventHandler(this.RBPartes_CheckedChanged);
            // 
            // RBInmueble
            // 
            this.RBInmueble.AutoSize = true;
            this.RBInmueble.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RBInmueble.Location = new Point(28, 21);
            this.RBInmueble.Name = "RBInmueble";
            this.RBInmueble.Size = new Size(101, 24);
            this.RBInmueble.TabIndex = 57;
            this.RBInmueble.TabStop = true;
            this.RBInmueble.Text = "Inmuebles";
            this.RBInmueble.UseVisualStyleBackColor = true;
            this.RBInmueble.CheckedChanged += new EventHandler(this.RBInmueble_CheckedChanged);
            // 
            // frmSROUIF
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1276, 599);
            this.Controls.Add(this.Panel);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmSROUIF";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Unidad de Información Financiera";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmSROUIF_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtPartes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCert)).EndInit();
            this.Panel.Panel1.ResumeLayout(false);
            this.Panel.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Panel)).EndInit();
            this.Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
