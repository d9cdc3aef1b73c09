/*
 * Shows the property record of one case (asunto) in a grid and, on request, drives a Chrome
 * browser through Selenium to log in to the ARBA site and fill its cadastral certificate request
 * form. On Load, Cargo_Inumuebles reads the case's property from SQL Server, turns its codes into
 * the texts the web form offers, stores one row in the in-memory table DataTValor and binds it to
 * dgEsc. Clicking the row's "Catastro" button runs Ingreso_WEB, which reads the notary's stored
 * credentials and the case's first party, then copies party data and the current grid row into the
 * web form. The "Inmueble" button opens the property editor instead. The Chrome driver is kept in
 * a field so that closing the form can shut the browser down.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using VelsaRa.CapaDatos;
using VelsaRa.Clases;

using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;

namespace VelsaRa.CapaGestion
{
    public partial class frmARBACatastro : Form
    {
        // Selenium
        ChromeDriver driver;

        /// <summary>
        /// Container for DataTValor; Load adds the table to it, and only DataTValor itself is bound
        /// to the grid.
        /// </summary>
        DataSet DataSetValor = new DataSet();
        DataTable DataTValor = new DataTable();

        /// <summary>
        /// Case key given to the constructor; it filters the property query, the credentials query
        /// and the party query.
        /// </summary>
        int WC_Asunto = 0;

        /// <summary>
        /// Digit part produced by SeparoCampos; callers copy it right after each call because the
        /// next call overwrites it.
        /// </summary>
        string valorN = "";
        /// <summary>
        /// Letter part produced by SeparoCampos and digit-only text produced by SacoGuiones; both
        /// methods share it, so it must be read before either is called again.
        /// </summary>
        string valorL = "";

        /// <summary>
        /// Only stores the case key; no data is read until the Load event runs Cargo_Inumuebles.
        /// </summary>
        public frmARBACatastro(int C_Asunto)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
        }

        /// <summary>
        /// Builds the 28-column schema and then fills it; the column order must match the value
        /// order of Rows.Add in Cargo_Inumuebles and the positional headers set there.
        /// </summary>
        private void frmARBACatastro_Load(object sender, EventArgs e)
        {
            DataSetValor.Tables.Add(DataTValor);
            DataTValor.Columns.Add("CIRCUNSCRIPCION", typeof(string));
            DataTValor.Columns.Add("SECCION", typeof(string));
            DataTValor.Columns.Add("CHACRAN", typeof(string));
            DataTValor.Columns.Add("CHACRAL", typeof(string));
            DataTValor.Columns.Add("QUINTAN", typeof(string));
            DataTValor.Columns.Add("QUINTAL", typeof(string));
            DataTValor.Columns.Add("FRACCIONN", typeof(string));
            DataTValor.Columns.Add("FRACCIONL", typeof(string));
            DataTValor.Columns.Add("MANZANAN", typeof(string));
            DataTValor.Columns.Add("MANZANAL", typeof(string));
            DataTValor.Columns.Add("PARCELAN", typeof(string));
            DataTValor.Columns.Add("PARCELAL", typeof(string));
            DataTValor.Columns.Add("SUBPARCELA", typeof(string));
            DataTValor.Columns.Add("UNIDADFUNCIONAL", typeof(string));
            DataTValor.Columns.Add("ESTADOARBA", typeof(string));
            DataTValor.Columns.Add("SEGUN", typeof(string));
            DataTValor.Columns.Add("TEXTOTITULO", typeof(string));
            DataTValor.Columns.Add("MEDLIN", typeof(string));
            DataTValor.Columns.Add("SUPERFICIE", typeof(decimal));
            DataTValor.Columns.Add("TIPOIO", typeof(string));
            DataTValor.Columns.Add("PARTIDOIO", typeof(string));
            DataTValor.Columns.Add("NUMEROIO", typeof(string));
            DataTValor.Columns.Add("ANIOIO", typeof(string));
            DataTValor.Columns.Add("FOLIOIO", typeof(string));
            DataTValor.Columns.Add("DESTINO", typeof(string));
            DataTValor.Columns.Add("C_PARTIDO", typeof(string));
            DataTValor.Columns.Add("C_PARTIDA", typeof(string));
            DataTValor.Columns.Add("C_INMUEBLE", typeof(string));
            // Runs only after the schema exists, because Rows.Add maps its values to columns by
            // position.
            Cargo_Inumuebles();
        }

        /// <summary>
        /// Reads the case's property, converts raw codes into display texts, adds one row to
        /// DataTValor and shows the grid. Only the first row returned by the joined query is used,
        /// so a property with several joined unit rows still yields a single grid row. When the
        /// case has no property the grid stays hidden, as the designer leaves it, and only the
        /// toolbar shows.
        /// </summary>
        void Cargo_Inumuebles()
        {
            // The LEFT JOINs keep the property even without unit or partida rows; only the partida
            // row with C_PARTIDA = 1 is joined, and its description comes back as PARTIDA.
            string strSelect = "SELECT INMPBA.*,INMPBA_UF_UC.*, INMPBA.SUPERFICIE AS SUPERFICIE_TOTAL, INMPBA_PARTIDAS.DESCRIPCION AS PARTIDA from INMPBA LEFT JOIN INMPBA_UF_UC ON INMPBA.C_INMUEBLE=INMPBA_UF_UC.C_INMUEBLE " +
                              " LEFT JOIN INMPBA_PARTIDAS ON INMPBA.C_INMUEBLE=INMPBA_PARTIDAS.C_INMUEBLE AND INMPBA_PARTIDAS.C_PARTIDA = 1 "+
                              "WHERE C_ASUNTO = @C_ASUNTO";
            SqlConnection SqlCnn1 = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand objCmd = new SqlCommand(strSelect, SqlCnn1);
            objCmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            SqlDataReader objDR = null;
            SqlCnn1.Open();
            objDR = objCmd.ExecuteReader();
            // HasRows guards the single Read; everything down to showing the grid happens only
            // when the case has a property.
            if (objDR.HasRows)
            {
                objDR.Read();
                string WCHACRAAN;
                string WCHACRAAL;

                // Each nomenclature value mixes a number and letters; characters Varias.EsEntero
                // accepts go to valorN and the rest, through Varias.Letras, to valorL, and the
                // pair is copied at once before the next split overwrites it.
                SeparoCampos(objDR["CHACRA"].ToString().Trim());
                WCHACRAAN = valorN;
                WCHACRAAL = valorL;

                string WQUINTAAN;
                string WQUINTAAL;

                SeparoCampos(objDR["QUINTA"].ToString().Trim());
                WQUINTAAN = valorN;
                WQUINTAAL = valorL;

                string WFRACCAN;
                string WFRACCAL;

                SeparoCampos(objDR["FRACC"].ToString().Trim());
                WFRACCAN = valorN;
                WFRACCAL = valorL;

                string WMANAN;
                string WMANAAL;

                SeparoCampos(objDR["CMANZ"].ToString().Trim());
                WMANAN = valorN;
                WMANAAL = valorL;

                string WPARCAAN;
                string WPARCAAL;

                SeparoCampos(objDR["CPARC"].ToString().Trim());
                WPARCAAN = valorN;
                WPARCAAL = valorL;


                string westado = "";
                string westadoarba = "";
                if (objDR["C_ESTADO_ARBA"].ToString() != null && objDR["C_ESTADO_ARBA"].ToString() != "")
                {

                    strSelect = "SELECT * from T_ESTADOS_ARBA " +
                    " WHERE C_ESTADO_ARBA = @C_ESTADO_ARBA";
                    // A second connection is needed because objDR still holds an open reader on
                    // SqlCnn1, and a SqlConnection carries only one open reader unless multiple
                    // active result sets are enabled.
                    SqlConnection SqlCnn2 = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand objCmd2 = new SqlCommand(strSelect, SqlCnn2);
                    objCmd2.Parameters.AddWithValue("@C_ESTADO_ARBA", objDR["C_ESTADO_ARBA"]);
                    SqlDataReader objDR2 = null;
                    SqlCnn2.Open();
                    objDR2 = objCmd2.ExecuteReader();
                    if (objDR2.HasRows)
                    {
                        objDR2.Read();
                        // Codes 1 to 5 map to the texts later chosen by SelectByText in the web
                        // form's state list; any other code leaves the text empty.
                        switch (objDR2["C_ESTADO_ARBA"].ToString().Trim())
                        {
                            case "1":
                                westadoarba = "CONSTRUIDA";
                                break;
                            case "2":
                                westadoarba = "BALDÍA";
                                break;
                            case "3":
                                westadoarba = "EN CONSTRUCCION";
                                break;
                            case "4":
                                westadoarba = "CONSTRUIDA Y EN CONSTRUCCION";
                                break;
                            case "5":
                                westadoarba = "A CONSTRUIR";
                                break;
                        }
                    }
                    SqlCnn2.Close();
                }

                // tipo de inmueble
                if (objDR["C_T_INMUEBLE"].ToString().Trim() == "2")
                {
                    // Only property type "2" gets a unit label: a C_UF_UC above 2 gives "Unidad
                    // Funcional", 2 or less "Unidad Complementaria"; other types leave it empty,
                    // which Ingreso_WEB handles like a complementary unit when it picks the radio
                    // button.
                    if (Convert.ToInt32(objDR["C_UF_UC"]) > 2)
                        westado = "Unidad Funcional";   // Unidad funcional
                    else
                        westado = "Unidad Complementaria";   // Unidad complementaria
                }

                string wsegun;
                wsegun = "";
                // Only code "1" gives "Según Título"; any other value, empty included, gives
                // "Según Plano", and Ingreso_WEB picks its radio button from this exact text.
                if (objDR["C_SEGUN"].ToString().Trim() == "1")
                    wsegun = "Según Título";
                else
                    wsegun = "Según Plano";

                string wtextotitulo;
                wtextotitulo = "";
                // Builds the title text from the non-empty parts, each with a leading space; for
                // example SERIE "B" and LOTE "7" with no MANZANA give " Serie B Lote 7".
                if (objDR["SERIE"].ToString().Trim() != "")
                    wtextotitulo = " Serie " + objDR["SERIE"].ToString().Trim();

                if (objDR["MANZANA"].ToString().Trim() != "")
                    wtextotitulo = wtextotitulo + " Manzana " + objDR["MANZANA"].ToString().Trim();

                if (objDR["LOTE"].ToString().Trim() != "")
                    wtextotitulo = wtextotitulo + " Lote " + objDR["LOTE"].ToString().Trim();

               

                // Inscripcion
                string wtipoB;
                string wpartido;
                string wnumeroIO;
                string wfolio;
                string wanio;
                wtipoB = "";
                wpartido = "";
                wnumeroIO = "";
                wfolio = "";
                wanio = "";

                // The registration code decides which of type, district, number, year and folio
                // get values; codes 3 and 4 set only the type, and any other code leaves all five
                // empty.
                switch (objDR["C_INSCRIPCION"].ToString().Trim())
                {
                    case "1":   // Matricula
                        wtipoB = "Matrícula";
                        // The district code is zero-padded to three characters, so "7" becomes
                        // "007".
                        wpartido = objDR["CODIGO"].ToString().Trim().PadLeft(3, '0');
                        wnumeroIO = objDR["INSCRIPCION"].ToString().Trim();
                        break;
                    case "2":   // Folio
                        wtipoB = "Folio";
                        wpartido = objDR["CODIGO"].ToString().Trim().PadLeft(3, '0');
                        int WPoslinea;
                        // For a folio registration INSCRIPCION holds folio and year separated by
                        // "/"; with no slash, or a slash in first position, folio and year stay
                        // empty.
                        WPoslinea = objDR["INSCRIPCION"].ToString().Trim().IndexOf("/", 0);
                        if (WPoslinea > 0)
                        {
                            wfolio = objDR["INSCRIPCION"].ToString().Trim().Substring(0, WPoslinea);
                            // The test measures the slash plus all year digits but the last, so a
                            // two-digit year gives length 2 and gets 1900 added while longer years
                            // are kept: "123/85" gives folio "123" and year "1985", and "123/1985"
                            // gives "123" and "1985".
                            if (objDR["INSCRIPCION"].ToString().Trim().Substring(WPoslinea, objDR["INSCRIPCION"].ToString().Trim().Length - WPoslinea - 1).Length > 2)
                                wanio = objDR["INSCRIPCION"].ToString().Trim().Substring(WPoslinea + 1, objDR["INSCRIPCION"].ToString().Trim().Length - WPoslinea - 1);
                            else
                                wanio = Convert.ToString(Convert.ToInt64(objDR["INSCRIPCION"].ToString().Trim().Substring(WPoslinea + 1, objDR["INSCRIPCION"].ToString().Trim().Length - WPoslinea - 1)) + 1900);
                        }
                        break;
                    case "3":   // Legajo 
                        wtipoB = "Legajo PH";
                        break;
                    case "4":
                        wtipoB = "DH";
                        break;
                }

                // Values follow the column order built in Load; SUPERFICIE is parsed with the
                // current culture, DESTINO is always "VIVIENDA", and partido and partida are
                // padded to 3 and 6 digits, so a partida "1234" becomes "001234".
                DataTValor.Rows.Add(objDR["CCIRC"].ToString(), objDR["CSECC"].ToString().Trim(), WCHACRAAN, WCHACRAAL, WQUINTAAN, WQUINTAAL,
                                    WFRACCAN, WFRACCAL, WMANAN, WMANAAL, WPARCAAN, WPARCAAL,
                                    objDR["SUBPARCELA"].ToString().Trim(), westado, westadoarba, wsegun, wtextotitulo, objDR["MEDLIN"].ToString().Trim(),
                                    Convert.ToDecimal(objDR["SUPERFICIE"].ToString()),
                                    wtipoB, wpartido, wnumeroIO, wanio, wfolio,
                                    "VIVIENDA", objDR["CODIGO"].ToString().Trim().PadLeft(3,'0'), objDR["PARTIDA"].ToString().Trim().PadLeft(6,'0'), objDR["C_INMUEBLE"].ToString().Trim());
                // Muestro
                dgEsc.DataSource = DataTValor;
                // Every grid column, the two designer button columns included, is made read-only
                // and sized to its content.
                dgEsc.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
                for (int i = 0; i < dgEsc.Columns.Count; i++)
                {
                    dgEsc.Columns[i].ReadOnly = true;
                    dgEsc.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                }
                // Auto-sizing is switched off first so the fixed 500-pixel width of the boundaries
                // text is not recalculated from its content.
                dgEsc.Columns["MEDLIN"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgEsc.Columns["MEDLIN"].Width = 500;

                dgEsc.Columns["MEDLIN"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // The code columns stay in the table because Ingreso_WEB and the Inmueble button
                // read them, but they are hidden from the user.
                dgEsc.Columns["C_PARTIDO"].Visible = false;
                dgEsc.Columns["C_PARTIDA"].Visible = false;
                dgEsc.Columns["C_INMUEBLE"].Visible = false;


                //Desino el Encabezado
                dgEsc.Columns[0].HeaderCell.Value = "";
                // Headers are set by position: the designer button columns take indexes 0 and 1,
                // so table column k appears at grid index k + 2, e.g. 2 is CIRCUNSCRIPCION and 26
                // is DESTINO; adding or reordering table columns shifts every one of these labels.
                dgEsc.Columns[1].HeaderCell.Value = "";
                dgEsc.Columns[2].HeaderCell.Value = "Circ.";
                dgEsc.Columns[3].HeaderCell.Value = "Sec.";
                dgEsc.Columns[4].HeaderCell.Value = "Ch.N°";
                dgEsc.Columns[5].HeaderCell.Value = "Ch.L";
                dgEsc.Columns[6].HeaderCell.Value = "Q.N°";
                dgEsc.Columns[7].HeaderCell.Value = "Q.L";
                dgEsc.Columns[8].HeaderCell.Value = "F.N°";
                dgEsc.Columns[9].HeaderCell.Value = "F.L";
                dgEsc.Columns[10].HeaderCell.Value = "M.N°";
                dgEsc.Columns[11].HeaderCell.Value = "M.L";
                dgEsc.Columns[12].HeaderCell.Value = "P.N°";
                dgEsc.Columns[13].HeaderCell.Value = "P.L";
                dgEsc.Columns[14].HeaderCell.Value = "SP";
                dgEsc.Columns[15].HeaderCell.Value = "UF/COMP";
                dgEsc.Columns[16].HeaderCell.Value = "Estado";
                dgEsc.Columns[17].HeaderCell.Value = "Segun";
                dgEsc.Columns[18].HeaderCell.Value = "Texto";
                dgEsc.Columns[19].HeaderCell.Value = "Medidas y linderos";
                dgEsc.Columns[20].HeaderCell.Value = "Superficie";
                dgEsc.Columns[21].HeaderCell.Value = "Tipo";
                dgEsc.Columns[22].HeaderCell.Value = "Partida";
                
                dgEsc.Columns[23].HeaderCell.Value = "N°";
                dgEsc.Columns[24].HeaderCell.Value = "Año";
                dgEsc.Columns[25].HeaderCell.Value = "Folio";
                dgEsc.Columns[26].HeaderCell.Value = "Destino";

                // MUESTRO DGV
                dgEsc.Visible = true;
            }
            // Sets the button captions that dgEsc_CellClick dispatches on; when the case has no
            // property the grid has no rows and nothing is set.
            foreach (DataGridViewRow row in dgEsc.Rows)
            {
                row.Cells[0].Value = "Catastro";
                row.Cells[1].Value = "Inmueble";
            }

        }

        /// <summary>
        /// Tests each single character with Varias.EsEntero, appending accepted ones to valorN and
        /// passing the rest through Varias.Letras into valorL; both fields are reset first, so an
        /// empty input leaves two empty strings.
        /// </summary>
        void SeparoCampos(string Wvalor)
        {
            valorN = "";
            valorL = "";
            for (int i = 0; i < Wvalor.Length; i++)
            {
                if (VelsaRa.Clases.Varias.EsEntero(Wvalor.Substring(i, 1)))
                    valorN = valorN + Wvalor.Substring(i, 1);
                else
                    valorL = valorL + VelsaRa.Clases.Varias.Letras(Wvalor.Substring(i, 1));
            }
        }

        /// <summary>
        /// Keeps only the characters Varias.EsEntero accepts, in valorL, so separators are stripped
        /// from document numbers before they are split into web form fields; valorN is left
        /// untouched.
        /// </summary>
        void SacoGuiones(string Wvalor)
        {
            valorL = "";
            for (int i = 0; i < Wvalor.Length; i++)
            {
                if (VelsaRa.Clases.Varias.EsEntero(Wvalor.Substring(i, 1)))
                    valorL = valorL + Wvalor.Substring(i, 1);
            }
        }
        /// <summary>
        /// Closing raises FormClosed, which shuts down any browser this form started.
        /// </summary>
        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles clicks on the two button columns of the property grid.
        /// </summary>
        private void dgEsc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row or the row header column carry a negative index and
            // are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // Dispatch goes by the cell's displayed text, so only the captions set in
            // Cargo_Inumuebles start an action and clicks on data cells fall through.
            switch (dgEsc.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString())
            {
                case "Catastro":
                    // Ingreso_WEB reads dgEsc.CurrentRow, which the click has just moved to the
                    // clicked row.
                    Ingreso_WEB();
                    break;
                case "Inmueble":
                    // Opens the property editor modally for this case and the row's hidden
                    // C_INMUEBLE; the grid is not reloaded after the editor closes.
                    frmInmBSAS frm = new frmInmBSAS(Convert.ToInt32(WC_Asunto), Convert.ToInt32(dgEsc.Rows[e.RowIndex].Cells["C_INMUEBLE"].Value.ToString()),
                                                                            "M");
                    frm.ShowDialog();
                    break;

            }
        }

        /// <summary>
        /// Starts a new Chrome session, logs in with the credentials stored for the case's notary,
        /// walks the site's menus to the certificate request and fills it from the case's first
        /// party and the current grid row. Any exception inside the inner try closes the browser
        /// window; failures before it, such as starting the driver or reading credentials, are
        /// swallowed by the outer catch without a message. The form is left filled in the browser,
        /// with no final submit.
        /// </summary>
        void Ingreso_WEB()
        {
            // Selenium
            var chromeService = ChromeDriverService.CreateDefaultService();
            // Hides the console window that the chromedriver process would otherwise open beside
            // the browser.
            chromeService.HideCommandPromptWindow = true; // this is the magic



            var options = new ChromeOptions();
            try
            {
                // The driver goes into the field so frmARBACatastro_FormClosed can close it; each
                // click starts a new session and replaces the stored reference.
                driver = new ChromeDriver(chromeService, options);

                 // Launch Chrome and redirect to the ARBA page.
                driver.Navigate().GoToUrl("https://sso.arba.gov.ar/Login/login?service=http%3A%2F%2Fwww2.arba.gov.ar%2FSIESBA");

                string Wclave = "";
                string Wusuario = "";
                string strSelect;

                // Credentials come from the notary assigned to the case, through the web-key row
                // tagged 'ARBA'.
                strSelect = "SELECT USUARIO, CLAVE from NOTARIOS_CLAVES_WEB, ASUNTOS WHERE NOTARIOS_CLAVES_WEB.C_NOTARIO = ASUNTOS.C_NOTARIO AND C_CLAVE_WEB = 'ARBA' AND C_ASUNTO = " + WC_Asunto;
                SqlConnection SqlCnn1 = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand objCmd = new SqlCommand(strSelect, SqlCnn1);
                SqlDataReader objDR = null;
                SqlCnn1.Open();
                objDR = objCmd.ExecuteReader();
                if (objDR.HasRows)
                {
                    objDR.Read();
                    Wusuario = objDR["USUARIO"].ToString();
                    Wclave = objDR["CLAVE"].ToString();
                }
                else
                {
                    // Without stored credentials the user is warned, but the flow continues and
                    // types an empty user and password.
                    MessageBox.Show("Debe ingresar al notario e ingresar la clave del mismo");
                }
                // Closing the connection also ends objDR, leaving SqlCnn1 free to be reopened for
                // the party query below.
                SqlCnn1.Close();
                try
                {
                    //Identificacion
                    driver.Manage().Window.Maximize();

                    // From here each FindElement polls up to ten minutes for its element before
                    // throwing, so a missing element stalls that long before the catch closes the
                    // browser.
                    driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromMinutes(10);
                    IWebElement txtUsu = driver.FindElementById("USER");
                    IWebElement txtContraseña = driver.FindElementById("password");
                    // Credentials are typed as read from the database, empty when none were found.
                    txtUsu.SendKeys(Wusuario);
                    txtContraseña.SendKeys(Wclave);

                    // The login button, then the fourth main menu entry and its submenu link, lead
                    // into the cadastral section.
                    IWebElement lnkContinuarCatastro = driver.FindElementByXPath("//*[@id='frmDatos']/fieldset[2]/input");
                    lnkContinuarCatastro.Click();

                    lnkContinuarCatastro = driver.FindElementByCssSelector("#cmenu > li:nth-child(4) > a");
                    lnkContinuarCatastro.Click();

                    lnkContinuarCatastro = driver.FindElementByXPath("//*[@id='cmenu']/li[4]/ul/li/a");
                    lnkContinuarCatastro.Click();

                    try
                    {
                        // An intermediate button that may not appear; when it is absent the search
                        // waits out the implicit wait and the empty catch lets the flow go on.
                        lnkContinuarCatastro = driver.FindElementByXPath("/html/body/table[1]/tbody/tr[2]/td/form/table/tbody/tr[2]/td[2]/table/tbody/tr[9]/td/input");
                        lnkContinuarCatastro.Click();
                    }
                    catch { }

                    // Goes straight to the request form's start page once the logged-in session
                    // exists.
                    driver.Navigate().GoToUrl("http://www2.arba.gov.ar/DSISIC/ingresarCCPorWeb.do?metodo=inicializarTramiteCCPorWeb");


                    // The first link of the start page opens the request form that the rest of
                    // this method fills.
                    lnkContinuarCatastro = driver.FindElementByXPath("//*[@id='form1']/table/tbody/tr/td/table[1]/tbody/tr[2]/td/a[1]/u");
                    lnkContinuarCatastro.Click();

                    // info cliente tramite
                    strSelect = "SELECT *, PARTES.PERSONA_FISICA AS PERSONA_F from PARTES LEFT JOIN CLIENTES " +
                          "ON PARTES.C_CLIENTE=CLIENTES.C_CLIENTE " +
                          " LEFT JOIN CLIENTES_sociedad " +
                          "ON PARTES.C_CLIENTE=CLIENTES_sociedad.C_CLIENTE " +
                          " WHERE c_parte=1 and C_ASUNTO= @C_ASUNTO";
                    // Reads party 1 of the case with its client and company data, reusing SqlCnn1
                    // closed above; the LEFT JOINs keep the party when either record is missing.
                    objCmd = new SqlCommand(strSelect, SqlCnn1);
                    objCmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                    objDR = null;
                    SqlCnn1.Open();
                    objDR = objCmd.ExecuteReader();
                    if (objDR.HasRows)
                    {
                        objDR.Read();

                        // The bit column's ToString is "True" for a natural person; any other
                        // value, null included, takes the company branch.
                        if (objDR["PERSONA_F"].ToString() == "True")
                        {
                            // Index 0 of the contributor type list is chosen for a person, index 1
                            // for a company.
                            SelectElement selectElementP1F = new SelectElement(driver.FindElement(By.Name("comboContRegisFisico")));
                            selectElementP1F.SelectByIndex(0);
                            IWebElement txtCampo = driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosFisico.nombre"));
                            txtCampo.SendKeys(objDR["NOMBRES"].ToString());

                            txtCampo = driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosFisico.apellido"));
                            txtCampo.SendKeys(objDR["APELLIDO"].ToString());

                            // Documento de identidad
                            if (objDR["C_CLIENTE"].ToString().Trim() != "0" && objDR["C_CLIENTE"] != null)
                            {
                                // Only tax-identity documents (codes 80, 86, 87) are read here;
                                // identity documents follow in a second query.
                                strSelect = "SELECT * from CLIENTES_DOCUMENTOS " +
                                            " WHERE C_CLIENTE= @C_CLIENTE AND (C_DOCUMENTO=80 OR C_DOCUMENTO=86 OR C_DOCUMENTO=87)";
                                // Separate connection because objDR is still open on SqlCnn1.
                                SqlConnection SqlCnn11 = new SqlConnection(Program.Variables.WBaseMG);
                                SqlCommand objCmd1 = new SqlCommand(strSelect, SqlCnn11);
                                objCmd1.Parameters.AddWithValue("@C_CLIENTE", objDR["C_CLIENTE"]);
                                SqlDataReader objDR1 = null;
                                SqlCnn11.Open();
                                objDR1 = objCmd1.ExecuteReader();
                                string WocI;
                                // Starts as "1", but the query's code filter means one of the
                                // three cases always replaces it before use.
                                WocI = "1";
                                if (objDR1.HasRows)
                                {
                                    // Runs once per matching document, so each row reselects the
                                    // type and types its digits again into the same fields.
                                    while (objDR1.Read())
                                    {
                                        switch (objDR1["C_DOCUMENTO"].ToString())
                                        {
                                            case "80":      // CUIT
                                                WocI = "CUIT";
                                                break;
                                            case "86":
                                                WocI = "CUIL";
                                                break;
                                            case "87":
                                                WocI = "CDI";
                                                break;
                                        }
                                        // The option text must exist in the page's list;
                                        // SelectByText throws otherwise and the catch closes the
                                        // browser.
                                        SelectElement cd = new SelectElement(driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosFisico.tipoCuit")));
                                        cd.SelectByText(WocI);

                                        if (objDR1["DESCRIPCION"].ToString().Trim() != "")
                                        {
                                            SacoGuiones(objDR1["DESCRIPCION"].ToString().Trim());
                                            // An 11-digit tax number is split into prefix, body
                                            // and check digit, e.g. "20123456789" types "20",
                                            // "12345678" and "9"; shorter strings fill only the
                                            // parts their length reaches.
                                            if (valorL.Length >= 2)
                                            {
                                                txtCampo = driver.FindElement(By.Name("textCuitContribuyenteRegistrado.prefijoCUIT"));
                                                txtCampo.SendKeys(valorL.Substring(0, 2));
                                            }
                                            if (valorL.Length >= 10)
                                            {
                                                txtCampo = driver.FindElement(By.Name("textCuitContribuyenteRegistrado.nroCUIT"));
                                                txtCampo.SendKeys(valorL.Substring(2, 8));
                                            }
                                            if (valorL.Length >= 11)
                                            {
                                                txtCampo = driver.FindElement(By.Name("textCuitContribuyenteRegistrado.digitoCUIT"));
                                                txtCampo.SendKeys(valorL.Substring(10, 1));
                                            }
                                        }
                                    }
                                }
                                SqlCnn11.Close();
                                // Identity documents (codes 89, 90, 94, 95, 96) pick the document
                                // type text and type the digit-only number.
                                strSelect = "SELECT * from CLIENTES_DOCUMENTOS " +
                                            " WHERE C_CLIENTE= @C_CLIENTE AND (C_DOCUMENTO=89 OR C_DOCUMENTO=90 OR C_DOCUMENTO=94 OR C_DOCUMENTO=95 OR C_DOCUMENTO=96)";
                                SqlCnn11 = new SqlConnection(Program.Variables.WBaseMG);
                                objCmd1 = new SqlCommand(strSelect, SqlCnn11);
                                objCmd1.Parameters.AddWithValue("@C_CLIENTE", objDR["C_CLIENTE"]);
                                objDR1 = null;
                                SqlCnn11.Open();
                                objDR1 = objCmd1.ExecuteReader();
                                // Reset for the second query; as above, its code filter means a
                                // case always replaces it.
                                WocI = "1";
                                if (objDR1.HasRows)
                                {
                                    while (objDR1.Read())
                                    {
                                        switch (objDR1["C_DOCUMENTO"].ToString())
                                        {
                                            case "89":      // LE
                                                WocI = "LE";
                                                break;
                                            case "90":      // LC
                                                WocI = "LC";
                                                break;
                                            case "94":
                                                WocI = "PAS";
                                                break;
                                            case "95":
                                                WocI = "CI";
                                                break;
                                            case "96":
                                                WocI = "DNI";
                                                break;
                                        }
                                        SelectElement cd = new SelectElement(driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosFisico.tipoDocumento")));
                                        cd.SelectByText(WocI);

                                        if (objDR1["DESCRIPCION"].ToString().Trim() != "")
                                        {
                                            SacoGuiones(objDR1["DESCRIPCION"].ToString().Trim());

                                            driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosFisico.documento")).SendKeys(valorL);

                                        }
                                    }
                                }
                                SqlCnn11.Close();
                            }

                        }
                        else
                        {
                            // For a company, the second entry of the contributor type list is
                            // chosen.
                            SelectElement selectElementP1J = new SelectElement(driver.FindElement(By.Name("comboContRegisFisico")));
                            selectElementP1J.SelectByIndex(1);
                            driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosFisico.documento")).SendKeys(objDR["APELLIDO"].ToString());


                            // Company type defaults to "S.R.L" and code 1 gives "S.A."; the list
                            // is set only when a type code exists.
                            string Wtipo = "S.R.L";
                            if (objDR["C_T_SOCIEDAD"].ToString().Trim() != "" && objDR["C_T_SOCIEDAD"] != null)
                            {
                                switch (objDR["C_T_SOCIEDAD"].ToString().Trim())
                                {
                                    case "1":   // SA
                                        Wtipo = "S.A.";
                                        break;
                                    case "2":   // SRL
                                        Wtipo = "S.R.L";
                                        break;
                                }
                                SelectElement selectElementP1T = new SelectElement(driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosJuridico.tipoSociedad")));
                                selectElementP1T.SelectByText(Wtipo);
                            }

                            // matricula
                            if (objDR["INSCRIPCION"].ToString().Trim() != "" && objDR["INSCRIPCION"] != null)
                                driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosJuridico.tipoSociedad")).SendKeys(objDR["INSCRIPCION"].ToString());

                            if (objDR["C_CLIENTE"].ToString().Trim() != "0" && objDR["C_CLIENTE"] != null)
                            {
                                // Only the company's code-80 document, and only its first row,
                                // fills the three company CUIT fields with the same 2, 8 and 1
                                // digit split used for a person.
                                strSelect = "SELECT * from CLIENTES_DOCUMENTOS " +
                                            " WHERE C_CLIENTE= @C_CLIENTE AND C_DOCUMENTO=80";
                                SqlConnection SqlCnn11 = new SqlConnection(Program.Variables.WBaseMG);
                                SqlCommand objCmd1 = new SqlCommand(strSelect, SqlCnn11);
                                objCmd1.Parameters.AddWithValue("@C_CLIENTE", objDR["C_CLIENTE"]);
                                SqlDataReader objDR1 = null;
                                SqlCnn11.Open();
                                objDR1 = objCmd1.ExecuteReader();
                                if (objDR1.HasRows)
                                {
                                    objDR1.Read();

                                    if (objDR1["DESCRIPCION"].ToString().Trim() != "")
                                    {
                                        SacoGuiones(objDR1["DESCRIPCION"].ToString().Trim());

                                        if (valorL.Length >= 2)
                                            driver.FindElement(By.Name("textCuitContribuyenteRegistradoJuridico.prefijoCUIT")).SendKeys(valorL.Substring(0, 2));
                                        if (valorL.Length >= 10)
                                            driver.FindElement(By.Name("textCuitContribuyenteRegistradoJuridico.nroCUIT")).SendKeys(valorL.Substring(2, 8));
                                        if (valorL.Length >= 11)
                                            driver.FindElement(By.Name("textCuitContribuyenteRegistradoJuridico.digitoCUIT")).SendKeys( valorL.Substring(10, 1));

                                    }
                                }
                                SqlCnn11.Close();
                            }
                        }

                        // The party reader is no longer needed; all remaining values come from the
                        // current grid row.
                        SqlCnn1.Close();

                        // The professional type is always "Escribano".
                        SelectElement selectElementPR = new SelectElement(driver.FindElement(By.Name("tramiteCCDTO.responsable.tipoProfesional")));
                        selectElementPR.SelectByText("Escribano");

                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.notasProfesional.textoProfesional")).SendKeys("");
                        // The hidden partido and partida codes of the current row, already
                        // zero-padded in Cargo_Inumuebles, fill the parcel origin fields.
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.partido")).SendKeys(dgEsc.CurrentRow.Cells["C_PARTIDO"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.partida")).SendKeys(dgEsc.CurrentRow.Cells["C_PARTIDA"].Value.ToString());

                        // Nomenclature number and letter parts go to separate fields, exactly as
                        // SeparoCampos split them.
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.circunscripcion")).SendKeys(dgEsc.CurrentRow.Cells["CIRCUNSCRIPCION"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.seccion")).SendKeys(dgEsc.CurrentRow.Cells["SECCION"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.chacraN")).SendKeys(dgEsc.CurrentRow.Cells["CHACRAN"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.chacraL")).SendKeys(dgEsc.CurrentRow.Cells["CHACRAL"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.quintaN")).SendKeys(dgEsc.CurrentRow.Cells["QUINTAN"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.quintaL")).SendKeys(dgEsc.CurrentRow.Cells["QUINTAL"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.fraccionN")).SendKeys(dgEsc.CurrentRow.Cells["FRACCIONN"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.fraccionL")).SendKeys(dgEsc.CurrentRow.Cells["FRACCIONL"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.manzanaN")).SendKeys(dgEsc.CurrentRow.Cells["MANZANAN"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.manzanaL")).SendKeys(dgEsc.CurrentRow.Cells["MANZANAL"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.parcelaN")).SendKeys(dgEsc.CurrentRow.Cells["PARCELAN"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.parcelaL")).SendKeys(dgEsc.CurrentRow.Cells["PARCELAL"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.subParcela")).SendKeys(dgEsc.CurrentRow.Cells["SUBPARCELA"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.unidadFunc")).SendKeys(dgEsc.CurrentRow.Cells["UNIDADFUNCIONAL"].Value.ToString());

                        // "Unidad Funcional" picks the first radio button; "Unidad Complementaria"
                        // and the empty text of other property types pick the second.
                        if (dgEsc.CurrentRow.Cells["UNIDADFUNCIONAL"].Value.ToString() == "Unidad Funcional")
                            driver.FindElement(By.XPath("//*[@id='eUfUc']/td[1]/input[1]")).Click();
                        else
                            driver.FindElement(By.XPath("//*[@id='eUfUc']/td[1]/input[2]")).Click();

                        // The state text from codes 1 to 5 must match an option; an empty state
                        // makes SelectByText throw, which ends in the catch that closes the
                        // browser.
                        SelectElement selectElementPE = new SelectElement(driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.estado")));
                        selectElementPE.SelectByText(dgEsc.CurrentRow.Cells["ESTADOARBA"].Value.ToString());

                        // Segun 
                        if (dgEsc.CurrentRow.Cells["SEGUN"].Value.ToString() == "Según Título")
                            driver.FindElement(By.XPath("//*[@id='c5']/table/tbody/tr[1]/td/input[1]")).Click();
                        else
                            driver.FindElement(By.XPath("//*[@id='c5']/table/tbody/tr[1]/td/input[2]")).Click();
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.designacionTitulo.textoTitulo")).SendKeys(dgEsc.CurrentRow.Cells["TEXTOTITULO"].Value.ToString());
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.descripcionDominial.lado.linderos")).SendKeys(dgEsc.CurrentRow.Cells["MEDLIN"].Value.ToString());
                        
                        string Wstring;
                        // The current culture may format the decimal with a comma; the value is
                        // typed with a dot instead, so "250,50" becomes "250.50".
                        Wstring = dgEsc.CurrentRow.Cells["SUPERFICIE"].Value.ToString().Replace(",",".");

                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.descripcionDominial.superficie")).SendKeys(Wstring);

                        // Inscripcion de Dominio
                        SelectElement selectElementIA = new SelectElement(driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].tipo")));
                        // TIPOIO holds the texts set from C_INSCRIPCION ("Matrícula", "Folio",
                        // "Legajo PH", "DH") and must match an option in the list.
                        selectElementIA.SelectByText(dgEsc.CurrentRow.Cells["TIPOIO"].Value.ToString());

                        switch (dgEsc.CurrentRow.Cells["TIPOIO"].Value.ToString())
                        {

                            // Matrícula and Folio type district, number and folio; number is empty
                            // for Folio and folio empty for Matrícula, and no year is typed; other
                            // types fill nothing more.
                            case "Matrícula":
                            case "Folio":
                                driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].partido")).SendKeys(dgEsc.CurrentRow.Cells["PARTIDOIO"].Value.ToString());
                                driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].numero")).SendKeys(dgEsc.CurrentRow.Cells["NUMEROIO"].Value.ToString());
                                driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].folio")).SendKeys(dgEsc.CurrentRow.Cells["FOLIOIO"].Value.ToString());
                                break;
                            case "Incripción":
                                driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].partido")).SendKeys(dgEsc.CurrentRow.Cells["PARTIDOIO"].Value.ToString());
                                driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].numero")).SendKeys(dgEsc.CurrentRow.Cells["NUMEROIO"].Value.ToString());
                                driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].folio")).SendKeys(dgEsc.CurrentRow.Cells["FOLIOIO"].Value.ToString());
                                driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].anio")).SendKeys(dgEsc.CurrentRow.Cells["ANIOIO"].Value.ToString());
                                break;
                
                        }


                        // Destination text, "VIVIENDA" for every row Cargo_Inumuebles builds.
                        SelectElement selectElementD = new SelectElement(driver.FindElement(By.Name("tipoDestinoTra")));
                        selectElementD.SelectByText(dgEsc.CurrentRow.Cells["DESTINO"].Value.ToString());

                        SqlCnn1.Close();
                    }
                }
                catch
                {
                    // Only the window is closed here; the driver reference stays set, so
                    // FormClosed still tries Close and Quit later.
                    if (driver != null)
                    {
                        driver.Close();
                    }
                }
            }

            catch
            {
            }

        }
        /// <summary>
        /// Close shuts the browser window and Quit ends the driver process; driver is null when the
        /// Catastro button was never used, and the empty catch absorbs that exception as well as
        /// errors from a window already closed.
        /// </summary>
        private void frmARBACatastro_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                driver.Close();
                driver.Quit();
            }
            catch { }
        }
    }
}
