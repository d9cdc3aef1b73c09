/*
 * Drives a Chrome browser through the AFIP taxpayer login for the case key given to the form. On
 * each click, the handler tears down any earlier browser and driver process, then reads the user
 * name and password stored under 'AFIP' for the case's notary. It types them into the two-step
 * login form, follows one menu link and writes the href of the link in each cell of the first
 * table found to the console. The driver field is shared by the click handler and Cerrar_Driver,
 * which lets each click close the previous session.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OpenQA.Selenium.Support.UI;
using System.Diagnostics;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;

namespace VelsaRa.CapaGestion
{
    public partial class frmAFIPAsunto : Form
    {
        ChromeDriver driver;
        /// <summary>
        /// Case key from the constructor, used only as the query parameter that selects the
        /// notary's credentials.
        /// </summary>
        int WC_ASUNTO = 0;
        public frmAFIPAsunto(int C_ASUNTO)
        {
            InitializeComponent();
            WC_ASUNTO = C_ASUNTO;
        }

        private void frmAFIPAsunto_Load(object sender, EventArgs e)
        {

        }

        private void Ingreso_Click(object sender, EventArgs e)
        {
            // Runs before a new ChromeDriver is created, so a repeated click closes the previous
            // browser first.
            Cerrar_Driver();
            ChromeDriverService chrome = ChromeDriverService.CreateDefaultService();
            chrome.HideCommandPromptWindow = true;

            driver = new ChromeDriver();
            driver.Navigate().GoToUrl("https://auth.afip.gob.ar/contribuyente_/login.xhtml");

            string CLAVE = "";
            string USUARIO = "";

            // The join picks the credentials of the notary linked to the case; with no matching
            // row, USUARIO and CLAVE stay empty and are typed as they are.
            string SQL1 = "SELECT USUARIO, CLAVE from NOTARIOS_CLAVES_WEB, ASUNTOS WHERE NOTARIOS_CLAVES_WEB.C_NOTARIO = ASUNTOS.C_NOTARIO AND C_CLAVE_WEB = 'AFIP' AND C_ASUNTO = @C_ASUNTO";

            SqlConnection conexionSQL = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand comando1 = new SqlCommand(SQL1, conexionSQL);
            comando1.Parameters.AddWithValue("@C_ASUNTO", WC_ASUNTO);
            SqlDataReader registros = null;

            conexionSQL.Open();

            registros = comando1.ExecuteReader();

            if (registros.HasRows)
            {
                // Only the first row is read, even if the join returns several.
                registros.Read();

                USUARIO = registros["USUARIO"].ToString();
                CLAVE = registros["CLAVE"].ToString();
            }
            conexionSQL.Close();

            try
            {
            driver.Manage().Window.Maximize();
            // Each FindElementById below polls for up to ten minutes before throwing, which leaves
            // time for the login pages to load.
            driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromMinutes(10);

            IWebElement usuario;
            usuario = driver.FindElementById("F1:username");
            usuario.SendKeys(USUARIO);
            IWebElement siguiente;
            siguiente = driver.FindElementById("F1:btnSiguiente");
            siguiente.Click();
            driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromMinutes(10);
            IWebElement clave;
            clave = driver.FindElementById("F1:password");
            clave.SendKeys(CLAVE);
            IWebElement botonEntrar;
            botonEntrar = driver.FindElementById("F1:btnIngresar");
            botonEntrar.Click();
            // Later lookups fail after one minute instead, and the resulting WebDriverException
            // ends in the message box.
            driver.Manage().Timeouts().ImplicitWait = TimeSpan.FromMinutes(1);

            driver.FindElementByXPath("//*[@id='j_idt51']/div/div[2]/div[2]/div[2]/ul/li[17]/a").Click();


            WebDriverWait wait;
            IWebElement tabla;

            wait = new WebDriverWait(driver, TimeSpan.FromSeconds(10));

            tabla = driver.FindElement(By.TagName("table"));
            IList<IWebElement> lista = tabla.FindElements(By.TagName("tr"));

            foreach (IWebElement fila in lista)
            {
                IList<IWebElement> cell = fila.FindElements(By.TagName("td"));
                foreach (IWebElement cel in cell)
                {
                    // A td without an anchor throws after the implicit wait, which stops the whole
                    // loop.
                    IWebElement link = cel.FindElement(By.TagName("a"));
                    Console.WriteLine("HREF: " + link.GetAttribute("href"));
                }
            }
            }
            catch (WebDriverException ex)
            {
                MessageBox.Show(ex.Message, "R.S. 2371 AFIP");
            }
        }
        private void Cerrar_Driver()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // On the first call driver is still null, and the resulting exception is swallowed
                // by the empty catch.
                driver.Close();
                driver.Quit();
            }
            catch (Exception)
            {
            }

            Process[] Todos_Procesos = Process.GetProcesses();
            foreach (Process MiProceso in Todos_Procesos)
            {
                // Kills the first process named chromedriver and returns at once, so the cursor is
                // reset only when none is found.
                if (MiProceso.ProcessName == "chromedriver")
                {
                    MiProceso.Kill();
                    return;
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
    }
}
