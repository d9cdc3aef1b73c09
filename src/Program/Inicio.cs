using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace VelsaRa.Program
{
    // Arranque del programa: cultura es-AR, App.config en Variables, usuario y licencia.
    static class Inicio
    {
        [STAThread]
        static void Main()
        {
            Cultura();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CargoConfiguracion();
            Application.AddMessageFilter(new SinFinalizador());
            Application.Run(new CapaMenu.MDIEscribanos());
        }

        public static void Cultura()
        {
            CultureInfo WCultura = new CultureInfo("es-AR");
            Thread.CurrentThread.CurrentCulture = WCultura;
            Thread.CurrentThread.CurrentUICulture = WCultura;
            CultureInfo.DefaultThreadCurrentCulture = WCultura;
            CultureInfo.DefaultThreadCurrentUICulture = WCultura;
        }

        public static void CargoConfiguracion()
        {
            string WCarpeta = Application.StartupPath;
            Variables.WBaseMG = ConfigurationManager.ConnectionStrings["VelsaRa"].ConnectionString;
            Variables.WC_Usuario = Convert.ToInt32(ConfigurationManager.AppSettings["Usuario"]);
            Variables.WDOC = Path.Combine(WCarpeta, ConfigurationManager.AppSettings["CarpetaDOC"]);
            Variables.WPDF = Path.Combine(WCarpeta, ConfigurationManager.AppSettings["CarpetaPDF"]);
            // Unida con \ como la unen los que la leen (frmDetalles: carpeta del programa + @"\DocAsuntos\"), también en Mono.
            Variables.WDocAsuntos = WCarpeta + @"\" + ConfigurationManager.AppSettings["CarpetaDocAsuntos"];
            Variables.WDocMG = Path.Combine(WCarpeta, ConfigurationManager.AppSettings["CarpetaDocMG"]);
            // Instalación sin licencia: rigen los límites de prueba del código.
            Variables.WHabilitaGestion = false;
            Variables.WHabilitaFacturacion = false;
            Variables.WMaquinas = 1;
        }
    }

    // Mono: el finalizador de una ventana no desechada (Form.Dispose(false)) la desliga de su dueño, o a las suyas de ella
    // (los MessageBox de una ventana modal son suyos), y redibuja al dueño en ese hilo, con sus imágenes quizá ya
    // finalizadas: una ArgumentException de GDI+ termina el programa. Toda ventana que recibe un mensaje queda sin finalizador.
    class SinFinalizador : IMessageFilter
    {
        public bool PreFilterMessage(ref Message m)
        {
            Form WVentana = Control.FromHandle(m.HWnd)?.FindForm();
            if (WVentana != null) GC.SuppressFinalize(WVentana);
            return false;
        }
    }
}
