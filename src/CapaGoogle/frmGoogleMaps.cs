/*
 * Builds a street address text in the constructor, looking up the province name by code, and opens
 * it as a Google Maps search in a Chrome window driven by Selenium. The Mapa button opens it
 * again, and closing the form quits the browser. The driver field holds the single current
 * browser.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using OpenQA.Selenium.Chrome;

namespace VelsaRa.CapaGoogle
{
    // Muestra en el mapa (Chrome) la dirección de un cliente: calle, número, localidad y provincia.
    public partial class frmGoogleMaps : Form
    {
        private ChromeDriver driver;
        private string WDireccion = "";

        public frmGoogleMaps(string calle, string numero, string localidad, int C_Provincia)
        {
            InitializeComponent();
            string WProvincia = "";
            SqlConnection conection = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand comand = new SqlCommand("SELECT DESCRIPCION FROM PROVINCIAS WHERE C_PROVINCIA = @C_PROVINCIA", conection);
            comand.Parameters.AddWithValue("@C_PROVINCIA", C_Provincia);
            conection.Open();
            SqlDataReader reader = comand.ExecuteReader();
            if (reader.Read())
                WProvincia = reader["DESCRIPCION"].ToString().Trim();
            conection.Close();
            // Trimming the joined street and number tolerates an empty number: "Mitre" and "" give
            // "Mitre, <localidad>, Argentina". An unknown province code leaves the province out.
            WDireccion = (calle.Trim() + " " + numero.Trim()).Trim() + ", " + localidad.Trim()
                + (WProvincia != "" ? ", " + WProvincia : "") + ", Argentina";
            lDireccion.Text = WDireccion;
        }

        private void frmGoogleMaps_Load(object sender, EventArgs e)
        {
            Abrir_Mapa();
        }

        private void Abrir_Mapa()
        {
            // Quits any earlier browser first, so repeated clicks leave one window.
            Cerrar_Driver();
            ChromeDriverService driverService = ChromeDriverService.CreateDefaultService();
            driverService.HideCommandPromptWindow = true;
            try
            {
                driver = new ChromeDriver(driverService, new ChromeOptions());
                // EscapeDataString encodes the spaces and commas of the address for the query
                // string.
                driver.Navigate().GoToUrl("https://maps.google.com/maps?q=" + Uri.EscapeDataString(WDireccion));
            }
            catch (Exception ex)
            {
                // On failure only a message is shown, and driver may stay null.
                MessageBox.Show("No se pudo abrir el mapa" + Environment.NewLine + ex.Message, "Mapa");
            }
        }

        private void Cerrar_Driver()
        {
            if (driver == null)
                return;
            // Any error from Quit is swallowed and the field is cleared regardless, so closing the
            // form does not raise.
            try
            {
                driver.Quit();
            }
            catch
            {
            }
            driver = null;
        }

        private void Mapa_Click(object sender, EventArgs e)
        {
            Abrir_Mapa();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmGoogleMaps_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cerrar_Driver();
        }
    }
}
