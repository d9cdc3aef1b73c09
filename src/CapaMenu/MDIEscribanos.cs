/*
 * Main MDI window. Load builds the billing submenu with one entry per point of sale assigned to
 * the user, then shows InicialGestion maximized as a child; closing that child closes this window.
 * The other handlers open dialogs. Some hand a chosen client code back through
 * Program.Variables.WC_Entero, and the matter forms first check that the typed matter number
 * exists.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using VelsaRa.CapaGestion;
using VelsaRa.CapaFacturación;

namespace VelsaRa.CapaMenu
{
    // Ventana principal del programa: abre InicialGestion al comenzar y da entrada a las
    // ventanas que no se abren desde InicialGestion.
    public partial class MDIEscribanos : Form
    {
        public MDIEscribanos()
        {
            InitializeComponent();
        }

        private void MDIEscribanos_Load(object sender, EventArgs e)
        {
            Cargo_Puntos_Venta();
            InicialGestion WInicial = new InicialGestion();
            WInicial.MdiParent = this;
            WInicial.WindowState = FormWindowState.Maximized;
            // Closing the initial child closes the whole main window.
            WInicial.FormClosed += new FormClosedEventHandler(InicialGestion_FormClosed);
            WInicial.Show();
        }

        private void InicialGestion_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        // Un ítem por cada punto de venta (DATOS_FACTURACION) habilitado al usuario
        private void Cargo_Puntos_Venta()
        {
            // Keeps the submenu's first two entries and removes the rest, so a reload does not
            // duplicate points of sale.
            while (mFacturacion.DropDownItems.Count > 2)
                mFacturacion.DropDownItems.RemoveAt(2);
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            string Buscar = "SELECT DATOS_FACTURACION.C_DATOS_FACTURACION, PUNTO_VENTA, RAZON_SOCIAL FROM DATOS_FACTURACION, DATOS_FACTURACION_USUARIOS " +
                "WHERE DATOS_FACTURACION.C_DATOS_FACTURACION = DATOS_FACTURACION_USUARIOS.C_DATOS_FACTURACION AND DATOS_FACTURACION_USUARIOS.C_USUARIO = @C_USUARIO " +
                "ORDER BY PUNTO_VENTA";
            SqlCommand cmd = new SqlCommand(Buscar, cnn);
            cmd.Parameters.AddWithValue("@C_USUARIO", Program.Variables.WC_Usuario);
            cnn.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // A fresh local per row gives each lambda its own code; otherwise every item would
                // refer to the same value.
                int WC_Datos = Convert.ToInt32(rdr["C_DATOS_FACTURACION"]);
                ToolStripMenuItem WPunto = new ToolStripMenuItem("Punto de venta " + rdr["PUNTO_VENTA"] + " - " + rdr["RAZON_SOCIAL"]);
                // Billing opens modeless and without an MDI parent; Modificar and Baja go through
                // Abro_Punto_Venta.
                WPunto.DropDownItems.Add("Facturar", null, (s, a) => new InicialFacturacion(WC_Datos).Show());
                WPunto.DropDownItems.Add("Modificar", null, (s, a) => Abro_Punto_Venta("M", WC_Datos));
                WPunto.DropDownItems.Add("Baja", null, (s, a) => Abro_Punto_Venta("B", WC_Datos));
                mFacturacion.DropDownItems.Add(WPunto);
            }
            cnn.Close();
        }

        /// <summary>
        /// Tipo is "A" for new, "M" to modify and "B" to delete. The submenu is rebuilt after the
        /// dialog closes so it reflects the change.
        /// </summary>
        private void Abro_Punto_Venta(string Tipo, int C_DATOS_FACTURACION)
        {
            frmFacturacionH WPunto = new frmFacturacionH(Tipo, C_DATOS_FACTURACION);
            WPunto.ShowDialog();
            Cargo_Puntos_Venta();
        }

        private void mPuntoVentaNuevo_Click(object sender, EventArgs e)
        {
            Abro_Punto_Venta("A", 0);
        }

        private void mFeriados_Click(object sender, EventArgs e)
        {
            new frmFeriados().ShowDialog();
        }

        private void mNotarios_Click(object sender, EventArgs e)
        {
            // The clicked item's Tag must be set, since its text is passed to frmBNotarios.
            new frmBNotarios(((ToolStripMenuItem)sender).Tag.ToString()).ShowDialog();
        }

        private void mTramites_Click(object sender, EventArgs e)
        {
            new CapaGestion.Tramites.frmCTramites().ShowDialog();
        }

        private void mSROUIF_Click(object sender, EventArgs e)
        {
            new frmSROUIF_Ini().ShowDialog();
        }

        private void mComparecencia_Click(object sender, EventArgs e)
        {
            // Zeroed first so a nonzero value after the search means a client was picked.
            Program.Variables.WC_Entero = 0;
            new frmBClientesF().ShowDialog();
            if (Program.Variables.WC_Entero != 0)
                new frmComparecencia(Program.Variables.WC_Entero).ShowDialog();
        }

        // Formularios de un asunto: se pide el número de asunto
        private void mAsunto_Click(object sender, EventArgs e)
        {
            // A cancelled box returns "", which stops the handler here along with any other text
            // Varias.EsEntero rejects.
            string WNumero = Interaction.InputBox("Número de asunto", ((ToolStripMenuItem)sender).Text, "");
            if (!Clases.Varias.EsEntero(WNumero))
                return;
            int WC_Asunto = Convert.ToInt32(WNumero);
            SqlConnection cnn = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM ASUNTOS WHERE C_ASUNTO = @C_ASUNTO", cnn);
            cmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            cnn.Open();
            // The chosen form opens only when the matter number exists.
            int WCantidad = Convert.ToInt32(cmd.ExecuteScalar());
            cnn.Close();
            if (WCantidad == 0)
            {
                MessageBox.Show("No existe el asunto " + WC_Asunto, "Asunto");
                return;
            }
            Form WForm = null;
            // One handler serves five menu items; the item's Name picks which form opens,
            // non-modally, for that matter.
            switch (((ToolStripMenuItem)sender).Name)
            {
                case "mARBACatastro": WForm = new frmARBACatastro(WC_Asunto); break;
                case "mAReducido": WForm = new frmAReducido(WC_Asunto); break;
                case "mConsultaPartes": WForm = new frmConsultaPartes(WC_Asunto, ""); break;
                case "mConsultaInmuebles": WForm = new frmConsultaInmueble(WC_Asunto, ""); break;
                case "mEscritosPreexistentes": WForm = new frmEscritosPreexistentes(WC_Asunto); break;
            }
            WForm.Show();
        }

        private void mSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
