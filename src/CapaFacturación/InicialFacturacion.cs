/*
 * Main menu form for one billing entity, whose key is passed to the constructor and kept in
 * WC_DATOS_FACTURACION. Control_Menu reads that entity from the database and decides which toolbar
 * buttons are visible and what the window title says. It runs on Load and runs again whenever some
 * modal child forms close. Child forms open either as modal dialogs or embedded inside Panel1,
 * which first drops any form already shown there.
 */
#pragma warning disable 168
#pragma warning disable 219

using System;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace VelsaRa.CapaFacturación
{
    public partial class InicialFacturacion : System.Windows.Forms.Form
    {
        // Variables GLobales de WC_DATOS_FACTURACION
        private Int32 WC_DATOS_FACTURACION;

        /// <summary>
        /// The key is stored here, before Load fires, because every query in Control_Menu and most
        /// child forms depend on it.
        /// </summary>
        public InicialFacturacion(Int32 C_DATOS_FACTURACION)
        {
            InitializeComponent();
            this.WC_DATOS_FACTURACION = C_DATOS_FACTURACION;
        }

        /// <summary>
        /// The designer starts most toolbar buttons hidden, so this first Control_Menu call is what
        /// makes them appear.
        /// </summary>
        private void InicialFacturacion_Load(System.Object sender, System.EventArgs e)
        {
            this.Control_Menu();
        }

        /// <summary>
        /// Shows a file picker that opens in the user's Documents folder; the filter holds two
        /// label|pattern pairs, and the first one (text files) is selected by default.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            theDialog.Filter = "Archivos de texto (*.txt)|*.txt|Todos los archivos (*.*)|*.*";

            if (theDialog.ShowDialog(this) == DialogResult.OK)
            {
                string filename = theDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog theDialog = new SaveFileDialog();
            theDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            theDialog.Filter = "Archivos de texto (*.txt)|*.txt|Todos los archivos (*.*)|*.*";

            if (theDialog.ShowDialog(this) == DialogResult.OK)
            {
                string filename = theDialog.FileName;
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hooking FormClosed before ShowDialog makes Control_Menu run again once this dialog is
        /// dismissed, so the visibility of the IVA book and missing-CAE buttons matches any
        /// invoices created.
        /// </summary>
        private void Facturacion_Click(System.Object sender, System.EventArgs e)
        {
            frmComienzoFact aForm = new frmComienzoFact("", 0, WC_DATOS_FACTURACION);
            aForm.FormClosed += this.ControlMenu_FormClosed;
            aForm.ShowDialog();
        }

        private void ControlMenu_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.Control_Menu();
        }

        private void Salir_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Makes three database calls in order: the entity row sets the buttons, the title and
        /// which sales table to use; then that table decides the IVA book item and the missing-CAE
        /// button.
        /// </summary>
        private void Control_Menu()
        {
            // WTablaVenta starts as FACTURAS and is switched to FACTURAS_C only by the condition
            // check below; both later queries read from whichever table ends up here.
            Int32 WCondicionGenDGI = 0;
            string WTablaVenta = "FACTURAS";
            // These buttons are shown first so that the entity row can hide one of them; if no row
            // is found, all four stay visible and the title stays unchanged.
            this.Herramientas.Visible = true;
            this.Facturacion.Visible = true;
            this.CRecibo.Visible = true;
            this.FacturasMensuales.Visible = true;
            this.MPresupuesto.Visible = true;


            string strsql = "";
            SqlConnection aConnection = new SqlConnection(Program.Variables.WBaseMG);
            // The join with T_DOCUMENTOS brings in the document type description, aliased
            // DESC_CUIT, which goes into the title.
            strsql = "SELECT *, T_DOCUMENTOS.DESCRIPCION AS DESC_CUIT" + @" FROM DATOS_FACTURACION, T_DOCUMENTOS
                     WHERE DATOS_FACTURACION.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_DATOS_FACTURACION = @C_DATOS_FACTURACION";
            SqlCommand cmdsql = new SqlCommand(strsql, aConnection);
            cmdsql.Parameters.AddWithValue("@C_DATOS_FACTURACION", WC_DATOS_FACTURACION);
            SqlDataReader dtrd = null;
            aConnection.Open();
            dtrd = cmdsql.ExecuteReader();
            if (dtrd.HasRows)
            {
                dtrd.Read();
                // The value is converted through its string form, so a NULL column turns into an
                // empty string and Convert.ToInt32 throws FormatException.
                WCondicionGenDGI = System.Convert.ToInt32(dtrd["C_CONDICION_DGI"].ToString());
                // The row-count check further down sets the IVA book item's visibility again, so
                // what lasts from this branch is the switch to FACTURAS_C.
                if (WCondicionGenDGI == 6)
                {
                    this.libroDeIVAToolStripMenuItem.Visible = false;
                    WTablaVenta = "FACTURAS_C";
                }

                // Receipt entities ("R") get the Recibo button instead of Facturación; all other
                // entities also get the Exportación menu.
                if (dtrd["TIPO_DOCUMENTO"].ToString() == "R")
                {
                    this.CRecibo.Visible = true;
                    this.Facturacion.Visible = false;
                }
                else
                {
                    this.CRecibo.Visible = false;
                    this.Facturacion.Visible = true;
                    this.Exportacion.Visible = true;
                }
                // The CUIT goes through double so the custom format can add dashes, e.g.
                // 20123456789 becomes "20-12345678-9".
                this.Text = "Sistema IAN - FACTUACION " + dtrd["RAZON_SOCIAL"].ToString() + " " + dtrd["DESC_CUIT"].ToString() + " " + (System.Convert.ToDouble(dtrd["CUIT"].ToString())).ToString("##-########-#");
            }

            aConnection.Close();

            // The table name is concatenated into the SQL, but it can only be one of the two
            // constants set above; the entity key is still passed as a parameter.
            strsql = "SELECT * FROM " + WTablaVenta + " WHERE C_DATOS_FACTURACION = @C_DATOS_FACTURACION";
            cmdsql = new SqlCommand(strsql, aConnection);
            cmdsql.Parameters.AddWithValue("@C_DATOS_FACTURACION", WC_DATOS_FACTURACION);
            dtrd = null;
            aConnection.Open();
            dtrd = cmdsql.ExecuteReader();
            // The IVA book item is shown only if the entity has at least one row in its sales
            // table.
            if (!dtrd.HasRows)
                this.libroDeIVAToolStripMenuItem.Visible = false;
            else
                this.libroDeIVAToolStripMenuItem.Visible = true;
            aConnection.Close();


            // A non-empty result means some of the entity's documents have an empty CAE, and only
            // then is the missing-CAE button shown.
            strsql = "SELECT * FROM " + WTablaVenta + " WHERE C_DATOS_FACTURACION = @C_DATOS_FACTURACION AND CAE = ''";
            cmdsql = new SqlCommand(strsql, aConnection);
            cmdsql.Parameters.AddWithValue("@C_DATOS_FACTURACION", WC_DATOS_FACTURACION);
            dtrd = null;
            aConnection.Open();
            dtrd = cmdsql.ExecuteReader();
            if (dtrd.HasRows)
                this.BuscarCAE.Visible = true;
            else
                this.BuscarCAE.Visible = false;
            aConnection.Close();
        }

        private void BuscarCAE_Click(System.Object sender, System.EventArgs e)
        {
            // Removes whatever form is embedded in Panel1 before opening the grid as a modal
            // dialog.
            if (Panel1.Controls.Count > 0) Panel1.Controls.RemoveAt(0);

            frmGrilla aForm = new frmGrilla("SC", WC_DATOS_FACTURACION);
            aForm.FormClosed += this.ControlMenu_FormClosed;
            aForm.ShowDialog();
        }

        /// <summary>
        /// Opens the same start form with the same arguments as Facturacion_Click; TIPO_DOCUMENTO
        /// makes only one of the two buttons visible.
        /// </summary>
        private void CRecibo_Click(System.Object sender, System.EventArgs e)
        {
            frmComienzoFact aForm = new frmComienzoFact("", 0, WC_DATOS_FACTURACION);
            aForm.FormClosed += this.ControlMenu_FormClosed;
            aForm.ShowDialog();

        }

        private void ConceptosF_Click(System.Object sender, System.EventArgs e)
        {
            frmConceptos aForm = new frmConceptos();
            aForm.ShowDialog();
        }

        private void MClienteBusqueda_Click(System.Object sender, System.EventArgs e)
        {
            CapaGestion.frmBClientes aForm = new CapaGestion.frmBClientes("F");
            aForm.Show();
        }

        private void MClienteNuevoJ_Click(System.Object sender, System.EventArgs e)
        {
            CapaGestion.frmSociedades aForm = new CapaGestion.frmSociedades(0, "", 1);
            aForm.ShowDialog();
        }
        private void datosAPedirFactura_Click(System.Object sender, System.EventArgs e)
        {
            frmActosFact aForm = new frmActosFact(0);
            aForm.ShowDialog();
        }
        /// <summary>
        /// A Form can be added to a panel only when TopLevel is false; it is drawn without a
        /// border, fills Panel1, and Tag keeps a reference to it. Each embedding handler removes
        /// one control and then adds one, so Panel1 holds at most one form.
        /// </summary>
        private void consultaFacturaciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Panel1.Controls.Count > 0) Panel1.Controls.RemoveAt(0);

            frmListaFact aForm = new frmListaFact("", WC_DATOS_FACTURACION);
            aForm.TopLevel = false;
            aForm.FormBorderStyle = FormBorderStyle.None;
            aForm.Dock = DockStyle.Fill;

            Panel1.Controls.Add(aForm);
            Panel1.Tag = aForm;
            aForm.Show();
        }

        /// <summary>
        /// Refreshes the menu after closing, since the IVA book's visibility depends on the sales
        /// rows.
        /// </summary>
        private void libroDeIVAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLibroIVA aForm = new frmLibroIVA(WC_DATOS_FACTURACION);
            aForm.FormClosed += this.ControlMenu_FormClosed;
            aForm.ShowDialog();
        }

        private void FacturasMensuales_Click(object sender, EventArgs e)
        {
        }

        private void mEntreFechas_Click(object sender, EventArgs e)
        {
            if (Panel1.Controls.Count > 0) Panel1.Controls.RemoveAt(0);

            frmListaFact aForm = new frmListaFact("", WC_DATOS_FACTURACION);
            aForm.TopLevel = false;
            aForm.FormBorderStyle = FormBorderStyle.None;
            aForm.Dock = DockStyle.Fill;

            Panel1.Controls.Add(aForm);
            Panel1.Tag = aForm;
            aForm.Show();
        }

        /// <summary>
        /// Same embedding as the other list handlers, but the list form is created with mode "M".
        /// </summary>
        private void mPorMes_Click(object sender, EventArgs e)
        {
            if (Panel1.Controls.Count > 0) Panel1.Controls.RemoveAt(0);


            frmListaFact aForm = new frmListaFact("M", WC_DATOS_FACTURACION);
            aForm.TopLevel = false;
            aForm.FormBorderStyle = FormBorderStyle.None;
            aForm.Dock = DockStyle.Fill;

            Panel1.Controls.Add(aForm);
            Panel1.Tag = aForm;
            aForm.Show();

        }

        private void exportaciónCityVentasToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void Tributos_Click(object sender, EventArgs e)
        {
            frmTributos aForm = new frmTributos(WC_DATOS_FACTURACION);
            aForm.ShowDialog();
        }

        private void MIMPSellos_Click(object sender, EventArgs e)
        {
            frmIMPSellos aForm = new frmIMPSellos(1);
            aForm.ShowDialog();
        }

        private void MIMPInscrip_Click(object sender, EventArgs e)
        {
            frmIMPInscrip aForm = new frmIMPInscrip(1);
            aForm.ShowDialog();
        }

        private void MPresupuesto_Click(object sender, EventArgs e)
        {
            // No FormClosed hook here, so creating a budget does not refresh the toolbar.
            frmPresupuesto aForm = new frmPresupuesto(WC_DATOS_FACTURACION, 99, 0, 0, 2, "A", 0, 0);
            aForm.ShowDialog();
        }

        /// <summary>
        /// Embeds the list form in mode "P", replacing any form already shown in Panel1.
        /// </summary>
        private void MCPresupuesto_Click(object sender, EventArgs e)
        {
            if (Panel1.Controls.Count > 0) Panel1.Controls.RemoveAt(0);

            frmListaFact aForm = new frmListaFact("P", WC_DATOS_FACTURACION);
            aForm.TopLevel = false;
            aForm.FormBorderStyle = FormBorderStyle.None;
            aForm.Dock = DockStyle.Fill;

            Panel1.Controls.Add(aForm);
            Panel1.Tag = aForm;
            aForm.Show();
        }

        /// <summary>
        /// Builds the budget form with exactly the same arguments as MPresupuesto_Click.
        /// </summary>
        private void conActoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPresupuesto aForm = new frmPresupuesto(WC_DATOS_FACTURACION, 99, 0, 0, 2, "A", 0, 0);
            aForm.ShowDialog();
        }

        private void ventasCityComprasToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
