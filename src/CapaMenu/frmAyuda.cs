/*
 * Shows the help for a topic, read from Ayuda\<topic>.txt under the program folder: the first line
 * becomes the window title and the remaining lines the text, with a fallback message when the file
 * is missing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VelsaRa.CapaMenu
{
    // Ayuda de un tema ("ASUNTOS", "CCARBA"…): Ayuda\<tema>.txt junto al programa, el título en la primera línea.
    public partial class frmAyuda : Form
    {
        private string WTema = "";

        public frmAyuda(string Tema)
        {
            InitializeComponent();
            WTema = Tema;
        }

        private void frmAyuda_Load(object sender, EventArgs e)
        {
            this.Text = "Ayuda - " + WTema;
            string WArchivo = Path.Combine(Application.StartupPath, "Ayuda", WTema + ".txt");
            if (File.Exists(WArchivo))
            {
                string[] WLineas = File.ReadAllLines(WArchivo);
                this.Text = "Ayuda - " + WLineas[0].Trim();
                // Joins the lines from index 1 on. A one-line file gives an empty body and keeps
                // only the title.
                textAyuda.Text = string.Join(Environment.NewLine, WLineas, 1, WLineas.Length - 1);
            }
            else
                textAyuda.Text = "No hay ayuda cargada para el tema " + WTema + ".";
            // Leaves the caret at the start with no text selected.
            textAyuda.SelectionStart = 0;
            textAyuda.SelectionLength = 0;
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
