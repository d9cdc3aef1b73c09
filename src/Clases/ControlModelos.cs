namespace VelsaRa.Clases
{
    // Programa de modelos automáticos de escritos: ModelosMG.exe en la carpeta del programa.
    public static class ControlModelos
    {
        public static void Apertura_Modelos()
        {
            Ayudantes.Apertura("ModelosMG", Program.Variables.WC_Usuario.ToString());
        }

        public static void Cierre_Modelos()
        {
            Ayudantes.Cierre("ModelosMG");
        }
    }
}
