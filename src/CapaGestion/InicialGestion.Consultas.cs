/*
 * Event handlers for the main management form. Most are menu or button clicks that open a modal
 * dialog, such as frmArchivos keyed by a table name, the client and company forms, the glossary,
 * and procedure and tax forms. Some also start outside tools: Word through Office interop after
 * the glossary opens, a companion web program after an encrypted user-and-time token is written to
 * a file, and Chrome through Selenium, kept in the form's driver field. Two private routines
 * rewrite PARTES and INMPBA rows, reading on one connection and updating on another. The agenda
 * controls switch the PantPrincipal splitter between 100 and Agenda.
 */
using VelsaRa.CapaGestion.Tramites;
using VelsaRa.Clases;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;

namespace VelsaRa.CapaGestion
{
    public partial class InicialGestion : Form
    {
        /// <summary>
        /// The three statistics handlers follow one pattern. The counter label (ENI, ENINS or SE)
        /// must parse as an integer, or Convert.ToInt32 throws; an empty label text throws as well.
        /// A count above zero opens frmEstadisticas with type code "1", "2" or "3" plus the year
        /// and registry texts, and zero or less shows a message instead.
        /// </summary>
        private void EscrituradosNoInscriptos_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(ENI.Text) > 0)
            {
                frmEstadisticas frmEstadisticas = new frmEstadisticas("1", TextAño.Text, comboRegistros.Text);
                // The handler is attached before ShowDialog because ShowDialog blocks until the
                // dialog closes, so attaching it afterwards would miss the FormClosed event.
                frmEstadisticas.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
                frmEstadisticas.ShowDialog();
            }
            else
                MessageBox.Show("No existen movimientos para esta selección", "Escriturados no Inscriptos");
        }

        /// <summary>
        /// Same flow as the previous handler, using the ENINS counter and type code "2".
        /// </summary>
        private void EscrituradosNoInscribibles_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(ENINS.Text) > 0)
            {
                frmEstadisticas frmEstadisticas = new frmEstadisticas("2", TextAño.Text, comboRegistros.Text);
                frmEstadisticas.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
                frmEstadisticas.ShowDialog();
            }
            else
                MessageBox.Show("No existen movimientos para esta selección", "Escriturados no Inscribibles");
        }

        /// <summary>
        /// Same flow again, using the SE counter and type code "3".
        /// </summary>
        private void SinEscriturar_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(SE.Text) > 0)
            {
                frmEstadisticas frmEstadisticas = new frmEstadisticas("3", TextAño.Text, comboRegistros.Text);
                frmEstadisticas.FormClosed += new FormClosedEventHandler(Formularios_FormClosed);
                frmEstadisticas.ShowDialog();
            }
            else
                MessageBox.Show("No existen movimientos para esta selección", "Sin Escriturar");
        }

        private void mArchivosCategoriasClientes_Click(object sender, EventArgs e)
        {
            // The single frmArchivos argument picks the table it shows. Across this file it
            // receives T_CATEGORIAS, T_SOCIEDADES, T_ROLES_SOCIEDADES, T_TRAMITE, T_ESCRITOS and
            // T_NACIONALIDAD.
            frmArchivos frmArchivos = new frmArchivos("T_CATEGORIAS");
            frmArchivos.ShowDialog();
        }

        private void mConsultaGlosario_Click(object sender, EventArgs e)
        {
            frmGlosarios frmGlosarios = new frmGlosarios("C");
            frmGlosarios.ShowDialog();
        }
        private void Word_Click(object sender, EventArgs e)
        {
            // This handler only calls Cancelacion_de_Terminales; the Word documents themselves are
            // opened by WExistente, WNProtocolo and WNNormal.
            Clases.Varias.Cancelacion_de_Terminales();
        }

        private void mArchivosTipoSociedades_Click(object sender, EventArgs e)
        {
            frmArchivos frmArchivos = new frmArchivos("T_SOCIEDADES");
            frmArchivos.ShowDialog();
        }

        private void MClienteNuevoC_Click(object sender, EventArgs e)
        {
            // MClienteNuevoC and FPersona pass identical arguments (0, "", 1, ""), so both open
            // frmClientes in the same starting state.
            frmClientes frmClientes = new frmClientes(0,"", 1,"");
            frmClientes.ShowDialog();
        }

        private void MClienteNuevoS_Click(object sender, EventArgs e)
        {
            // The third argument is 1 here, while JPersona passes 3 to the same form.
            frmSociedades frmSociedades = new frmSociedades(0,"",1);
            frmSociedades.ShowDialog();
        }

        private void mArchivosRolesSocietarios_Click(object sender, EventArgs e)
        {
            frmArchivos frmArchivos = new frmArchivos("T_ROLES_SOCIEDADES");
            frmArchivos.ShowDialog();
        }

        private void JPersona_Click(object sender, EventArgs e)
        {
            frmSociedades frmSociedades = new frmSociedades(0,"",3);
            frmSociedades.ShowDialog();
        }

        private void FPersona_Click(object sender, EventArgs e)
        {
            frmClientes frmClientes = new frmClientes(0,"",1,"");
            frmClientes.ShowDialog();
        }

        private void MGlosario_Click(object sender, EventArgs e)
        {
            // Differs from mConsultaGlosario only in calling Cancelacion_de_Terminales before
            // opening frmGlosarios with "C".
            Clases.Varias.Cancelacion_de_Terminales();
            frmGlosarios frmGlosarios = new frmGlosarios("C");
            frmGlosarios.ShowDialog();
        }

        private void WExistente_Click(object sender, EventArgs e)
        {
            // The pattern *.Doc* matches .doc, .docx and .docm files alike.
            openFileDialog1.Filter = "Documentos Word|*.Doc*";
            openFileDialog1.Title = "Selcción de documentos Word";
            // Clearing FileName stops the previous selection from being preselected in the dialog.
            openFileDialog1.FileName = "";

            if(openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The glossary is opened before Word starts, the same order used by WNProtocolo
                // and WNNormal.
                Clases.ControlGlosario.Apertura_Glosario();
                var oApp = new Microsoft.Office.Interop.Word.Application();
                oApp.Visible = true;
                Microsoft.Office.Interop.Word.Documents oDocs = oApp.Documents;
                // Documents.Add treats the path as a template, so Word creates a new unsaved
                // document based on the chosen file instead of opening that file for editing.
                oDocs.Add(openFileDialog1.FileName);
            }
        }
        private void WNProtocolo_Click(object sender, EventArgs e)
        {
            Clases.ControlGlosario.Apertura_Glosario();
            Clases.ControlWord.WordProtocolo();
        }

        private void WNNormal_Click(object sender, EventArgs e)
        {
            Clases.ControlGlosario.Apertura_Glosario();
            Clases.ControlWord.WordNormal();
        }

        private void mTramites_Click(object sender, EventArgs e)
        {
            frmMTramites f = new frmMTramites();
            f.ShowDialog();
        }

        private void mArchivosTramites_Click(object sender, EventArgs e)
        {
            frmArchivos frmArchivos = new frmArchivos("T_TRAMITE");
            frmArchivos.ShowDialog();
        }

        private void MTramite_Click(object sender, EventArgs e)
        {
            Clases.Varias.Cancelacion_de_Terminales();
            frmMTramites f = new frmMTramites();
            f.ShowDialog();
        }

        private void mPartidosNotarial_Click(object sender, EventArgs e)
        {
            frmPartidosNot frm = new frmPartidosNot(1);
            frm.ShowDialog();
        }

        private void CorreoEMail_Click(object sender, EventArgs e)
        {
            Clases.Varias.Cancelacion_de_Terminales();
            // Show rather than ShowDialog opens the mail form modeless, so the main form stays
            // usable while it is open.
            CapaMenu.frmEMailWeb frm = new CapaMenu.frmEMailWeb("", "", 0,"","");
            frm.Show();
        }

        private void dtCalendario_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewCell currentCell = dtCalendario.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Only cells whose back color was already set to RoyalBlue get the tooltip; all other
            // cells keep whatever tooltip they had.
            if (dtCalendario.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor == Color.RoyalBlue)
            {
                currentCell.ToolTipText = "Hacer Click para consultar VENCIMIENTOS";
            }
        }

        private void MFormularios_Click(object sender, EventArgs e)
        {
            Clases.Varias.Cancelacion_de_Terminales();
        }
        private void mArchivosActosEscritos_Click(object sender, EventArgs e)
        {
            frmActosEscritos frmActosEscritos = new frmActosEscritos();
            frmActosEscritos.ShowDialog();
        }

        private void mArchivosEscritos_Click(object sender, EventArgs e)
        {
            frmArchivos frmArchivos = new frmArchivos("T_ESCRITOS");
            frmArchivos.ShowDialog();
        }

        private void mITI_Click(object sender, EventArgs e)
        {
            // mITI and mGanancias open the same frmITI_GAN form and differ only in the number
            // passed: 172 here, 217 there.
            frmITI_GAN frmITI_GAN = new frmITI_GAN(172);
            frmITI_GAN.ShowDialog();

        }

        private void mGanancias_Click(object sender, EventArgs e)
        {
            frmITI_GAN frmITI_GAN = new frmITI_GAN(217);
            frmITI_GAN.ShowDialog();
        }

        /// <summary>
        /// Renumbers C_COD_PARTE from 1 within each C_ASUNTO, following the C_PARTE order. For
        /// example, asunto 5 with three parts gets 1, 2, 3, and the next asunto 8 starts again at
        /// 1.
        /// </summary>
        private void CONTROL_PARTES()
        {
            int IW_Asunto = 0, IW_Parte = 0;
            string Comando;
            // The reader keeps this connection busy for the whole loop. Unless multiple active
            // result sets are enabled, a SqlConnection cannot run another command while its reader
            // is open, so each update uses a new connection.
            SqlConnection Con = new SqlConnection(Program.Variables.WBaseMG);

            Comando = "SELECT * FROM PARTES ORDER BY C_ASUNTO, C_PARTE";
            SqlCommand Cmd = new SqlCommand(Comando, Con);
            SqlDataReader Reader = null;

            Con.Open();

            Reader = Cmd.ExecuteReader();

            while (Reader.Read())
            {
                // The counter resets only when the asunto changes, which is why the ORDER BY on
                // C_ASUNTO is required. Unsorted rows would restart the numbering many times.
                if(IW_Asunto != Convert.ToInt32(Reader["C_ASUNTO"].ToString()))
                {
                    IW_Asunto = Convert.ToInt32(Reader["C_ASUNTO"].ToString());
                    IW_Parte = 0;
                }
                IW_Parte++;

                SqlConnection oConnect = new SqlConnection(Program.Variables.WBaseMG);
                Comando = "UPDATE PARTES SET C_COD_PARTE = @CodParte WHERE ID_PARTE = @IdParte";
                SqlCommand oComand = new SqlCommand(Comando, oConnect);
                oComand.Parameters.AddWithValue("@CodParte", IW_Parte);
                // ID_PARTE is passed as a string, so SQL Server converts it when comparing with
                // the column.
                oComand.Parameters.AddWithValue("@IdParte", Reader["ID_PARTE"].ToString());
                oConnect.Open();
                oComand.ExecuteNonQuery();
                oConnect.Close();
            }

            Reader.Close();
        }

        private void mConvertirWordPDF_Click(object sender, EventArgs e)
        {
            frmWordPDF frmWordPDF = new frmWordPDF();
            frmWordPDF.ShowDialog();
        }

        private void mNacionalidades_Click(object sender, EventArgs e)
        {
            frmArchivos frmArchivos = new frmArchivos("T_NACIONALIDAD");
            frmArchivos.ShowDialog();
        }

        private void Ayuda_Click(object sender, EventArgs e)
        {
            CapaMenu.frmAyuda f = new CapaMenu.frmAyuda("ASUNTOS");
            f.ShowDialog();
        }

        private void mAsuntosUIF_Click(object sender, EventArgs e)
        {
            frmUIFParametros frmUIFParametros = new frmUIFParametros();
            frmUIFParametros.ShowDialog();
        }
        private void mAsuntosCOTI_Click(object sender, EventArgs e)
        {
            frmCOTIParametros frmCOTIParametros = new frmCOTIParametros();
            frmCOTIParametros.ShowDialog();
        }

        private void mImportar_Click(object sender, EventArgs e)
        {
            frmImpExcel frmImpExcel = new frmImpExcel();
            frmImpExcel.ShowDialog();
        }

        private void MenuFormularios_Click(object sender, EventArgs e)
        {
            frmFormulario frm = new frmFormulario(0, 1);
            frm.ShowDialog();
        }

        private void MenuFormiulariosRPI_Click(object sender, EventArgs e)
        {
            // MenuFormiulariosRPI_Click and MFormulariosRPI_Click have identical bodies. Both stop
            // when a process named WEBMG is already running, so a second instance is not started.
            var arg = System.Diagnostics.Process.GetProcesses();
            foreach (var activeProcess in arg)
            {
                if (activeProcess.ProcessName == "WEBMG")
                {
                    MessageBox.Show("WEB se esta ejecutando actualmente.", "WEB");
                    return;
                }
            }
            // TWEBIAN.txt sits in the user's Personal (Documents) folder. Any existing copy is
            // deleted first, so the file always holds only the new token.
            string StingPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\TWEBIAN.txt";
            if (File.Exists(StingPath)) { File.Delete(StingPath); }
            string Usuario = Program.Variables.WC_Usuario.ToString();
            string WFecha = DateTime.Now.ToString();
            // The token is the user code and current time joined by "|" and passed through
            // EncMG.Encriptar. DateTime.Now.ToString formats the time in the current culture.
            string EncUsuario = EncMG.Encriptar(Usuario + "|" + WFecha);
            using (StreamWriter writer = File.CreateText(StingPath))
            {
                writer.WriteLine(EncUsuario);
                writer.Close();
            }
            // The using block has already flushed and closed the file before Apertura_WEB is
            // called.
            ControlWEB.Apertura_WEB();
        }

        private void MFormulariosRPI_Click(object sender, EventArgs e)
        {
            var arg = System.Diagnostics.Process.GetProcesses();
            foreach (var activeProcess in arg)
            {
                if (activeProcess.ProcessName == "WEBMG")
                {
                    MessageBox.Show("WEB se esta ejecutando actualmente.", "WEB");
                    return;
                }
            }
            // Same token step as the previous handler: the old file is removed and rewritten with
            // a fresh user-and-time value.
            string StingPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\TWEBIAN.txt";
            if (File.Exists(StingPath)) { File.Delete(StingPath); }
            string Usuario = Program.Variables.WC_Usuario.ToString();
            string WFecha = DateTime.Now.ToString();
            string EncUsuario = EncMG.Encriptar(Usuario + "|" + WFecha);
            using (StreamWriter writer = File.CreateText(StingPath))
            {
                writer.WriteLine(EncUsuario);
                writer.Close();
            }
            ControlWEB.Apertura_WEB();
        }

        /// <summary>
        /// Rows whose CCIRC passes SQL Server's ISNUMERIC get CCIRC replaced by
        /// Varias.Arabigo_a_Romano of the trimmed value, matched on C_INMUEBLE. ISNUMERIC also
        /// returns 1 for strings such as "1.5", so such values reach the conversion as well.
        /// </summary>
        private void Control_Inmuebles()
        {
            string Comando;
            SqlConnection Con = new SqlConnection(Program.Variables.WBaseMG);

            Comando = "SELECT * FROM INMPBA WHERE ISNUMERIC(CCIRC) = 1";
            SqlCommand Cmd = new SqlCommand(Comando, Con);
            SqlDataReader Reader = null;

            Con.Open();

            Reader = Cmd.ExecuteReader();

            while (Reader.Read())
            {
                string Romano = Varias.Arabigo_a_Romano(Reader["CCIRC"].ToString().Trim());
                // A separate connection is used for the same reason as in CONTROL_PARTES: Con is
                // still held by the open reader.
                SqlConnection oConnect = new SqlConnection(Program.Variables.WBaseMG);
                Comando = "UPDATE INMPBA SET CCIRC = @Circ WHERE C_INMUEBLE = @Inmueble";
                SqlCommand oComand = new SqlCommand(Comando, oConnect);
                oComand.Parameters.AddWithValue("@Circ", Romano);
                oComand.Parameters.AddWithValue("@Inmueble", Reader["C_INMUEBLE"].ToString().Trim());
                oConnect.Open();
                oComand.ExecuteNonQuery();
                oConnect.Close();
            }
            Con.Close();
        }

        private void AsuntosViejos_Click(object sender, EventArgs e)
        {
            frmASimpleViejo frm = new frmASimpleViejo();
            frm.Show();
        }
        private void splitFecha_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void splitFecha_Panel1_Click(object sender, EventArgs e)
        {
            // A splitter distance of 100 shrinks the first panel to 100 pixels.
            PantPrincipal.SplitterDistance = 100;
        }

        /// <summary>
        /// BAgendaA and BAgendaB work as a pair with only one visible at a time. A shrinks the
        /// panel to 100, and B restores the width stored in Agenda.
        /// </summary>
        private void BAgendaA_Click(object sender, EventArgs e)
        {
            PantPrincipal.SplitterDistance = 100;
            BAgendaB.Visible = true;
            BAgendaA.Visible = false;
        }

        private void BAgendaB_Click(object sender, EventArgs e)
        {
            PantPrincipal.SplitterDistance = Agenda;
            BAgendaB.Visible = false;
            BAgendaA.Visible = true;
        }

        /// <summary>
        /// Any mouse movement over PantPrincipal restores the Agenda width and the button pair, the
        /// same as clicking BAgendaB, so a collapsed panel reopens as soon as the pointer moves
        /// over the container.
        /// </summary>
        private void PantPrincipal_MouseMove(object sender, MouseEventArgs e)
        {
            PantPrincipal.SplitterDistance = Agenda;
            BAgendaB.Visible = false;
            BAgendaA.Visible = true;
        }

        private void MColegioEscribanos_Click(object sender, EventArgs e)
        {

        }

        private void MCEGestionFirmas_Click(object sender, EventArgs e)
        {
            // HideCommandPromptWindow keeps the chromedriver console window from appearing.
            ChromeDriverService driverService = ChromeDriverService.CreateDefaultService();
            driverService.HideCommandPromptWindow = true;
            ChromeOptions options = new ChromeOptions();

            try
            {
                // The driver goes into the form-level driver field. Any exception from starting
                // Chrome or navigating is caught and ignored, so a failure shows the user no
                // message.
                driver = new ChromeDriver(driverService, options);
                driver.Navigate().GoToUrl("https://www.colescba.org.ar/gestionFirmaDigital/index/index.htm");
            }
            catch { }
        }

        private void MCEActuacion_Click(object sender, EventArgs e)
        {
            // Same driver setup as MCEGestionFirmas_Click; the login page loads before the
            // credentials are read.
            ChromeDriverService driverService = ChromeDriverService.CreateDefaultService();
            driverService.HideCommandPromptWindow = true;
            ChromeOptions options = new ChromeOptions();

            try
            {
                driver = new ChromeDriver(driverService, options);
                driver.Navigate().GoToUrl("https://sso.colescba.org.ar/cas/login?service=http%3A%2F%2Fwww.colescba.org.ar%2FactuacionDigital%2Flogin%2Fcas");

                string Clave = ""; string Usuario = "";

                // Joins NOTARIOS_CLAVES_WEB with ASUNTOS on C_NOTARIO for the web key 'CEPBA'.
                // Only the first returned row is read. If no row matches, a message is shown and
                // the method returns with the browser left on the login page.
                string Comando = "SELECT USUARIO, CLAVE from NOTARIOS_CLAVES_WEB, ASUNTOS WHERE NOTARIOS_CLAVES_WEB.C_NOTARIO = ASUNTOS.C_NOTARIO AND C_CLAVE_WEB = 'CEPBA'";
                SqlConnection position = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand Consulta = new SqlCommand(Comando, position);
                SqlDataReader Reader = null;

                position.Open();
                Reader = Consulta.ExecuteReader();
                if (Reader.HasRows == true)
                {
                    Reader.Read();
                    Usuario = Reader["USUARIO"].ToString();
                    Clave = Reader["CLAVE"].ToString();
                }
                else
                {
                    MessageBox.Show("Debe ingresar al notario e ingresar la clave del mismo");
                    return;
                }
                position.Close();        
    
                try
                {
                    driver.Manage().Window.Maximize();
                    // An implicit wait of ten minutes makes each FindElement call poll for up to
                    // that long while the page loads, before giving up.
                    driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromMinutes(10);

                    // The login fields are found by the ids username and password, and the submit
                    // control by an XPath under form fm1. Any change to the page markup makes
                    // these lookups fail inside the inner catch.
                    IWebElement input1 = driver.FindElementById("username");
                    IWebElement input2 = driver.FindElementById("password");

                    input1.SendKeys(Usuario);
                    input2.SendKeys(Clave);

                    IWebElement input4 = driver.FindElementByXPath("//*[@id='fm1']/section[4]/input[4]");
                    input4.Click();
                }
                catch { }
            }
            catch { }
        }
        private void colegioDeEscribanosToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When disposing is true, the designer's components container is released first; the base
        /// Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
