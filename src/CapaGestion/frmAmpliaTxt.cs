/*
 * Shows a text in a larger box for editing under the given title. Confirm passes the edited text
 * to an owner that implements IForm and closes; on any close the text is left in
 * Program.Variables.WArray, the edited text if confirmed and the original otherwise.
 */
using System;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    public partial class frmAmpliaTxt : Form
    {
        private string WTexto = "";
        private bool WConfirmado = false;

        public frmAmpliaTxt(string texto, string titulo)
        {
            InitializeComponent();
            WTexto = texto;
            textTexto.Text = texto;
            Text = titulo;
            lTitulo.Text = titulo;
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            WConfirmado = true;
            //Aviso al formulario que lo llamó
            if (Owner is IForm)
                ((IForm)Owner).cambiarTexto(textTexto.Text);
            Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmAmpliaTxt_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Devuelvo el texto editado o el original si no se confirmó
            if (WConfirmado)
                Program.Variables.WArray = textTexto.Text;
            else
                Program.Variables.WArray = WTexto;
        }
    }
}
