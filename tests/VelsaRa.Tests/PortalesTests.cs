/*
 * Runs the ARBA and AFIP portal forms against local replacement pages started by Sitios. Each test
 * then reads the Chrome session held in the form's private driver field, to check the posted
 * values or where the browser ended up. Every test skips without /usr/bin/chromedriver and inserts
 * its own rows with codes in the 9600s. Each kills the page server in finally, so the next test
 * can start it again on the same ports.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using VelsaRa.CapaGestion;
using Xunit;

namespace VelsaRa.Tests
{
    // frmARBA llena la solicitud de certificado catastral de ARBA con Chrome contra las páginas
    // sustitutas de stubs/Sitios (puertos 80 y 443), que la prueba levanta y baja.
    [Collection("Base")]
    public class PortalesTests
    {
        /// <summary>
        /// Only sets the culture; the BaseDatos fixture is injected through the "Base" collection.
        /// </summary>
        public PortalesTests(BaseDatos baseDatos)
        {
            BaseDatos.Cultura();
        }

        [SkippableFact]
        public void frmARBA_SolicitudCatastral_LlenaElFormularioConElInmuebleYLaParte()
        {
            // Skip.IfNot reports the test as skipped rather than failed.
            Skip.IfNot(File.Exists("/usr/bin/chromedriver"), "Falta Chromium (chromium-driver)");
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, ENCAB, C_NOTARIO, C_JURISDICCION, C_MOTIVO_ARBA_CATASTRO) VALUES (9601, 'Prueba ARBA', 1, 1, 28)");
            BaseDatos.Ejecutar("INSERT INTO CLIENTES (C_CLIENTE, APELLIDO, NOMBRES) VALUES (9601, 'GOMEZ', 'MARIA ELENA')");
            // Two documents for the client: type 86 is a CUIT with dashes and type 96 has dots;
            // the form must post 27 as the CUIT prefix and the number without dots.
            BaseDatos.Ejecutar("INSERT INTO CLIENTES_DOCUMENTOS (C_CLIENTE, C_DOCUMENTO, DESCRIPCION) VALUES (9601, 86, '27-23456789-4'), (9601, 96, '23.456.789')");
            // Parte 2, with no client, is inserted before parte 1, which has client 9601; the
            // posted apellido and document must still come from parte 1.
            BaseDatos.Ejecutar("INSERT INTO PARTES (C_ASUNTO, C_PARTE, C_CLIENTE, APELLIDO, NOMBRES, PERSONA_FISICA) VALUES (9601, 2, 0, 'LOPEZ', 'PEDRO', 1), (9601, 1, 9601, 'GOMEZ', 'MARIA ELENA', 1)");
            // Values the form must transform: CODIGO 55, CCIRC IV, CMANZ 45a and SUPERFICIE 300.5.
            BaseDatos.Ejecutar("INSERT INTO INMPBA (C_INMUEBLE, C_ASUNTO, CALLE, NRO, LOCALIDAD, PARTIDO, CODIGO, CCIRC, CSECC, CMANZ, CPARC, C_T_INMUEBLE, C_ESTADO_ARBA, C_SEGUN, MANZANA, LOTE, MEDLIN, SUPERFICIE, C_INSCRIPCION, INSCRIPCION) " +
                "VALUES (9601, 9601, 'Calle 7', '1234', 'La Plata', 'La Plata', '55', 'IV', 'B', '45a', '12', 1, 1, 1, '45', '12', '10 m al NE', 300.5, 1, '45678')");
            BaseDatos.Ejecutar("INSERT INTO INMPBA_PARTIDAS (C_INMUEBLE, C_PARTIDA, DESCRIPCION) VALUES (9601, 1, '123456')");

            // Started before the form, so the pages are listening when Chrome first navigates.
            Process sitios = Sitios();
            try
            {
                using (frmARBA form = new frmARBA(9601))
                using (Dialogos dialogos = new Dialogos(form))
                {
                    form.Show();
                    // Searches nested controls too, so dtCert is found inside any container.
                    DataGridView dtCert = (DataGridView)form.Controls.Find("dtCert", true)[0];
                    // Simulates a click on the SCC column of the first row; afterwards the form's
                    // driver field holds the Chrome session that filled the request.
                    typeof(frmARBA).GetMethod("dtCert_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { dtCert, new DataGridViewCellEventArgs(dtCert.Columns["SCC"].Index, 0) });
                    ChromeDriver driver = (ChromeDriver)typeof(frmARBA).GetField("driver", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    driver.FindElement(By.Id("confirmar")).Click();
                    // The replacement page shows each posted field as a td.valor cell named by
                    // data-campo; ToDictionary throws if a name appears twice.
                    var posted = driver.FindElements(By.CssSelector("#datosPostados td.valor")).ToDictionary(c => c.GetAttribute("data-campo"), c => c.Text);
                    string P = "tramiteCCDTO.subtramites.subtramite.parcelaOrigen.";
                    // Worked transformations: 55 padded to 055, IV posted as 4, 45a split into
                    // number 45 and letter a, and 300.5 written with four decimals as 300.5000.
                    Assert.Equal("055", posted[P + "nomenclatura.partido"]);
                    Assert.Equal("123456", posted[P + "partidaOrigen.partida"]);
                    Assert.Equal("4", posted[P + "nomenclatura.circunscripcion"]);
                    Assert.Equal("B", posted[P + "nomenclatura.seccion"]);
                    Assert.Equal("45", posted[P + "nomenclatura.manzanaN"]);
                    Assert.Equal("a", posted[P + "nomenclatura.manzanaL"]);
                    Assert.Equal("12", posted[P + "nomenclatura.parcelaN"]);
                    Assert.Equal("GOMEZ", posted[P + "partidaOrigen.contribuyenteRegistrado.datosFisico.apellido"]);
                    Assert.Equal("23456789", posted[P + "partidaOrigen.contribuyenteRegistrado.datosFisico.documento"]);
                    Assert.Equal("27", posted["textCuitContribuyenteRegistrado.prefijoCUIT"]);
                    // Taken from C_MOTIVO_ARBA_CATASTRO of the asunto.
                    Assert.Equal("28", posted["motivo"]);
                    Assert.Equal("CONSTRUIDA", posted[P + "partidaOrigen.estado"]);
                    Assert.Equal("300.5000", posted[P + "partidaOrigen.descripcionDominial.superficie"]);
                    Assert.Equal("Matrícula", posted[P + "partidaOrigen.identificacion.inscripcionDominio[0].tipo"]);
                    // Closed inside the using, so the form's closing runs before Dispose.
                    form.Close();
                }
            }
            finally
            {
                // Kill and then WaitForExit, so the ports are free before the next test starts its
                // own server.
                sitios.Kill();
                sitios.WaitForExit();
            }
        }

        // R.S. 2371 AFIP desde el asunto: con la clave del notario entra a los servicios; con la clave vacía AFIP
        // vuelve a pedirla y la ventana lo avisa en vez de caerse.
        [SkippableFact]
        public void frmAFIPAsunto_IngresaConLaClaveDelNotarioYAvisaSiNoEntra()
        {
            Skip.IfNot(File.Exists("/usr/bin/chromedriver"), "Falta Chromium (chromium-driver)");
            // Notario 903 gets an AFIP user with an empty password; asunto 9603 belongs to notario
            // 1 of the seed and 9604 to notario 903.
            BaseDatos.Ejecutar("INSERT INTO NOTARIOS_CLAVES_WEB (C_NOTARIO, C_CLAVE_WEB, USUARIO, CLAVE) VALUES (903, 'AFIP', '20123456786', '')");
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, ENCAB, C_NOTARIO, C_JURISDICCION) VALUES (9603, 'Prueba AFIP', 1, 1), (9604, 'Prueba AFIP sin clave', 903, 1)");
            Process sitios = Sitios();
            try
            {
                foreach (int asunto in new[] { 9603, 9604 })
                {
                    using (frmAFIPAsunto form = new frmAFIPAsunto(asunto))
                    using (Dialogos dialogos = new Dialogos(form))
                    {
                        form.Show();
                        // Same null sender and EventArgs.Empty as Llamar uses in the other test
                        // classes.
                        typeof(frmAFIPAsunto).GetMethod("Ingreso_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, System.EventArgs.Empty });
                        ChromeDriver driver = (ChromeDriver)typeof(frmAFIPAsunto).GetField("driver", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        // With notario 1 the browser must reach servicios.xhtml; with the empty
                        // password the form must show a message naming R.S. 2371 AFIP.
                        if (asunto == 9603)
                            Assert.Contains("servicios.xhtml", driver.Url);
                        else
                            Assert.Contains(dialogos.Textos, t => t.Contains("R.S. 2371 AFIP"));
                        // Quit ends Chrome and its driver before the form closes, once for each
                        // asunto.
                        driver.Quit();
                        form.Close();
                    }
                }
            }
            finally
            {
                sitios.Kill();
                sitios.WaitForExit();
            }
        }

        /// <summary>
        /// Walks up from the test binaries to stubs/Sitios/sitios.py and starts it with python3,
        /// with no shell and with stdout redirected. It then blocks on the first output line, which
        /// must contain "ready". A server that exits before printing gives null, compared as an
        /// empty string, so the assertion fails. The caller owns the returned process and must kill
        /// it.
        /// </summary>
        private static Process Sitios()
        {
            string raiz = System.AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "stubs", "Sitios", "sitios.py"))) raiz = Path.GetDirectoryName(raiz);
            Process sitios = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(raiz, "stubs", "Sitios", "sitios.py") + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Contains("ready", sitios.StandardOutput.ReadLine() ?? "");
            return sitios;
        }

        [SkippableFact]
        public void frmARBACatastro_SolicitudCatastral_RecibeSuNumeroDeTramite()
        {
            Skip.IfNot(File.Exists("/usr/bin/chromedriver"), "Falta Chromium (chromium-driver)");
            BaseDatos.Ejecutar("INSERT INTO ASUNTOS (C_ASUNTO, ENCAB, C_NOTARIO, C_JURISDICCION) VALUES (9602, 'Prueba ARBA catastro', 1, 1)");
            BaseDatos.Ejecutar("INSERT INTO PARTES (C_ASUNTO, C_PARTE, C_CLIENTE, APELLIDO, NOMBRES, PERSONA_FISICA) VALUES (9602, 1, 0, 'GOMEZ', 'MARIA', 1)");
            BaseDatos.Ejecutar("INSERT INTO INMPBA (C_INMUEBLE, C_ASUNTO, CALLE, NRO, PARTIDO, CODIGO, CCIRC, CSECC, CMANZ, CPARC, C_T_INMUEBLE, C_ESTADO_ARBA, C_SEGUN, SUPERFICIE) " +
                "VALUES (9602, 9602, 'Calle 8', '10', 'La Plata', '55', 'II', 'A', '12', '3', 1, 1, 1, 250)");
            BaseDatos.Ejecutar("INSERT INTO INMPBA_PARTIDAS (C_INMUEBLE, C_PARTIDA, DESCRIPCION) VALUES (9602, 1, '654321')");
            Process sitios = Sitios();
            try
            {
                using (frmARBACatastro form = new frmARBACatastro(9602))
                using (new Dialogos(form))
                {
                    form.Show();
                    // Found by name among nested controls, as dtCert is above.
                    DataGridView escrituras = (DataGridView)form.Controls.Find("dgEsc", true)[0];
                    // Clicks the first cell of the first escritura; afterwards the driver field
                    // holds the Chrome session.
                    typeof(frmARBACatastro).GetMethod("dgEsc_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { escrituras, new DataGridViewCellEventArgs(0, 0) });
                    ChromeDriver driver = (ChromeDriver)typeof(frmARBACatastro).GetField("driver", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    driver.FindElement(By.Id("confirmar")).Click();
                    // Requires only a number made of digits, not any particular value.
                    Assert.Matches("^[0-9]+$", driver.FindElement(By.Id("nroTramite")).Text);
                    form.Close();
                }
            }
            finally
            {
                sitios.Kill();
                sitios.WaitForExit();
            }
        }
    }
}
