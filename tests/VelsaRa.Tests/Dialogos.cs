using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VelsaRa.Tests
{
    // Cierra los cuadros de mensaje que abra el programa durante una prueba y guarda sus textos.
    public sealed class Dialogos : System.IDisposable
    {
        public readonly List<string> Textos = new List<string>();
        private readonly Timer reloj = new Timer { Interval = 100 };

        public Dialogos(params Form[] propios)
        {
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !propios.Contains(f)).ToList())
                {
                    Textos.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + " " + f.Text);
                    f.Close();
                }
            };
            reloj.Start();
        }

        public void Dispose() { reloj.Dispose(); }
    }
}
