namespace VelsaRa.Clases
{
    // Programa de formularios WEB del registro: WEBMG.exe en la carpeta del programa; lee el usuario de %MyDocuments%\TWEBIAN.txt.
    public static class ControlWEB
    {
        public static void Apertura_WEB()
        {
            Ayudantes.Apertura("WEBMG", "");
        }
    }
}
