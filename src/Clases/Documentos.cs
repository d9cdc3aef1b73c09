/*
 * Each call starts a new visible Word instance and opens the file in it, passing Missing for all
 * fifteen optional Open arguments; nothing here closes the instance or the document.
 */
using Word = Microsoft.Office.Interop.Word;

namespace VelsaRa.Clases
{
    // Abre un documento en Word, a la vista del usuario.
    public static class Documentos
    {
        public static void Abrir_Word(string Archivo)
        {
            Word.Application WApp = new Word.Application();
            WApp.Visible = true;
            object WSSource = Archivo;
            object Missing = System.Reflection.Missing.Value;
            WApp.Documents.Open(ref WSSource, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing,
                ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing);
        }
    }
}
