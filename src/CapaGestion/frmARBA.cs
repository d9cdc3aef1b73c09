/*
 * Lists the properties of one asunto in a grid, and drives a Chrome session through the ARBA web
 * site for the selected row: requesting a catastral certificate, downloading it, and opening the
 * debt notice page. Cargo_Inmuebles fills dtCert from SQL Server. It also checks the Arba folders
 * beside the executable for PDFs named CODIGO-DESCRIPCION-trámite plus a suffix, and shows a red
 * PDF cell wherever one exists. dtCert_CellClick routes each click by column name: to edit
 * dialogs, to the Selenium routines, or to AbrirArchivoPDF. The three certificate routines close
 * any earlier session through Cerrar_Driver, then, when they go ahead, log in with the credentials
 * stored for the asunto's notary and leave the browser open for the user. State shared between
 * calls lives in fields: the driver, the asunto key, the clicked trámite number, the last
 * certificate name built, and the valorN/valorL outputs of the two string splitters.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;
using VelsaRa.Properties;
using VelsaRa.Clases;
using System.Diagnostics;

namespace VelsaRa.CapaGestion
{
    public partial class frmARBA : Form
    {
        /// <summary>
        /// Shared Chrome session. Each browser routine replaces it after Cerrar_Driver has ended
        /// the previous one. It stays open after the routine returns, so the user can go on working
        /// in the page until another routine runs or the form closes.
        /// </summary>
        private ChromeDriver driver;
        /// <summary>
        /// Set to true by the three certificate routines just before they call Cerrar_Driver. While
        /// it is false, Cerrar_Driver returns at once, so closing the form before any of them has
        /// run touches neither the driver nor any process.
        /// </summary>
        private bool IngresoWEB = false;
        /// <summary>
        /// Asunto key given to the constructor. It is concatenated as a number into nearly every
        /// query here and passed on to frmInmBSAS and frmTramites.
        /// </summary>
        private int WC_Asunto = 0;
        /// <summary>
        /// Passed to frmTramites by Descarga_de_551A; nothing in this class assigns it after its
        /// initializer.
        /// </summary>
        private int WC_Jurisdiccion = 0;
        /// <summary>
        /// Digits collected by the last SeparoCampos call.
        /// </summary>
        private string valorN = "";
        /// <summary>
        /// Non-digit part from SeparoCampos, or the digits-only result of SacoGuiones. Callers read
        /// it right after the call, because the next call of either method overwrites it.
        /// </summary>
        private string valorL = "";
        /// <summary>
        /// Trámite number of the row last clicked, or empty when that row shows Sin Número. It is
        /// set in dtCert_CellClick and checked by Descarga_de_551A before any browser work starts.
        /// </summary>
        private string WNroTramite = "";
        /// <summary>
        /// Last certificate file name built. Cargo_Inmuebles rewrites it for each row and suffix.
        /// The download routines set it for the selected row and copy it, or the full target path,
        /// to the clipboard.
        /// </summary>
        private string WNombreCertificado = "";


        /// <summary>
        /// Stores only the asunto key. The grid is filled later by the Load event, after
        /// InitializeComponent has created the columns that Cargo_Inmuebles addresses by name.
        /// </summary>
        public frmARBA(int C_Asunto)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
        }


        /// <summary>
        /// Fills the grid when the form loads. Later refreshes come from the DCC and D551A cases
        /// and from child dialogs closing.
        /// </summary>
        private void frmARBA_Load(object sender, EventArgs e)
        {
            Cargo_Inmuebles();
        }

        /// <summary>
        /// Rebuilds the grid with one row per property of the asunto and marks which stored PDFs
        /// exist. For each row of the main reader it opens a second connection to read the
        /// property's CODIGO and partida. From these and the trámite number it builds five file
        /// names and tests each one with File.Exists. Example: CODIGO 55, DESCRIPCION 12345 and
        /// trámite 987 give 55-12345-987FC.PDF, ZC.PDF, ZC1.PDF and ZC2.PDF variants under
        /// Certificados de Catastro, and 55-12345-987AD.PDF under R-551A-Aviso de Deudas.
        /// </summary>
        private void Cargo_Inmuebles()
        {
            dtCert.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            // The second assignment replaces the first, so rows size to all cells except headers.
            dtCert.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            // Every column is read-only. Button columns still raise CellClick, and that event is
            // what drives every action of the form.
            for (int i = 0; i < dtCert.Columns.Count; i++)
            {
                dtCert.Columns[i].ReadOnly = true;
            }
            // Columns from index 2 onward stop auto-sizing. The first two, INMUEBLE and
            // NRO_TRAMITE, keep the modes set in the designer, so INMUEBLE still fills the
            // remaining width.
            for (int i = 2; i < dtCert.Columns.Count; i++)
            {
                dtCert.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }

            SqlCommand comand;
            SqlConnection conection = new SqlConnection(Program.Variables.WBaseMG);
            string sql = "";
            SqlDataReader reader = null;
            // The LEFT JOIN keeps properties that have no TRAMITES row with C_TRAMITE 3. For
            // those, NRO_TRAMITE comes back as DBNull, whose ToString is an empty string. Rows
            // arrive ordered by CCIRC, CSECC, CMANZ, CPARC and SUBPARCELA.
            sql = "SELECT INMPBA.*, TRAMITES.NRO_TRAMITE " +
                " from INMPBA LEFT JOIN TRAMITES ON INMPBA.C_INMUEBLE = TRAMITES.C_INMUEBLE AND C_TRAMITE = 3 WHERE INMPBA.C_ASUNTO = " + WC_Asunto + " ORDER BY CCIRC, CSECC, CMANZ, CPARC,  SUBPARCELA" ;
            comand = new SqlCommand(sql, conection);
            conection.Open();
            reader = comand.ExecuteReader();
            // Rows are cleared only when the query returns something. With no properties, the grid
            // keeps whatever it showed before.
            if (reader.HasRows)
            {
                dtCert.Rows.Clear();
                while (reader.Read())
                {
                    // Rows.Add returns the index of the new row, and every cell below is written
                    // through that index.
                    int Renglon = dtCert.Rows.Add();
                    // The hidden C_INMUEBLE cell holds the key that the click handler and the
                    // browser routines read back from CurrentRow.
                    dtCert.Rows[Renglon].Cells["C_INMUEBLE"].Value = reader["C_INMUEBLE"].ToString();
                    // Display text joins the trimmed address parts, then Nom: and the five
                    // nomenclature parts separated by dots. For example, CCIRC II, CSECC A, CMANZ
                    // 12, CPARC 3 and SUBPARCELA 1 show as Nom: II.A.12.3.1.
                    dtCert.Rows[Renglon].Cells["INMUEBLE"].Value = reader["CALLE"].ToString().Trim() + ' '
                           + reader["NRO"].ToString().Trim() + ' '
                           + reader["PISO"].ToString().Trim() + ", "
                           + reader["LOCALIDAD"].ToString().Trim() + ", "
                           + reader["PARTIDO"].ToString().Trim() + " Nom: "
                           + reader["CCIRC"].ToString().Trim() + "."
                           + reader["CSECC"].ToString().Trim() + "."
                           + reader["CMANZ"].ToString().Trim() + "."
                           + reader["CPARC"].ToString().Trim() + "."
                           + reader["SUBPARCELA"].ToString().Trim();
                    // SCC gets its button text on every row, whether or not a trámite number
                    // exists.
                    dtCert.Rows[Renglon].Cells["SCC"].Value = "Ingreso";
                    dtCert.Rows[Renglon].Cells["NRO_TRAMITE"].Value = reader["NRO_TRAMITE"].ToString();

                    // An empty trámite number shows Sin Número and blanks the text of the DCC,
                    // D551A and D551L buttons. dtCert_CellClick later treats any text starting
                    // with Sin as having no trámite.
                    if (reader["NRO_TRAMITE"].ToString() == null || reader["NRO_TRAMITE"].ToString() == "")
                    {
                        dtCert.Rows[Renglon].Cells["NRO_TRAMITE"].Value = "Sin Número";
                        dtCert.Rows[Renglon].Cells["DCC"].Value = "";
                        dtCert.Rows[Renglon].Cells["D551A"].Value = "";
                        dtCert.Rows[Renglon].Cells["D551L"].Value = "";
                    }
                    else
                    {
                        dtCert.Rows[Renglon].Cells["NRO_TRAMITE"].Value = reader["NRO_TRAMITE"].ToString();
                        dtCert.Rows[Renglon].Cells["DCC"].Value = "Ingreso a ARBA";
                        dtCert.Rows[Renglon].Cells["D551A"].Value = "Ingreso a ARBA";
                        dtCert.Rows[Renglon].Cells["D551L"].Value = "Ingreso a ARBA";
                    }

                    // A second connection is opened because the outer reader still holds
                    // conection. A SqlConnection serves one open reader at a time unless multiple
                    // active result sets are enabled. Only the INMPBA_PARTIDAS row with C_PARTIDA
                    // 1 is joined.
                    sql = "SELECT INMPBA.CODIGO, INMPBA_PARTIDAS.DESCRIPCION " +
                        " from INMPBA LEFT JOIN INMPBA_PARTIDAS ON INMPBA.C_INMUEBLE=INMPBA_PARTIDAS.C_INMUEBLE AND INMPBA_PARTIDAS.C_PARTIDA = 1 WHERE C_ASUNTO = " + WC_Asunto + " AND INMPBA.C_INMUEBLE = " + reader["C_INMUEBLE"].ToString();
                    SqlConnection conection1 = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand comand1 = new SqlCommand(sql, conection1);
                    conection1.Open();
                    SqlDataReader reader1 = comand1.ExecuteReader();
                    // Without a matching row no file check runs, and the PDF cells of this row
                    // keep no value.
                    if (reader1.HasRows)
                    {
                        reader1.Read();
                        // The file name is CODIGO-DESCRIPCION-trámite plus a suffix.
                        // Descarga_Certificado_Catastral saves its files under the same scheme,
                        // which is what lets this check find them.
                        WNombreCertificado = reader1["CODIGO"].ToString()
                               + "-"
                               + reader1["DESCRIPCION"].ToString()
                               + "-"
                               + reader["NRO_TRAMITE"].ToString()
                               + "FC.PDF";

                        // The certificate folders sit beside the executable's path, not under the
                        // working directory.
                        String Path = Path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\Certificados de Catastro\" + WNombreCertificado;

                        // A found file turns the DFC cell into a red PDF label and reveals the
                        // column. The tooltip keeps the bare file name, which the DFC click case
                        // appends to the folder path to open the file. Once revealed, the column
                        // is not hidden again here, even when later rows have no file.
                        if (File.Exists(Path))
                        {
                            dtCert.Rows[Renglon].Cells["DFC"].Value = "PDF";
                            dtCert.Rows[Renglon].Cells["DFC"].Style.BackColor = System.Drawing.Color.Red;
                            dtCert.Rows[Renglon].Cells["DFC"].Style.ForeColor = System.Drawing.Color.White;
                            dtCert.Rows[Renglon].Cells["DFC"].ToolTipText = WNombreCertificado;
                            dtCert.Columns["DFC"].Visible = true;
                        }
                        else
                        {
                            // The tooltip is kept even without a file, but the click case opens
                            // nothing while the cell value is empty.
                            dtCert.Rows[Renglon].Cells["DFC"].Value = "";
                            dtCert.Rows[Renglon].Cells["DFC"].ToolTipText = WNombreCertificado;
                            dtCert.Rows[Renglon].Cells["DFC"].Style.ForeColor = System.Drawing.Color.White;
                        }

                        // Same check for the ZC suffix, feeding the DFCZ column. When the file is
                        // missing, its tooltip is cleared.
                        WNombreCertificado = reader1["CODIGO"].ToString()
                               + "-"
                               + reader1["DESCRIPCION"].ToString()
                               + "-"
                               + reader["NRO_TRAMITE"].ToString()
                               + "ZC.PDF";

                        Path = Path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\Certificados de Catastro\" + WNombreCertificado;

                        if (File.Exists(Path))
                        {
                            dtCert.Rows[Renglon].Cells["DFCZ"].Value = "PDF";
                            dtCert.Rows[Renglon].Cells["DFCZ"].Style.BackColor = System.Drawing.Color.Red;
                            dtCert.Rows[Renglon].Cells["DFCZ"].Style.ForeColor = System.Drawing.Color.White;
                            dtCert.Columns["DFCZ"].Visible = true;
                            dtCert.Rows[Renglon].Cells["DFCZ"].ToolTipText = WNombreCertificado;
                        }
                        else
                        {
                            dtCert.Rows[Renglon].Cells["DFCZ"].Value = "";
                            dtCert.Rows[Renglon].Cells["DFCZ"].Style.ForeColor = System.Drawing.Color.White;
                            dtCert.Rows[Renglon].Cells["DFCZ"].ToolTipText = "";
                        }

                        // ZC1 suffix, for the DFCZ1 column.
                        WNombreCertificado = reader1["CODIGO"].ToString()
                               + "-"
                               + reader1["DESCRIPCION"].ToString()
                               + "-"
                               + reader["NRO_TRAMITE"].ToString()
                               + "ZC1.PDF";

                        Path = Path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\Certificados de Catastro\" + WNombreCertificado;

                        if (File.Exists(Path))
                        {
                            dtCert.Rows[Renglon].Cells["DFCZ1"].Value = "PDF";
                            dtCert.Rows[Renglon].Cells["DFCZ1"].Style.BackColor = System.Drawing.Color.Red;
                            dtCert.Rows[Renglon].Cells["DFCZ1"].Style.ForeColor = System.Drawing.Color.White;
                            dtCert.Rows[Renglon].Cells["DFCZ1"].ToolTipText = WNombreCertificado;
                            dtCert.Columns["DFCZ1"].Visible = true;
                        }
                        else
                        {
                            dtCert.Rows[Renglon].Cells["DFCZ1"].Value = "";
                            dtCert.Rows[Renglon].Cells["DFCZ1"].Style.ForeColor = System.Drawing.Color.White;
                            dtCert.Rows[Renglon].Cells["DFCZ1"].ToolTipText = "";
                        }

                        // ZC2 suffix, for the DFCZ2 column.
                        WNombreCertificado = reader1["CODIGO"].ToString()
                               + "-"
                               + reader1["DESCRIPCION"].ToString()
                               + "-"
                               + reader["NRO_TRAMITE"].ToString()
                               + "ZC2.PDF";

                        Path = Path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\Certificados de Catastro\" + WNombreCertificado;

                        if (File.Exists(Path))
                        {
                            dtCert.Rows[Renglon].Cells["DFCZ2"].Value = "PDF";
                            dtCert.Rows[Renglon].Cells["DFCZ2"].Style.BackColor = System.Drawing.Color.Red;
                            dtCert.Rows[Renglon].Cells["DFCZ2"].Style.ForeColor = System.Drawing.Color.White;
                            dtCert.Rows[Renglon].Cells["DFCZ2"].ToolTipText = WNombreCertificado;
                            dtCert.Columns["DFCZ2"].Visible = true;
                        }
                        else
                        {
                            dtCert.Rows[Renglon].Cells["DFCZ2"].Value = "";
                            dtCert.Rows[Renglon].Cells["DFCZ2"].Style.ForeColor = System.Drawing.Color.White;
                            dtCert.Rows[Renglon].Cells["DFCZ2"].ToolTipText = "";
                        }

                        // The AD file is looked for in the R-551A-Aviso de Deudas folder, where
                        // Descarga_de_551A points the user's save through the clipboard.
                        WNombreCertificado = reader1["CODIGO"].ToString()
                               + "-"
                               + reader1["DESCRIPCION"].ToString()
                               + "-"
                               + reader["NRO_TRAMITE"].ToString()
                               + "AD.PDF";

                        Path = Path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Arba\R-551A-Aviso de Deudas\" + WNombreCertificado;

                        if (File.Exists(Path))
                        {
                            dtCert.Rows[Renglon].Cells["PDF551A"].Value = "PDF";
                            dtCert.Rows[Renglon].Cells["PDF551A"].Style.BackColor = System.Drawing.Color.Red;
                            dtCert.Rows[Renglon].Cells["PDF551A"].Style.ForeColor = System.Drawing.Color.White;
                            dtCert.Columns["PDF551A"].Visible = true;
                            dtCert.Rows[Renglon].Cells["PDF551A"].ToolTipText = WNombreCertificado;
                        }
                        else
                        {
                            dtCert.Rows[Renglon].Cells["PDF551A"].Value = "";
                            dtCert.Rows[Renglon].Cells["PDF551A"].Style.ForeColor = System.Drawing.Color.White;
                            dtCert.Rows[Renglon].Cells["PDF551A"].ToolTipText = "";
                        }
                    }
                    // Closed on every pass, also when no partida row was found, so each row's
                    // connection is released before the next row is read.
                    conection1.Close();
                }
            }
            conection.Close();
        }



        /// <summary>
        /// Opens Chrome, logs in to ARBA and fills the catastral certificate request form for the
        /// grid's current row, leaving it open for the user to review and send. The data comes from
        /// chained queries: the asunto's first party with T_PARTES.CODIGO 1, used as the registered
        /// contributor; the asunto's motive; and the property's nomenclature, partida, unit, state,
        /// designation, surface and domain inscription. Any exception is caught by one of the two
        /// empty catch blocks, so filling simply stops at the failing step.
        /// </summary>
        private void Solicitud_Certificado_de_Catastral()
        {
            // Set before Cerrar_Driver so that call really ends a session left open by an earlier
            // routine.
            IngresoWEB = true;
            Cerrar_Driver();
            var driverService = ChromeDriverService.CreateDefaultService();
            // Hides the console window that the chromedriver service would otherwise show next to
            // the browser.
            driverService.HideCommandPromptWindow = true;
            var options = new ChromeOptions();
            try
            {
                driver = new ChromeDriver(driverService, options);
                driver.Navigate().GoToUrl("https://sso.arba.gov.ar/Login/login?service=http%3A%2F%2Fwww2.arba.gov.ar%2FSIESBA");
                var Usuario = "";
                var Clave = "";
                // Credentials belong to the notary linked to the asunto, through the row with
                // C_CLAVE_WEB ARBA. With no such row, both strings stay empty and empty text is
                // typed into the login boxes.
                var sql = "SELECT USUARIO, CLAVE from NOTARIOS_CLAVES_WEB, ASUNTOS WHERE NOTARIOS_CLAVES_WEB.C_NOTARIO = ASUNTOS.C_NOTARIO AND C_CLAVE_WEB = 'ARBA' AND C_ASUNTO = "
                    + WC_Asunto;
                SqlConnection conection = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand comand = new SqlCommand(sql, conection);
                SqlDataReader reader = null;
                conection.Open();
                reader = comand.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    Usuario = reader["USUARIO"].ToString();
                    Clave = reader["CLAVE"].ToString();
                }
                conection.Close();
                try
                {
                    driver.Manage().Window.Maximize();
                    // From here on, each FindElement polls up to ten minutes for its element
                    // before throwing. This runs on the form's thread, so the form does not
                    // respond while a lookup waits.
                    driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromMinutes(10);
                    var element = driver.FindElementById("USER");
                    var password = driver.FindElementById("password");
                    element.SendKeys(Usuario);
                    password.SendKeys(Clave);
                    // After login, the code clicks the fourth top menu entry and then its submenu
                    // link. These XPath and CSS paths tie the code to the current page layout.
                    var entrar = driver.FindElementByXPath("//*[@id='frmDatos']/fieldset[2]/input");
                    entrar.Click();
                    var menu_solicitudes = driver.FindElementByCssSelector("#cmenu > li:nth-child(4) > a");
                    menu_solicitudes.Click();
                    var apartado_solicitudes_catastrales = driver.FindElementByXPath("//*[@id='cmenu']/li[4]/ul/li/a");
                    apartado_solicitudes_catastrales.Click();
                    // This box is closed only when it can be found; if the lookup throws, the
                    // empty catch lets the flow continue.
                    try
                    {
                        var cerrar_protectedibox = driver.FindElementByXPath("/html/body/table[1]/tbody/tr[2]/td/form/table/tbody/tr[2]/td[2]/table/tbody/tr[9]/td/input");
                        cerrar_protectedibox.Click();
                    }
                    catch
                    {
                    }
                    // Goes straight to the web certificate request page and opens its first option
                    // link.
                    driver.Navigate().GoToUrl("http://www2.arba.gov.ar/DSISIC/ingresarCCPorWeb.do?metodo=inicializarTramiteCCPorWeb");
                    var apartado_solicitud_mejoras = driver.FindElementByXPath("//*[@id='form1']/table/tbody/tr/td/table[1]/tbody/tr[2]/td/a[1]/u");
                    apartado_solicitud_mejoras.Click();

                    // Reads every party of the asunto together with its client and company data.
                    // T_PARTES.CODIGO decides which party fills the contributor block.
                    sql = "SELECT *, PARTES.PERSONA_FISICA AS PERSONA_F, T_PARTES.CODIGO " +
                        " from PARTES LEFT JOIN CLIENTES ON PARTES.C_CLIENTE=CLIENTES.C_CLIENTE " +
                        " LEFT JOIN CLIENTES_sociedad ON PARTES.C_CLIENTE=CLIENTES_SOCIEDAD.C_CLIENTE LEFT JOIN T_PARTES ON PARTES.C_PARTE = T_PARTES.C_PARTE " +
                        " WHERE C_ASUNTO= " + WC_Asunto;
                    comand = new SqlCommand(sql, conection);
                    reader = null;
                    conection.Open();
                    reader = comand.ExecuteReader();
                    SqlConnection conection1;
                    SqlCommand comand1;
                    SqlDataReader reader1;
                    // Only the first party whose CODIGO reads 1 is typed in; the break at the end
                    // of that branch leaves the loop.
                    while (reader.Read())
                    {
                        if(reader["CODIGO"].ToString() == "1")
                        {
                            // PERSONA_FISICA is a bit column, and its ToString gives True or
                            // False. True takes the natural-person path with option 0 of the
                            // contributor combo. Any other value takes the legal-entity path with
                            // option 1.
                            if(reader["PERSONA_F"].ToString() == "True" ) //Persona Fisica
                            {
                                var contribVinculado = new SelectElement(driver.FindElement(By.Name("comboContRegisFisico")));
                                contribVinculado.SelectByIndex(0);
                                var nombres = driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosFisico.nombre"));
                                nombres.SendKeys(reader["NOMBRES"].ToString());
                                var apellido = driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosFisico.apellido"));
                                apellido.SendKeys(reader["APELLIDO"].ToString());

                                // Document lookups are skipped when C_CLIENTE reads 0.
                                if(reader["C_CLIENTE"].ToString().Trim() != "0" && reader["C_CLIENTE"] != null)
                                {
                                    // First lookup: documents with C_DOCUMENTO 80, 86 or 87, which
                                    // the switch maps to the page's CUIT, CUIL and CDI labels. A
                                    // separate connection is used because the parties reader still
                                    // holds conection.
                                    sql = "SELECT * " +
                                            " from CLIENTES_DOCUMENTOS " +
                                            " WHERE C_CLIENTE= " + reader["C_CLIENTE"].ToString() + " AND (C_DOCUMENTO=80 OR C_DOCUMENTO=86 OR C_DOCUMENTO=87)";
                                    conection1 = new SqlConnection(Program.Variables.WBaseMG);
                                    comand1 = new SqlCommand(sql, conection1);
                                    reader1 = null;
                                    conection1.Open();
                                    reader1 = comand1.ExecuteReader();
                                    string S_tipoCuil = "1";
                                    if (reader1.HasRows)
                                    {
                                        // Each matching document row selects its label and types
                                        // its digits. When several rows exist, the combo ends on
                                        // the label of the last one.
                                        while (reader1.Read())
                                        {
                                            switch (reader1["C_DOCUMENTO"].ToString())
                                            {
                                                case "80":
                                                    S_tipoCuil = "CUIT";
                                                    break;
                                                case "86":
                                                    S_tipoCuil = "CUIL";
                                                    break;
                                                case "87":
                                                    S_tipoCuil = "CDI";
                                                    break;
                                            }
                                            var cuit_cuil = new SelectElement(driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosFisico.tipoCuit")));
                                            cuit_cuil.SelectByText(S_tipoCuil);


                                            if (reader1["DESCRIPCION"].ToString().Trim() != "")
                                            {
                                                // SacoGuiones leaves in valorL only the characters
                                                // that Varias.EsEntero accepts. If it accepts the
                                                // digits of 20-12345678-9, valorL becomes
                                                // 20123456789: prefix 20, then number 12345678 from
                                                // index 2, then check digit 9 from index 10. The
                                                // length tests keep Substring from throwing on
                                                // shorter values.
                                                SacoGuiones(reader1["DESCRIPCION"].ToString().Trim());
                                                if (valorL.Length >= 2)
                                                {
                                                    var valorL1 = driver.FindElement(By.Name("textCuitContribuyenteRegistrado.prefijoCUIT"));
                                                    valorL1.SendKeys(valorL.Substring(0, 2));
                                                }
                                                if (valorL.Length >= 10)
                                                {
                                                    var valorL1 = driver.FindElement(By.Name("textCuitContribuyenteRegistrado.nroCUIT"));
                                                    valorL1.SendKeys(valorL.Substring(2, 8));
                                                }

                                                if (valorL.Length >= 11)
                                                {
                                                    var valorL1 = driver.FindElement(By.Name("textCuitContribuyenteRegistrado.digitoCUIT"));
                                                    valorL1.SendKeys(valorL.Substring(10, 1));
                                                }
                                            }
                                        }
                                    }
                                    conection1.Close();

                                    // Second lookup: documents 89, 90, 94, 95 and 96, mapped to
                                    // the LE, LC, PAS, CI and DNI labels. The document number is
                                    // typed as digits only.
                                    sql = "SELECT * " +
                                                    " from CLIENTES_DOCUMENTOS " +
                                                    " WHERE C_CLIENTE= " + reader["C_CLIENTE"].ToString() + " AND (C_DOCUMENTO=89 OR C_DOCUMENTO=90 OR C_DOCUMENTO=94 OR C_DOCUMENTO=95 OR C_DOCUMENTO=96)";
                                    conection1 = new SqlConnection(Program.Variables.WBaseMG);
                                    comand1 = new SqlCommand(sql, conection1);
                                    reader1 = null;
                                    conection1.Open();
                                    reader1 = comand1.ExecuteReader();
                                    S_tipoCuil = "1";
                                    if (reader1.HasRows)
                                    {
                                        while (reader1.Read())
                                        {
                                            switch (reader1["C_DOCUMENTO"].ToString())
                                            {
                                                case "89":
                                                    S_tipoCuil = "LE";
                                                    break;
                                                case "90":
                                                    S_tipoCuil = "LC";
                                                    break;
                                                case "94":
                                                    S_tipoCuil = "PAS";
                                                    break;
                                                case "95":
                                                    S_tipoCuil = "CI";
                                                    break;
                                                case "96":
                                                    S_tipoCuil = "DNI";
                                                    break;
                                            }
                                            var cuit_cuil = new SelectElement(driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosFisico.tipoDocumento")));
                                            cuit_cuil.SelectByText(S_tipoCuil);

                                            if (reader1["DESCRIPCION"].ToString().Trim() != "")
                                            {
                                                SacoGuiones(reader1["DESCRIPCION"].ToString().Trim());
                                                var documento = driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosFisico.documento"));
                                                documento.SendKeys(valorL);
                                            }
                                        }
                                    }
                                    conection1.Close();


                                }

                            }
                            else //Soc. Juridica
                            {
                                var contribVinculado = new SelectElement(driver.FindElement(By.Name("comboContRegisFisico")));
                                contribVinculado.SelectByIndex(1);
                                var apellido2 = driver.FindElement(
                                    By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosFisico.documento"));
                                apellido2.SendKeys(reader["APELLIDO"].ToString());
                                // S.R.L is the default. C_T_SOCIEDAD 1 switches to S.A., and any
                                // other non-empty code keeps the default. The company-type combo
                                // is touched only when the column has a value.
                                var tsociedad = "S.R.L";
                                
                                if (reader["C_T_SOCIEDAD"].ToString().Trim() != "" && reader["C_T_SOCIEDAD"] != null)
                                {
                                    switch (reader["C_T_SOCIEDAD"].ToString().Trim())
                                    {
                                        case "1":
                                            tsociedad = "S.A.";
                                            break;
                                        case "2":
                                            tsociedad = "S.R.L";
                                            break;
                                    }
                               
                                    var tipoSoc = new SelectElement(driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosJuridico.tipoSociedad")));
                                    tipoSoc.SelectByText(tsociedad);
                                }

                                if (reader["INSCRIPCION"].ToString().Trim() != "" && reader["INSCRIPCION"] != null)
                                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.contribuyenteRegistrado.datosJuridico.tipoSociedad")).SendKeys(
                                        reader["INSCRIPCION"].ToString());


                                // For a linked client only document 80, the one mapped to CUIT
                                // above, is read. Its digits fill the three CUIT boxes of the
                                // legal-entity block, split exactly as in the natural-person
                                // branch.
                                if (reader["C_CLIENTE"].ToString().Trim() != "0" && reader["C_CLIENTE"] != null)
                                {
                                    sql = "SELECT * " +
                                    " from CLIENTES_DOCUMENTOS " +
                                    " WHERE C_CLIENTE= " + reader["C_CLIENTE"].ToString() + " AND C_DOCUMENTO=80";
                                    conection1 = new SqlConnection(Program.Variables.WBaseMG);
                                    comand1 = new SqlCommand(sql, conection1);
                                    reader1 = null;
                                    conection1.Open();
                                    reader1 = comand1.ExecuteReader();
                                    if (reader1.HasRows)
                                    {
                                        reader1.Read();
                                        if (reader1["DESCRIPCION"].ToString().Trim() != "")
                                        {
                                            SacoGuiones(reader1["DESCRIPCION"].ToString().Trim());
                                            if (valorL.Length >= 2)
                                                driver.FindElement(By.Name("textCuitContribuyenteRegistradoJuridico.prefijoCUIT")).SendKeys(valorL.Substring(0,  2));
                                            if (valorL.Length >= 10)
                                                driver.FindElement(By.Name("textCuitContribuyenteRegistradoJuridico.nroCUIT")).SendKeys(valorL.Substring(2, 8));
                                            if (valorL.Length >= 11)
                                                driver.FindElement(By.Name("textCuitContribuyenteRegistradoJuridico.digitoCUIT")).SendKeys(valorL.Substring(10, 1));

                                        }
                                    }
                                    conection1.Close();
                                }
                            }
                            break;
                        }
                    }
                    conection.Close();
                    // The responsible professional is set to Escribano by visible text.
                    var selectTipoProfesional = new SelectElement(driver.FindElement(By.Name("tramiteCCDTO.responsable.tipoProfesional")));
                    selectTipoProfesional.SelectByText("Escribano");

                    // The asunto's motive is picked by option value. C_MOTIVO_ARBA_CATASTRO
                    // therefore has to equal the value attribute of the matching option in the
                    // page's motivo select.
                    sql = "SELECT DESCRIPCION, MOTIVOS_ARBA_CATASTRO.C_MOTIVO_ARBA_CATASTRO " +
                        " from ASUNTOS, MOTIVOS_ARBA_CATASTRO WHERE C_ASUNTO = " + WC_Asunto + " AND ASUNTOS.C_MOTIVO_ARBA_CATASTRO = MOTIVOS_ARBA_CATASTRO.C_MOTIVO_ARBA_CATASTRO";
                    // A new connection object replaces the one used for the parties, which was
                    // closed just above.
                    conection = new SqlConnection(Program.Variables.WBaseMG);
                    comand = new SqlCommand(sql, conection);
                    reader = null;
                    conection.Open();
                    reader = comand.ExecuteReader();
                    if (reader.HasRows)
                    {
                        reader.Read();
                        var selectmotivo = new SelectElement(driver.FindElement(By.Name("motivo")));
                        selectmotivo.SelectByValue(reader["C_MOTIVO_ARBA_CATASTRO"].ToString());
                    }

                    conection.Close();

                    // Reads the property row for the grid's current row. Read is called without a
                    // HasRows check: if nothing matches, the column reads below throw and the
                    // outer catch ends the filling. The join with INMPBA_UF_UC can return one row
                    // per unit, but only the first row is read. The aliases keep the unit surface
                    // and the total surface apart.
                    sql = "SELECT INMPBA.*, INMPBA_UF_UC.*, INMPBA_UF_UC.SUPERFICIE AS SUPERFICIE_UF_UC, INMPBA.SUPERFICIE AS SUPERFICIE_TOTAL, INMPBA_PARTIDAS.DESCRIPCION AS PARTIDA" +
                        " from INMPBA LEFT JOIN INMPBA_UF_UC ON INMPBA.C_INMUEBLE=INMPBA_UF_UC.C_INMUEBLE " +
                        " LEFT JOIN INMPBA_PARTIDAS ON INMPBA.C_INMUEBLE=INMPBA_PARTIDAS.C_INMUEBLE AND INMPBA_PARTIDAS.C_PARTIDA = 1 " +
                        " WHERE C_ASUNTO = " + WC_Asunto + " AND INMPBA.C_INMUEBLE = " + Convert.ToInt32(dtCert.CurrentRow.Cells["C_INMUEBLE"].Value.ToString());
                    conection = new SqlConnection(Program.Variables.WBaseMG);
                    comand = new SqlCommand(sql, conection);
                    reader = null;
                    conection.Open();
                    reader = comand.ExecuteReader();
                    reader.Read();

                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.notasProfesional.textoProfesional")).SendKeys("");
                    // Partido is padded to three digits and partida to six. For example, CODIGO 7
                    // becomes 007 and partida 1234 becomes 001234.
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.partido")).SendKeys(reader["CODIGO"].ToString().Trim().PadLeft(3, '0'));
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.partida")).SendKeys(reader["PARTIDA"].ToString().Trim().PadLeft(6, '0'));

                    //CIRCUNSCRIPCION
                    if (Varias.EsNumero(reader["CCIRC"].ToString()))
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.circunscripcion")).SendKeys(reader["CCIRC"].ToString());
                    else
                    {
                        // A CCIRC value that Varias.EsNumero rejects is passed through
                        // Varias.Romano_a_Arabigo, and that result is typed as text.
                        var wvalor = Convert.ToString(Varias.Romano_a_Arabigo(reader["CCIRC"].ToString()));
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.circunscripcion")).SendKeys(wvalor);
                    }

                    //SECCION
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.seccion")).SendKeys(reader["CSECC"].ToString());

                    //CHACRA
                    SeparoCampos(reader["CHACRA"].ToString().Trim());
                    // SeparoCampos splits each nomenclature part into valorN and valorL, typed
                    // into the matching N and L boxes. It has to run right before its two
                    // SendKeys, because the next call overwrites both fields. If Varias.EsEntero
                    // accepts digits, a chacra of 12B gives 12 in valorN and the Varias.Letras
                    // result for B in valorL.
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.chacraN")).SendKeys(valorN);
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.chacraL")).SendKeys(valorL);

                    //QUINTA
                    SeparoCampos(reader["QUINTA"].ToString().Trim());
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.quintaN")).SendKeys(valorN);
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.quintaL")).SendKeys(valorL);

                    //FRACCION
                    SeparoCampos(reader["FRACC"].ToString().Trim());
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.fraccionN")).SendKeys(valorN);
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.fraccionL")).SendKeys(valorL);

                    //MANZANA
                    SeparoCampos(reader["CMANZ"].ToString().Trim());
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.manzanaN")).SendKeys(valorN);
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.manzanaL")).SendKeys(valorL);

                    //PARCELA
                    SeparoCampos(reader["CPARC"].ToString().Trim());
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.parcelaN")).SendKeys(valorN);
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.nomenclatura.parcelaL")).SendKeys(valorL);

                    //SUBPARCELA
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.subParcela")).SendKeys(reader["SUBPARCELA"].ToString().Trim());

                    //UF/UC
                    String UF_UC = "";
                    String Estado = "";

                    // Reads the property's unit rows, of which only the first is used. With
                    // C_T_INMUEBLE 2, a C_UF_UC above 2 (for example 3) counts as Unidad
                    // Funcional, and 1 or 2 as Unidad Complementaria. For other property types
                    // UF_UC stays empty, which sends the code to the complementary branch whenever
                    // a unit row exists.
                    sql = "SELECT * " +
                                    " from INMPBA_UF_UC " +
                                    " WHERE C_INMUEBLE = " + reader["C_INMUEBLE"].ToString();
                    conection1 = new SqlConnection(Program.Variables.WBaseMG);
                    comand1 = new SqlCommand(sql, conection1);
                    reader1 = null;
                    conection1.Open();
                    reader1 = comand1.ExecuteReader();
                    if (reader1.HasRows)
                    {
                        reader1.Read();
                        if (reader["C_T_INMUEBLE"].ToString().Trim() == "2")
                        {
                            if (Convert.ToInt32(reader1["C_UF_UC"]) > 2)
                                UF_UC = "Unidad Funcional";
                            else
                                UF_UC = "Unidad Complementaria";
                        }
                        if (UF_UC == "Unidad Funcional")
                        {
                            driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.unidadFunc")).SendKeys(reader1["NUMERO"].ToString());
                        }
                        else
                        {
                            // For a complementary unit, the second input of the eUfUc row is
                            // clicked, and the unit number goes into the unidadComp box.
                            driver.FindElement(By.XPath("//*[@id='eUfUc']/td[1]/input[2]")).SendKeys("FUNC");
                            driver.FindElement(By.XPath("//*[@id='eUfUc']/td[1]/input[2]")).Click();
                            driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.unidadComp")).SendKeys(reader1["NUMERO"].ToString());
                        }

                    }
                    conection1.Close();

                    // C_ESTADO_ARBA codes 1 to 5 map to the page's state labels. An empty code, or
                    // a code with no T_ESTADOS_ARBA row, leaves Estado empty.
                    if(reader["C_ESTADO_ARBA"].ToString() != null && reader["C_ESTADO_ARBA"].ToString() != "")
                    {
                        sql = "SELECT * " +
                                " from T_ESTADOS_ARBA " +
                                " WHERE C_ESTADO_ARBA = " + reader["C_ESTADO_ARBA"].ToString(); ;
                        conection1 = new SqlConnection(Program.Variables.WBaseMG);
                        comand1 = new SqlCommand(sql, conection1);
                        reader1 = null;
                        conection1.Open();
                        reader1 = comand1.ExecuteReader();
                        if (reader1.HasRows)
                        {
                            reader1.Read();
                            switch (reader1["C_ESTADO_ARBA"].ToString().Trim() )
                            {
                                case "1":
                                    Estado = "CONSTRUIDA";
                                    break;
                                case "2":
                                    Estado = "BALDÍA";
                                    break;
                                case "3":
                                    Estado = "EN CONSTRUCCION";
                                    break;
                                case "4":
                                    Estado = "CONSTRUIDA Y EN CONSTRUCCION";
                                    break;
                                case "5":
                                    Estado = "A CONSTRUIR";
                                    break;
                            }

                        }
                        conection1.Close();

                        
                    }
                    // The state is chosen by visible text, so the labels above must match the
                    // option texts exactly, including the accent in BALDÍA.
                    var selectestado = new SelectElement(driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.estado")));
                    selectestado.SelectByText(Estado);
                    // Any C_SEGUN other than 1 selects the plano designation through the second
                    // input of the c5 table and fills the plano fields. C_SEGUN 1 fills the título
                    // text instead.
                    if (reader["C_SEGUN"].ToString().Trim() != "1")
                    {                                           
                        driver.FindElement(By.XPath("//*[@id='c5']/table/tbody/tr[1]/td/input[2]")).SendKeys("P");
                        driver.FindElement(By.XPath("//*[@id='c5']/table/tbody/tr[1]/td/input[2]")).Click();
                    }
                    String Desc_Dominio= "";
                    if (reader["C_SEGUN"].ToString().Trim() != "1")
                    {
                        if (reader["DE_ACUERDO_A"].ToString().Trim() != "")
                        {
                            string Valor11 = reader["DE_ACUERDO_A"].ToString().Trim();
                            char Separador1 = '-';
                            string[] Campos = Valor11.Split(Separador1);

                            // DE_ACUERDO_A is read as partido-numero-año. It is used only when
                            // splitting on the dash gives exactly three parts; for example,
                            // 55-123-1990 gives 55, 123 and 1990.
                            if(Campos.Count() == 3)
                            {
                                driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.designacionPlano.datosDesigPlanoDTOs[0].partido")).SendKeys(Campos[0]);
                                driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.designacionPlano.datosDesigPlanoDTOs[0].numero")).SendKeys(Campos[1]);
                                driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.designacionPlano.datosDesigPlanoDTOs[0].anio")).SendKeys(Campos[2]);
                            }
                        }

                        // The designation text joins the non-empty SERIE, MANZANA and LOTE parts,
                        // each preceded by a space, for example " Serie B Manzana 4 Parcela 7".
                        // The plano branch labels LOTE as Parcela and the título branch as Lote.
                        if (reader["SERIE"].ToString().Trim() != "")
                            Desc_Dominio = ' ' + "Serie " + reader["SERIE"].ToString().Trim();
                        if (reader["MANZANA"].ToString().Trim() != "")
                            Desc_Dominio += ' ' + "Manzana " + reader["MANZANA"].ToString().Trim();
                        if(reader["LOTE"].ToString().Trim() != "")
                            Desc_Dominio += ' ' + "Parcela " + reader["LOTE"].ToString().Trim();
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.designacionPlano.textoPlano")).SendKeys(Desc_Dominio);


                    }
                    else
                    {
                        if (reader["SERIE"].ToString().Trim() != "")
                            Desc_Dominio = ' ' + "Serie " + reader["SERIE"].ToString().Trim();
                        if (reader["MANZANA"].ToString().Trim() != "")
                            Desc_Dominio += ' ' + "Manzana " + reader["MANZANA"].ToString().Trim();
                        if (reader["LOTE"].ToString().Trim() != "")
                            Desc_Dominio += ' ' + "Lote " + reader["LOTE"].ToString().Trim();
                        driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.designacionTitulo.textoTitulo")).SendKeys(Desc_Dominio);
                    }


                    // MEDLIN is typed whole into the boundaries box.
                    driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.descripcionDominial.lado.linderos")).SendKeys(reader["MEDLIN"].ToString().Trim());


                    // A functional unit sends the unit surface; anything else sends the SUPERFICIE
                    // column. Commas in the decimal's text are replaced by dots, so 125,5 printed
                    // under a comma-decimal culture is typed as 125.5. The box is cleared first
                    // because it may already hold text.
                    if (UF_UC == "Unidad Funcional")
                    {
                        String var_ = Convert.ToDecimal(reader["SUPERFICIE_UF_UC"].ToString()).ToString().Replace(",", ".");
                        driver.FindElement(By.XPath("//*[@id='c6']/table/tbody/tr[4]/td[2]/input")).Clear();
                        driver.FindElement(By.XPath("//*[@id='c6']/table/tbody/tr[4]/td[2]/input")).SendKeys(var_);
                    }
                    else
                    {
                        String var_ = Convert.ToDecimal(reader["SUPERFICIE"].ToString()).ToString().Replace(",",".");
                        driver.FindElement(By.XPath("//*[@id='c6']/table/tbody/tr[4]/td[2]/input")).Clear();
                        driver.FindElement(By.XPath("//*[@id='c6']/table/tbody/tr[4]/td[2]/input")).SendKeys(var_);
                    }


                    string S_Tipo= "";
                    string S_Partido="";
                    string S_Numero="";
                    string S_Anio="";
                    string S_Folio = "";
                    // C_INSCRIPCION 1 to 4 chooses the domain inscription type: Matrícula, Folio,
                    // Legajo PH or DH. Matrícula takes the padded partido, and the trimmed
                    // INSCRIPCION text as its number.
                    switch (reader["C_INSCRIPCION"].ToString().Trim())
                    {
                        case "1":
                            //Matricula
                            S_Tipo = "Matrícula";
                            S_Partido = reader["CODIGO"].ToString().Trim().PadLeft(3, '0');
                            S_Numero = reader["INSCRIPCION"].ToString().Trim();
                            break;
                        case "2":
                            //Folio
                            S_Tipo = "Folio";
                            S_Partido = reader["CODIGO"].ToString().Trim().PadLeft(3, '0');
                            // A Folio inscription is read as folio/year. The length test looks at
                            // a slice that starts at the slash and is as long as the year part, so
                            // in effect it asks whether the year has more than two characters. For
                            // example, 123/1985 gives folio 123 and year 1985, while 123/85 gives
                            // 85 + 1900 = 1985. Without a slash after the first character, folio
                            // and year stay empty.
                            var wt = reader["INSCRIPCION"].ToString().Trim().IndexOf("/",0);
                            if (wt > 0)
                            {
                                S_Folio = reader["INSCRIPCION"].ToString().Trim().Substring(0, wt);
                                if (reader["INSCRIPCION"].ToString().Trim().Substring(wt, reader["INSCRIPCION"].ToString().Trim().Length - wt - 1).Length > 2)
                                    S_Anio = reader["INSCRIPCION"].ToString().Trim().Substring(wt+1, reader["INSCRIPCION"].ToString().Trim().Length - wt - 1);
                                else
                                    S_Anio = Convert.ToString(Convert.ToInt64(reader["INSCRIPCION"].ToString().Trim().Substring(wt+1, reader["INSCRIPCION"].ToString().Trim().Length - wt - 1)) + 1900);
                            }
                            break;
                        case "3":
                            //Legajo PH
                            S_Tipo = "Legajo PH";
                            break;
                        case "4":
                            //Incorporacion
                            S_Tipo = "DH";
                            break;
                    }


                    // The inscription type is chosen by visible text. For Matrícula and Folio,
                    // partido and number are then typed into their boxes.
                    var inscripcion_dominio = new SelectElement(driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].tipo")));
                    inscripcion_dominio.SelectByText(S_Tipo);

                    switch (S_Tipo)
                    {
                        case "Matrícula":
                        case "Folio":
                            driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].partido")).SendKeys(S_Partido);
                            driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].numero")).SendKeys(S_Numero);
                            break;
                        case "Incripción":
                            driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].partido")).SendKeys(S_Partido);
                            driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].numero")).SendKeys(S_Numero);
                            driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].folio")).SendKeys(S_Folio);
                            driver.FindElement(By.Name("tramiteCCDTO.subtramites.subtramite.parcelaOrigen.partidaOrigen.identificacion.inscripcionDominio[0].anio")).SendKeys(S_Anio);
                          
                            break;
                    }


                    // The destination is set to VIVIENDA on every request.
                    var destino = new SelectElement(driver.FindElement(By.Name("tipoDestinoTra")));
                    destino.SelectByText("VIVIENDA");


                    // Releases the property connection. The filled form stays open in Chrome for
                    // the user to finish.
                    conection.Close();

                }
                catch
                {

                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Logs in to ARBA, checks whether the selected row's trámite shows FINALIZADO, opens its
        /// final attachments and saves them under the certificate folder. The FC attachment is left
        /// to the user: its target path goes to the clipboard and its row is clicked. The ZC, ZC1
        /// and ZC2 attachments are fetched by clicking their rows and waiting for the ZIP in the
        /// user's Downloads folder. Each ZIP is extracted and the file moved to
        /// CODIGO-DESCRIPCION-trámite plus suffix and .PDF, the names Cargo_Inmuebles looks for.
        /// </summary>
        private void Descarga_Certificado_Catastral()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            string Path_Certificados = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)
                + System.Convert.ToString(@"\Arba\Certificados de Catastro");

            Boolean Directorio_Existe = System.IO.Directory.Exists(Path_Certificados);
            // When the folder is missing, the user is told and Path_Certificados becomes empty, so
            // the clipboard later gets only the bare name.
            if (!Directorio_Existe)
            {
                System.Windows.Forms.MessageBox.Show("Falta el directorio " + Path_Certificados);
                Path_Certificados = "";
            }


            //Me ubico en la página ARBA
            IngresoWEB = true;
            Cerrar_Driver();
            // The Downloads folder under the user profile is where this code expects the browser
            // to put the ZIP.
            string path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "Downloads");

            string NroTramite = "";
            NroTramite = dtCert.CurrentRow.Cells["NRO_TRAMITE"].Value.ToString();

            // The expected ZIP name is the trámite number followed by 25.ZIP. A leftover file with
            // that name is deleted first, so the wait loop below cannot take it for a new
            // download.
            string Wnme = Path.Combine(path, NroTramite + "25.ZIP");

            if (File.Exists(Wnme))
                File.Delete(Wnme);

            var driverService = ChromeDriverService.CreateDefaultService();
            driverService.HideCommandPromptWindow = true;
            var options = new ChromeOptions();

            try
            {
                driver = new ChromeDriver(driverService, options);
                driver.Navigate().GoToUrl("https://sso.arba.gov.ar/Login/login?service=http%3A%2F%2Fwww2.arba.gov.ar%2FSIESBA");
                var Clave = "";
                var Usuario = "";
                var sql = "SELECT USUARIO, CLAVE from NOTARIOS_CLAVES_WEB, ASUNTOS WHERE NOTARIOS_CLAVES_WEB.C_NOTARIO = ASUNTOS.C_NOTARIO AND C_CLAVE_WEB = 'ARBA' AND C_ASUNTO = "
                    + WC_Asunto;
                SqlConnection conection = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand comand = new SqlCommand(sql, conection);
                SqlDataReader reader = null;
                conection.Open();
                reader = comand.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    Usuario = reader["USUARIO"].ToString();
                    Clave = reader["CLAVE"].ToString();
                }
                conection.Close();

                // Base name for the saved files, with no suffix: CODIGO-DESCRIPCION-trámite. The
                // suffixes FC, ZC, ZC1 and ZC2 are appended where each file is handled.
                sql = "SELECT INMPBA.CODIGO, INMPBA_PARTIDAS.DESCRIPCION " +
                        " from INMPBA LEFT JOIN INMPBA_PARTIDAS ON INMPBA.C_INMUEBLE=INMPBA_PARTIDAS.C_INMUEBLE " +
                        " AND INMPBA_PARTIDAS.C_PARTIDA = 1 WHERE C_ASUNTO = " + WC_Asunto + " AND INMPBA.C_INMUEBLE = " +
                        Convert.ToInt32(dtCert.CurrentRow.Cells["C_INMUEBLE"].Value.ToString());
                // Reuses conection after it was closed; a closed SqlConnection object can be
                // opened again.
                comand = new SqlCommand(sql, conection);
                reader = null;
                conection.Open();
                reader = comand.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    WNombreCertificado = reader["CODIGO"].ToString()
                           + "-"
                           + reader["DESCRIPCION"].ToString()
                           + "-"
                           + NroTramite;
                }
                conection.Close();
                try
                {
                    driver.Manage().Window.Maximize();
                    // Ten-minute implicit wait for login and the status search. It is lowered to
                    // ten seconds before the attachments table is read.
                    driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromMinutes(10);
                    var element = driver.FindElementById("USER");
                    var password = driver.FindElementById("password");
                    element.SendKeys(Usuario);
                    password.SendKeys(Clave);

                    var entrar = driver.FindElementByXPath("//*[@id='frmDatos']/fieldset[2]/input");
                    entrar.Click();
                    var menu_solicitudes = driver.FindElementByCssSelector("#cmenu > li:nth-child(4) > a");
                    menu_solicitudes.Click();
                    var apartado_solicitudes_catastrales = driver.FindElementByXPath("//*[@id='cmenu']/li[4]/ul/li/a");
                    apartado_solicitudes_catastrales.Click();
                    try
                    {
                        var cerrar_protectedibox = driver.FindElementByXPath("/html/body/table[1]/tbody/tr[2]/td/form/table/tbody/tr[2]/td[2]/table/tbody/tr[9]/td/input");
                        cerrar_protectedibox.Click();
                    }
                    catch
                    {

                    }
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    // Status lookup: opens the professional's trámite search, clicks the option
                    // input, types the trámite number and submits.
                    driver.Navigate().GoToUrl("http://www2.arba.gov.ar/DSISIC/jsp/ingresarNroTramiteProfesional.jsp?consultaSFiltro=N&forward=consulta");

                    driver.FindElement(By.XPath("/html/body/table[1]/tbody/tr[3]/td/form/table[1]/tbody/tr[3]/td[2]/input")).Click();
                    driver.FindElement(By.XPath("//*[@id='tramiteSic']/tbody/tr[2]/td[2]/input")).SendKeys(NroTramite);
                    driver.FindElement(By.XPath("//*[@id='boton']/tbody/tr[3]/td/input")).Click();

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // Looks through every td of table1 for the text FINALIZADO. Answering No only
                    // stops this scan; the code still goes on to the download step. Answering Yes
                    // copies the target name to the clipboard and opens the attachments page for
                    // the trámite.
                    var table = driver.FindElement(By.XPath("//*[@id='table1']"));
                    var tds = new List<IWebElement>(table.FindElements(By.TagName("td")));
                    if (tds.Count > 0)
                    {
                        foreach (IWebElement td in tds)
                        {
                            IWebElement td1 = td;
                            if (td1.Text.Trim() == "FINALIZADO")
                            {
                                // The message box is owned by a new form with TopMost set, which
                                // keeps it in front of the maximized browser.
                                Form MyDialog = new Form() { TopMost = true };
                                var result = MessageBox.Show(MyDialog, "El Certificado catastral está finalizado." + Environment.NewLine
                                    + "¿Desea descargarlo ahora?", "Certificado Catastral finalizado", System.Windows.Forms.MessageBoxButtons.YesNo);
                                if (result == DialogResult.No)
                                {
                                    break;
                                }
                                else
                                {
                                    //Copiar en el portapales el NOMBRE 
                                    if (!Directorio_Existe)
                                        System.Windows.Forms.Clipboard.SetText(WNombreCertificado);
                                    else
                                        System.Windows.Forms.Clipboard.SetText(Path_Certificados + @"\" + WNombreCertificado + ".PDF");


                                    // Attachments page: clicks the option input, types the trámite
                                    // number into numeroTramite and submits.
                                    driver.Navigate().GoToUrl("http://www2.arba.gov.ar/DSISIC/jsp/ingresarNroTramiteConsAdjuntos.jsp?metodo=consInfFinalYArchAA");
                                    driver.FindElement(By.XPath("/html/body/table[1]/tbody/tr[3]/td/form/table[1]/tbody/tr[3]/td[2]/input")).Click();
                                    driver.FindElement(By.Name("numeroTramite")).SendKeys(NroTramite);
                                    driver.FindElement(By.Name("submitir")).Click();
                                    break;
                                }
                            }
                        }
                    }

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    //Bajar los archivos
                    driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(10);

                    // The ten-second implicit wait set just above makes lookups of missing rows
                    // fail quickly. path_PDF holds the target paths for ZC, ZC1 and ZC2; an empty
                    // entry means that attachment is skipped.
                    string[] path_PDF = new string[3];
                    path_PDF[0] = "";
                    path_PDF[1] = "";
                    path_PDF[2] = "";

                    var table1 = driver.FindElement(By.XPath("//*[@id='table1']"));
                    var tds1 = new List<IWebElement>(table1.FindElements(By.TagName("td")));
                    if (tds1.Count > 0)
                    {
                        // inLine counts the td cells of the attachments table in document order.
                        // The third cell triggers the FC prompt, and the fourth to sixth mark ZC,
                        // ZC1 and ZC2 as present. For example, a table with four cells yields the
                        // FC prompt and ZC only.
                        int inLine = 0;
                        foreach (IWebElement td in tds1)
                        {
                            IWebElement td1 = td;
                            inLine += 1;

                            switch (inLine)
                            {
                                case 3:
                                    Form MyDialog = new Form() { TopMost = true };
                                    var result = MessageBox.Show(MyDialog, "Desea descargar " + Environment.NewLine + td1.Text.Trim()
                                        + "El nombre " + WNombreCertificado + "FC quedará para cuando quiera descargar documento." + Environment.NewLine
                                        + "Pegue con Boton Derecho y luego seleccione Pegar" + Environment.NewLine
                                        + "¿Desea descargarlo ahora?", "Certificado Catastral finalizado", System.Windows.Forms.MessageBoxButtons.YesNo);
                                    // Yes puts the FC target path on the clipboard, so it can be
                                    // pasted into the save dialog. With either answer, the link in
                                    // the first row of the table is clicked.
                                    if(result == DialogResult.Yes)
                                    {
                                        if (!Directorio_Existe)
                                            System.Windows.Forms.Clipboard.SetText(WNombreCertificado + "FC" + ".PDF");
                                        else
                                            System.Windows.Forms.Clipboard.SetText(Path_Certificados + @"\" + WNombreCertificado + "FC" + ".PDF");
                                    }
                                    driver.FindElement(By.XPath("//*[@id='table1']/tbody/tr[1]/td/center")).Click();
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                    break;
                                case 4:
                                    path_PDF[0] = Path_Certificados + @"\" + WNombreCertificado + "ZC" + ".PDF";
                                    break;
                                case 5:
                                    path_PDF[1] = Path_Certificados + @"\" + WNombreCertificado + "ZC1" + ".PDF";
                                    break;
                                case 6:
                                    path_PDF[2] = Path_Certificados + @"\" + WNombreCertificado + "ZC2" + ".PDF";
                                    break;
                            }
                        }
                    }

                    // Present attachment i sits in table row i + 2: ZC in row 2, ZC1 in row 3 and
                    // ZC2 in row 4.
                    for (int i = 0; i < 3; i++)
                    {
                        if (path_PDF[i] != "")
                        {
                            switch (i)
                            {
                                case 0:
                                    driver.FindElement(By.XPath("//*[@id='table1']/tbody/tr[2]/td/center")).Click();
                                    break;
                                case 1:
                                    driver.FindElement(By.XPath("//*[@id='table1']/tbody/tr[3]/td/center")).Click();
                                    break;
                                case 2:
                                    driver.FindElement(By.XPath("//*[@id='table1']/tbody/tr[4]/td/center")).Click();
                                    break;
                            }




                            // Waits four seconds for the download to start, then spins for up to
                            // about ten seconds until the ZIP appears. The form's thread is busy
                            // during both waits.
                            System.Threading.Thread.Sleep(4000);
                            var Nme_Archivo = "";
                            DateTime todaydateTime = DateTime.Now;
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            while (DateTime.Now.Subtract(todaydateTime).Seconds < 10 && !File.Exists(Wnme)) ;
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            // The extracted file's name is taken from the archive entries, and
                            // with several entries the last one wins. Any file of that name
                            // already in Downloads is deleted first, because ExtractToDirectory
                            // throws when a target file exists.
                            using (ZipArchive archive = ZipFile.OpenRead(Wnme))
                            {
                                foreach (ZipArchiveEntry entry in archive.Entries)
                                {
                                    Nme_Archivo = Path.Combine(path, entry.FullName);
                                }
                            }

                            if (File.Exists(Nme_Archivo))
                                File.Delete(Nme_Archivo);

                            ZipFile.ExtractToDirectory(Wnme, path);

                            // Waits again, for up to about ten seconds, until the extracted file
                            // exists before moving it.
                            todaydateTime = DateTime.Now;
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            while (DateTime.Now.Subtract(todaydateTime).Seconds < 10 && !File.Exists(Nme_Archivo)) ;
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                            // An older copy at the target is deleted first, since File.Move with
                            // two paths does not overwrite.
                            if (File.Exists(path_PDF[i]))
                                File.Delete(path_PDF[i]);
                            File.Move(Nme_Archivo, path_PDF[i]);



                            // Removing the ZIP lets the wait for the next attachment see only that
                            // attachment's own download.
                            if (File.Exists(Wnme))
                                File.Delete(Wnme);
                            if (File.Exists(Nme_Archivo))
                                File.Delete(Nme_Archivo);

                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    // Errors after login show their message; the browser stays open. Errors from
                    // creating the driver or from the first two queries fall into the outer empty
                    // catch.
                    MessageBox.Show(ex.Message, "Descarga de Certificado Catastral");
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch
            {
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the ARBA debt notice section for the selected row's trámite, fills in trámite
        /// number, partida and partido, and requests the holders. With no trámite number it shows a
        /// message and opens frmTramites instead of a browser. When the folder exists, the
        /// clipboard gets the target path ending in AD.PDF under R-551A-Aviso de Deudas, which
        /// matches the PDF551A check in Cargo_Inmuebles.
        /// </summary>
        private void Descarga_de_551A()
        {
            string Path_Certificados = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)
                + System.Convert.ToString(@"\Arba\R-551A-Aviso de Deudas");

            Boolean Directorio_Existe = System.IO.Directory.Exists(Path_Certificados);
            if (!Directorio_Existe)
            {
                System.Windows.Forms.MessageBox.Show("Falta el directorio " + Path_Certificados);
                Path_Certificados = "";
            }

            //Me ubico en la página ARBA
            IngresoWEB = true;
            Cerrar_Driver();

            SqlCommand comand;
            SqlConnection conection = new SqlConnection(Program.Variables.WBaseMG);
            string sql = "";
            SqlDataReader reader = null;

            // WNroTramite is set by dtCert_CellClick before this method runs; an empty value means
            // the row showed Sin Número.
            if (WNroTramite == "")
            {
                conection.Close();
                MessageBox.Show("El trámite no está cargado" + Environment.NewLine
                    + "Asigne un número y luego vuelva a ingresar", "Trámites");
                // Opened modally so a number can be assigned. The grid refresh that follows comes
                // from the D551A case in dtCert_CellClick.
                frmTramites frmtramite = new frmTramites(WC_Asunto, 2, WC_Jurisdiccion);
                frmtramite.ShowDialog();
            }
            else
            {
                var driverService = ChromeDriverService.CreateDefaultService();
                driverService.HideCommandPromptWindow = true;
                var options = new ChromeOptions();
                // Creating the driver and running the two queries happen outside the try block, so
                // their exceptions reach dtCert_CellClick.
                driver = new ChromeDriver(driverService, options);
                driver.Navigate().GoToUrl("https://sso.arba.gov.ar/Login/login?service=http%3A%2F%2Fwww2.arba.gov.ar%2FSIESBA");
                var Clave = "";
                var Usuario = "";
                sql = "SELECT USUARIO, CLAVE from NOTARIOS_CLAVES_WEB, ASUNTOS WHERE NOTARIOS_CLAVES_WEB.C_NOTARIO = ASUNTOS.C_NOTARIO AND C_CLAVE_WEB = 'ARBA' AND C_ASUNTO = "
                    + WC_Asunto;
                comand = new SqlCommand(sql, conection);
                reader = null;
                conection.Open();
                reader = comand.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    Usuario = reader["USUARIO"].ToString();
                    Clave = reader["CLAVE"].ToString();
                }
                conection.Close();

                sql = "SELECT INMPBA.CODIGO, INMPBA_PARTIDAS.DESCRIPCION from INMPBA LEFT JOIN INMPBA_PARTIDAS ON INMPBA.C_INMUEBLE=INMPBA_PARTIDAS.C_INMUEBLE " +
                          "  AND INMPBA_PARTIDAS.C_PARTIDA = 1 WHERE C_ASUNTO = " + WC_Asunto + " AND INMPBA.C_INMUEBLE = " +
                      Convert.ToInt32(dtCert.CurrentRow.Cells["C_INMUEBLE"].Value.ToString());
                comand = new SqlCommand(sql, conection);
                reader = null;
                conection.Open();
                reader = comand.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    // The name already ends in AD. The clipboard code adds .PDF, giving
                    // CODIGO-DESCRIPCION-trámiteAD.PDF.
                    WNombreCertificado = reader["CODIGO"].ToString()
                           + "-"
                           + reader["DESCRIPCION"].ToString()
                           + "-"
                           + WNroTramite
                           + "AD";
                }
                conection.Close();

                try
                {
                    driver.Manage().Window.Maximize();
                    // This routine uses ten seconds of implicit wait, not the ten minutes of the
                    // other two.
                    driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromSeconds(10);

                    var element = driver.FindElementById("USER");
                    var password = driver.FindElementById("password");
                    element.SendKeys(Usuario);
                    password.SendKeys(Clave);

                    var entrar = driver.FindElementByXPath("//*[@id='frmDatos']/fieldset[2]/input");
                    entrar.Click();
                    // The fifth top menu, its second submenu and that submenu's first entry lead
                    // to the debt notice page.
                    var menu_solicitudes = driver.FindElementByCssSelector("#cmenu > li:nth-child(5) > a");
                    menu_solicitudes.Click();
                    var apartado_consulta_deudas = driver.FindElementByXPath("//*[@id='cmenu']/li[5]/ul/li[2]/a");
                    apartado_consulta_deudas.Click();
                    var apartado_constancia_aviso_deuda = driver.FindElementByXPath("//*[@id='cmenu']/li[5]/ul/li[2]/ul/li[1]/a");
                    apartado_constancia_aviso_deuda.Click();

                    try
                    {
                        var cerrar_protectedibox = driver.FindElementByXPath("/html/body/table[1]/tbody/tr[2]/td/form/table/tbody/tr[2]/td[2]/table/tbody/tr[9]/td/input");
                        cerrar_protectedibox.Click();
                    }
                    catch
                    {
                    }

                    var nro_tramite = driver.FindElement(By.Name("certificadoCatastral"));
                    nro_tramite.SendKeys(WNroTramite);

                    // Partida and partido come from the property's partida row with C_PARTIDA 1.
                    // Partido is chosen by option value using CODIGO unpadded, unlike the
                    // three-digit padding used in the request form.
                    sql = "SELECT ASUNTOS.FECHA, INMPBA_PARTIDAS.DESCRIPCION, INMPBA.CODIGO " +
                        "from  ASUNTOS, INMPBA LEFT JOIN INMPBA_PARTIDAS ON INMPBA.C_INMUEBLE=INMPBA_PARTIDAS.C_INMUEBLE " +
                        "AND INMPBA_PARTIDAS.C_PARTIDA = 1 WHERE ASUNTOS.C_ASUNTO = " + WC_Asunto + " AND INMPBA.C_INMUEBLE = " +
                        Convert.ToInt32(dtCert.CurrentRow.Cells["C_INMUEBLE"].Value.ToString()) + " AND ASUNTOS.C_ASUNTO = INMPBA.C_ASUNTO";
                    comand = new SqlCommand(sql, conection);
                    reader = null;
                    conection.Open();
                    reader = comand.ExecuteReader();
                    if (reader.HasRows)
                    {
                        reader.Read();
                        nro_tramite = driver.FindElement(By.Name("partida"));
                        nro_tramite.SendKeys(reader["DESCRIPCION"].ToString());
                        var Partido = new SelectElement(driver.FindElement(By.Name("partido")));
                        Partido.SelectByValue(reader["CODIGO"].ToString());
                    }
                    conection.Close();

                    var obtener = driver.FindElementByXPath("//*[@id='obtenerTitulares']");
                    obtener.Click();

                    // With the folder present, the copied path is the exact file PDF551A looks
                    // for; without it, only the bare name is copied.
                    if (!Directorio_Existe)
                        System.Windows.Forms.Clipboard.SetText(WNombreCertificado );
                    else
                        System.Windows.Forms.Clipboard.SetText(Path_Certificados + @"\" + WNombreCertificado + ".PDF");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Ends the shared Chrome session. It calls Close and Quit on the driver, ignoring any
        /// error, then kills a process named chromedriver. It does nothing while IngresoWEB is
        /// false.
        /// </summary>
        private void Cerrar_Driver()
        {
            if (!IngresoWEB)
                return;

            Cursor.Current = Cursors.WaitCursor;
            //Para cerrar el Chromedriver de arba
            try
            {
                driver.Close();
                driver.Quit();
            }
            catch
            {

            }
            // The process scan runs even after a successful Quit. It stops at the first
            // chromedriver it finds and returns there, so the cursor reset below runs only when
            // none is found.
            Process[] processlist = Process.GetProcesses();
            foreach (Process process in processlist)
            {
                if (process.ProcessName == "chromedriver")
                {
                    process.Kill();
                    return;
                }
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Closing the form raises FormClosed, whose handler ends the browser session.
        /// </summary>
        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frmARBA_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cerrar_Driver();
        }
        /// <summary>
        /// Dispatches a grid click by column name. Clicks with a negative row or column index, such
        /// as on a header, are ignored. WNroTramite is refreshed from the clicked row before the
        /// switch, because Descarga_de_551A reads it.
        /// </summary>
        private void dtCert_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dtCert.CurrentRow == null)
                return;

            // IndexOf returns 0 only when the text starts with Sin, as Sin Número does; any such
            // text clears WNroTramite.
            if (dtCert.CurrentRow.Cells["NRO_TRAMITE"].Value.ToString().IndexOf("Sin") == 0)
                WNroTramite = "";
            else
                WNroTramite = dtCert.CurrentRow.Cells["NRO_TRAMITE"].Value.ToString();

            switch (dtCert.Columns[e.ColumnIndex].Name)
            {
                // Both dialogs reload the grid when they close, through frmInmueblesM_FormClosed,
                // so edits show up at once.
                case "INMUEBLE":
                    frmInmBSAS frm = new frmInmBSAS(WC_Asunto, Convert.ToInt32(dtCert.CurrentRow.Cells["C_INMUEBLE"].Value.ToString()), "M");
                    frm.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
                    frm.ShowDialog();

                    break;
                case "NRO_TRAMITE":
                    frmTramites frmTramite = new frmTramites(WC_Asunto, 2, 1);
                    frmTramite.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
                    frmTramite.ShowDialog();
                    break;
                case "SCC":
                    Solicitud_Certificado_de_Catastral();
                    break;
                // After a download the grid is rebuilt, so newly saved PDFs get their cells.
                case "DCC":
                    Descarga_Certificado_Catastral();
                    Cargo_Inmuebles();
                    break;
                case "D551A":
                    Descarga_de_551A();
                    Cargo_Inmuebles();
                    break;
                case "D551L":
                    Liberacion_551L();
                    break;
                // A PDF cell opens only when it shows text. Its tooltip holds the file name
                // written by Cargo_Inmuebles, and that name is appended to the matching folder.
                case "DFC":

                    if (dtCert.CurrentRow.Cells["DFC"].Value.ToString().Trim() != "")
                    {
                        string Path_Busco = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)
                               + System.Convert.ToString(@"\Arba\Certificados de Catastro\" + dtCert.CurrentRow.Cells["DFC"].ToolTipText);
                        AbrirArchivoPDF(Path_Busco);
                    }
                    break;
                case "DFCZ":
                    if (dtCert.CurrentRow.Cells["DFCZ"].Value.ToString().Trim() != "")
                    {
                        string Path_Busco = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)
                               + System.Convert.ToString(@"\Arba\Certificados de Catastro\" + dtCert.CurrentRow.Cells["DFCZ"].ToolTipText);
                        AbrirArchivoPDF(Path_Busco);
                    }
                    break;
                case "DFCZ1":
                    if (dtCert.CurrentRow.Cells["DFCZ1"].Value.ToString().Trim() != "")
                    {
                        string Path_Busco = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)
                               + System.Convert.ToString(@"\Arba\Certificados de Catastro\" + dtCert.CurrentRow.Cells["DFCZ1"].ToolTipText);
                        AbrirArchivoPDF(Path_Busco);
                    }
                    break;
                case "DFCZ2":
                    if (dtCert.CurrentRow.Cells["DFCZ2"].Value.ToString().Trim() != "")
                    {
                        string Path_Busco = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)
                               + System.Convert.ToString(@"\Arba\Certificados de Catastro\" + dtCert.CurrentRow.Cells["DFCZ2"].ToolTipText);
                        AbrirArchivoPDF(Path_Busco);
                    }
                    break;

                // PDF551A files live in R-551A-Aviso de Deudas, not in the certificate folder.
                case "PDF551A":
                    if (dtCert.CurrentRow.Cells["PDF551A"].Value.ToString().Trim() != "")
                    {
                        string Path_Busco = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)
                               + System.Convert.ToString(@"\Arba\R-551A-Aviso de Deudas\" + dtCert.CurrentRow.Cells["PDF551A"].ToolTipText);
                        AbrirArchivoPDF(Path_Busco);
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens a PDF by path. On Unix it starts bash with an xdg-open command around the quoted
        /// path; elsewhere it starts the path itself. Any exception, for example for a missing
        /// file, shows a message that names the path.
        /// </summary>
        private void AbrirArchivoPDF(string WNombre_PDF)
        {
            try
            {
                System.Diagnostics.Process proceso = new System.Diagnostics.Process();
                proceso.StartInfo.FileName = WNombre_PDF;
                if (Environment.OSVersion.Platform == PlatformID.Unix) { proceso.StartInfo.Arguments = "/usr/bin/xdg-open \"" + proceso.StartInfo.FileName + "\""; proceso.StartInfo.FileName = "bash"; }
                proceso.Start();
                // Close releases the Process object only; the program it started keeps running.
                proceso.Close();
            }
            catch
            {
                MessageBox.Show("El archivo " + WNombre_PDF + System.Environment.NewLine
                    + "Tiene inconvenientes para leer, o no existe"
                     + System.Environment.NewLine
                    + "Compruebe existencia", "Vista de archivos PDF");

            }
        }
        /// <summary>
        /// Attached to child dialogs so the grid reflects their changes once they close.
        /// </summary>
        private void frmInmueblesM_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cargo_Inmuebles();
        }

        private void Liberacion_551L()
        {
            MessageBox.Show("Falta implemantar");
        }

        /// <summary>
        /// Splits a value character by character. Characters that Varias.EsEntero accepts are
        /// appended to valorN; the rest pass through Varias.Letras into valorL. Both fields are
        /// reset first, so an empty input leaves both empty.
        /// </summary>
        private void SeparoCampos(string Wvalor)
        {
            valorN = "";
            valorL = "";
            for (int i = 0; i < Wvalor.Length; i++)
            {
                if (Varias.EsEntero(Wvalor.Substring(i, 1)))
                    valorN += Wvalor.Substring(i, 1);
                else
                    valorL += Varias.Letras(Wvalor.Substring(i, 1));
            }
        }
        /// <summary>
        /// Keeps in valorL, in their order, only the characters that Varias.EsEntero accepts,
        /// dropping dashes and other separators; valorN is left untouched.
        /// </summary>
        private void SacoGuiones(string Wvalor)
        {
            valorL = "";
            for (int i = 0; i < Wvalor.Length; i++)
            {
                if (Varias.EsEntero(Wvalor.Substring(i, 1)))
                    valorL += Wvalor.Substring(i, 1);
            }
        }

        /// <summary>
        /// Ends any earlier session, opens Chrome on the ARBA login page and reads the first
        /// credential row with C_CLAVE_WEB ARBA. That query has no asunto filter. Errors are
        /// ignored.
        /// </summary>
        private void MARBA_Click(object sender, EventArgs e)
        {
            try
            {
                Cerrar_Driver();

                SqlCommand comand;
                SqlConnection conection = new SqlConnection(Program.Variables.WBaseMG);
                string sql = "";
                SqlDataReader reader = null;


                var driverService = ChromeDriverService.CreateDefaultService();
                driverService.HideCommandPromptWindow = true;
                var options = new ChromeOptions();
                driver = new ChromeDriver(driverService, options);
                driver.Navigate().GoToUrl("https://sso.arba.gov.ar/Login/login?service=http%3A%2F%2Fwww2.arba.gov.ar%2FSIESBA");
                var Clave = "";
                var Usuario = "";
                sql = "SELECT USUARIO, CLAVE from NOTARIOS_CLAVES_WEB, ASUNTOS WHERE NOTARIOS_CLAVES_WEB.C_NOTARIO = ASUNTOS.C_NOTARIO AND C_CLAVE_WEB = 'ARBA'";
                comand = new SqlCommand(sql, conection);
                reader = null;
                conection.Open();
                reader = comand.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    Usuario = reader["USUARIO"].ToString();
                    Clave = reader["CLAVE"].ToString();
                }
                conection.Close();
            }
            catch
            {

            }

        }
    }
}
