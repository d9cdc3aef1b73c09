/*
 * Creates a new Word document from one of the templates in the DocMG folder set at start-up and
 * shows Word to the user; if the template file is missing, only a warning box appears and Word is
 * not started.
 */
using System.IO;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace VelsaRa.Clases
{
    // Documento nuevo de Word a partir de las plantillas de la carpeta DocMG (NORMAL.DOC, PROTOCOLO.DOC).
    public static class ControlWord
    {
        public static void WordNormal()
        {
            Nuevo_Documento("NORMAL.DOC");
        }

        public static void WordProtocolo()
        {
            Nuevo_Documento("PROTOCOLO.DOC");
        }

        static void Nuevo_Documento(string Plantilla)
        {
            string WPlantilla = Path.Combine(Program.Variables.WDocMG, Plantilla);
            if (!File.Exists(WPlantilla))
            {
                MessageBox.Show("No existe la plantilla " + WPlantilla, "Mensaje de advertencia");
                return;
            }
            // Word is left running and visible after the call; nothing here closes it or keeps a
            // reference to it.
            Word.Application WApp = new Word.Application();
            WApp.Visible = true;
            WApp.Documents.Add(WPlantilla);
        }
    }
}
