/*
 * Starts helper executables from the program's folder and keeps one Process per name, so Apertura
 * skips a start while the earlier one still runs and Cierre kills and forgets it.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace VelsaRa.Clases
{
    // Arranque y cierre de los programas auxiliares que se instalan junto a VelsaRa (uno de cada uno a la vez).
    static class Ayudantes
    {
        static readonly Dictionary<string, Process> Abiertos = new Dictionary<string, Process>();

        public static void Apertura(string Programa, string Argumentos)
        {
            // An exited process doesn't block a new start; it is replaced below.
            if (Abiertos.ContainsKey(Programa) && !Abiertos[Programa].HasExited) return;
            string WArchivo = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Programa + ".exe");
            if (!File.Exists(WArchivo))
            {
                MessageBox.Show("No existe el programa " + WArchivo, "Mensaje de advertencia");
                return;
            }
            // The entry is overwritten, so only the latest process per name is tracked.
            Abiertos[Programa] = Process.Start(new ProcessStartInfo(WArchivo, Argumentos) { UseShellExecute = false });
        }

        public static void Cierre(string Programa)
        {
            if (!Abiertos.ContainsKey(Programa)) return;
            if (!Abiertos[Programa].HasExited) Abiertos[Programa].Kill();
            Abiertos.Remove(Programa);
        }
    }
}
