// Stand-in for Microsoft.VisualBasic.Interaction (Mono has no Microsoft.VisualBasic): InputBox only.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public sealed class Interaction
    {
        // Modal prompt; returns the typed text, or "" when cancelled. x/y of -1 centre the box on screen.
        public static string InputBox(string Prompt, string Title = "", string DefaultResponse = "", int XPos = -1, int YPos = -1)
        {
            using (Form form = new Form())
            {
                Label label = new Label { Text = Prompt, Left = 10, Top = 10, Width = 360, Height = 40 };
                TextBox texto = new TextBox { Text = DefaultResponse, Left = 10, Top = 55, Width = 360, Name = "Respuesta" };
                Button aceptar = new Button { Text = "Aceptar", DialogResult = DialogResult.OK, Left = 214, Top = 85 };
                Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 295, Top = 85 };
                // An empty title stays empty in this stub, whereas Visual Basic's InputBox shows
                // the application name in its place.
                form.Text = Title;
                form.ClientSize = new Size(380, 120);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;
                form.Controls.AddRange(new Control[] { label, texto, aceptar, cancelar });
                form.AcceptButton = aceptar;
                form.CancelButton = cancelar;
                if (XPos < 0 || YPos < 0)
                    form.StartPosition = FormStartPosition.CenterScreen;
                else
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(XPos, YPos);
                }
                return form.ShowDialog() == DialogResult.OK ? texto.Text : "";
            }
        }
    }
}
