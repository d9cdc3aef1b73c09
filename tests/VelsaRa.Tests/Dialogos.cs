using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VelsaRa.Tests
{
    // Cierra los cuadros de mensaje que abra el programa durante una prueba y guarda sus textos.
    public sealed class Dialogos : System.IDisposable
    {
        public readonly List<string> Textos = new List<string>();
        /// <summary>
        /// This is a Forms timer: it ticks on the UI thread, including inside a modal dialog's own
        /// message loop.
        /// </summary>
        private readonly Timer reloj = new Timer { Interval = 100 };

        public Dialogos(params Form[] propios)
        {
            reloj.Tick += (s, e) =>
            {
                // The list is copied with ToList because Close changes OpenForms. Forms passed to
                // the constructor are never closed.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !propios.Contains(f)).ToList())
                {
                    // Mono's MessageBox draws its text: it is kept in the private field msgbox_text.
                    object texto = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f);
                    Textos.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + " " + f.Text + (texto == null ? "" : " " + texto));
                    f.Close();
                }
            };
            reloj.Start();
        }

        public void Dispose() { reloj.Dispose(); }
    }
}
