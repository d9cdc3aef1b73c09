using System;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion.Tramites
{
    // Menú de trámites: consulta de trámites (frmCTramites) y alta de un trámite sin asunto (frmTramitesSA).
    public partial class frmMTramites : Form
    {
        public frmMTramites()
        {
            InitializeComponent();
        }

        private void Consulta_Click(object sender, EventArgs e)
        {
            frmCTramites frm = new frmCTramites();
            frm.ShowDialog();
        }

        private void NuevoSA_Click(object sender, EventArgs e)
        {
            frmTramitesSA frm = new frmTramitesSA(0, 0, 0);
            frm.ShowDialog();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
