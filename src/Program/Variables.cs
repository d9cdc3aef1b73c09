/*
 * Static fields shared by the whole process. Inicio.CargoConfiguracion fills WBaseMG, WC_Usuario,
 * the four folder paths and the licence fields at start-up, before the main window is created.
 */
namespace VelsaRa.Program
{
    // Valores globales de la sesión: los carga Inicio.Main desde App.config y la licencia.
    public static class Variables
    {
        /// <summary>
        /// Connection string that ControlPartes and EnviarCorreo open; empty until start-up sets
        /// it.
        /// </summary>
        public static string WBaseMG = "";
        public static int WC_Usuario;
        public static string WArray = "";
        public static int WC_Entero;
        public static string WCodigoF = "";
        public static string WImporteF = "";
        public static string WLeyenda1 = "";
        public static string WLeyenda2 = "";
        public static string WWFC = "";
        public static bool WMApellido;
        public static bool WMNombres;
        public static bool WMPrefijo;
        public static bool WHabilitaGestion;
        public static bool WHabilitaFacturacion;
        public static int WMaquinas;
        public static string WDOC = "";
        public static string WPDF = "";
        public static string WDocAsuntos = "";
        public static string WDocMG = "";
    }
}
