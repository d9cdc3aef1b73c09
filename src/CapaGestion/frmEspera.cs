using System;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Cuadro de espera: muestra el título y el mensaje, ejecuta la tarea y se cierra al terminar.
    public partial class frmEspera : Form
    {
        public string Title { get { return Text; } set { Text = value; } }
        public string Message { get { return LMensaje.Text; } set { LMensaje.Text = value; } }
        public Action ActionToExecute { get; set; }

        public frmEspera()
        {
            InitializeComponent();
        }

        private void frmEspera_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            Cursor = Cursors.WaitCursor;
            if (ActionToExecute != null) ActionToExecute();
            Cursor = Cursors.Default;
            Close();
        }
    }
}
