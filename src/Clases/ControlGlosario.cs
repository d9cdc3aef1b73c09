namespace VelsaRa.Clases
{
    // Programa de notas rápidas (glosario) que acompaña a Word: GlosarioMG.exe en la carpeta del programa.
    public static class ControlGlosario
    {
        public static void Apertura_Glosario()
        {
            Ayudantes.Apertura("GlosarioMG", Program.Variables.WC_Usuario.ToString());
        }

        public static void Cierre_Glosario()
        {
            Ayudantes.Cierre("GlosarioMG");
        }
    }
}
