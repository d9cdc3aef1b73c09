/*
 * Lists notaries in a read-only grid so the user can pick one for the action given by the type
 * code passed to the constructor. Load sets the window title from that code and calls
 * Cargo_Notarios, which picks a query by the same code, fills the grid row by row and then shows
 * it. Clicking the notary name opens frmNotarios for that row's hidden code as a modal dialog, and
 * when the dialog closes the grid is reloaded so changes made there show at once.
 */
namespace VelsaRa.CapaGestion
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using VelsaRa.CapaModelo;

    public partial class frmBNotarios : Form
    {
        public frmBNotarios(string TIPO)
        {
            InitializeComponent();
            // WTIPO is read by Load, by Cargo_Notarios and passed on to frmNotarios, so it must be
            // set before the form is shown.
            WTIPO = TIPO;
        }

        private string WTIPO = "";
        private void frmBNotarios_Load(object sender, EventArgs e)
        {
            // A code other than B, M or R keeps the designer title "Notarios".
            switch (WTIPO)
            {
                case "B":
                    this.Text = "BAJA de Notario";
                    break;
                case "M":
                    this.Text = "MODIFICACIÓN de Notario";
                    break;
                case "R":
                    this.Text = "RESTAURACIÓN de Notario";
                    break;
            }
            Cargo_Notarios();
        }

        private void Cargo_Notarios()
        {
            string WCOD = "";
            // Clearing first is needed because this method runs again after every edit dialog
            // closes; without it each reload would append duplicate rows.
            this.dtNotarios.Rows.Clear();
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);

            // B and M list active notaries (BAJA = 0), while R lists those given baja (BAJA = 1)
            // so they can be restored.
            switch (WTIPO)
            {
                case "B":
                case "M":
                    WCOD = "SELECT NOTARIOS.C_NOTARIO, NOTARIOS.PREFIJO, NOTARIOS.C_REGISTRO, NOTARIOS.CARNET, " +
                                 "PROVINCIAS.DESCRIPCION AS JURISDICCION, T_CONDICION.DESCRIPCION AS CONDICION " +
                                 "FROM NOTARIOS, PROVINCIAS, T_CONDICION WHERE NOTARIOS.JURISDICCION = PROVINCIAS.C_PROVINCIA " +
                                 "AND NOTARIOS.C_CONDICION = T_CONDICION.C_CONDICION AND NOTARIOS.BAJA = 0";
                    break;
                case "R":
                    WCOD = "SELECT NOTARIOS.C_NOTARIO, NOTARIOS.PREFIJO, NOTARIOS.C_REGISTRO, NOTARIOS.CARNET, " +
                                "PROVINCIAS.DESCRIPCION AS JURISDICCION, T_CONDICION.DESCRIPCION AS CONDICION " +
                                "FROM NOTARIOS, PROVINCIAS, T_CONDICION WHERE NOTARIOS.JURISDICCION = PROVINCIAS.C_PROVINCIA " +
                                "AND NOTARIOS.C_CONDICION = T_CONDICION.C_CONDICION AND NOTARIOS.BAJA = 1";
                    break;
            }

            SqlDataAdapter SqlDaDetalle1 = new SqlDataAdapter(WCOD, Conexion);
            DataTable DtDetalle1 = new DataTable();
            // Fill opens the closed connection itself for the query and closes it again
            // afterwards, so no explicit Open is needed here.
            SqlDaDetalle1.Fill(DtDetalle1);

            for (int i = 0; i < DtDetalle1.Rows.Count; i++)
            {
                DataRow DrDetalle = DtDetalle1.Rows[i];
                int indiceFila = this.dtNotarios.Rows.Add();
                dtNotarios.Rows[indiceFila].Cells["C_NOTARIO"].Value = DrDetalle["C_NOTARIO"].ToString();
                // The visible Notario column is filled from the PREFIJO field.
                dtNotarios.Rows[indiceFila].Cells["NOTARIO"].Value = DrDetalle["PREFIJO"].ToString();
                dtNotarios.Rows[indiceFila].Cells["C_REGISTRO"].Value = DrDetalle["C_REGISTRO"].ToString();
                dtNotarios.Rows[indiceFila].Cells["CARNET"].Value = DrDetalle["CARNET"].ToString();
                dtNotarios.Rows[indiceFila].Cells["CONDICION"].Value = DrDetalle["CONDICION"].ToString();
                dtNotarios.Rows[indiceFila].Cells["JURISDICCION"].Value = DrDetalle["JURISDICCION"].ToString();
            }

            Conexion.Close();
            // The grid starts hidden by the designer and is only shown once the first load has
            // finished.
            this.dtNotarios.Visible = true;
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dtNotarios_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dtNotarios.Rows.Count == 0) return;

            // Column 1 is Notario, the first visible column; column 0 is the hidden C_NOTARIO code
            // that identifies the record for frmNotarios.
            if (e.ColumnIndex == 1)
            {
                int codigoNotario = Convert.ToInt32(this.dtNotarios.CurrentRow.Cells[0].Value.ToString());
                var frm = new frmNotarios(WTIPO, codigoNotario);
                // Subscribing before ShowDialog makes the list reload after the dialog closes,
                // whatever the user did in it.
                frm.FormClosed += Formularios_FormClosed;
                frm.ShowDialog();
            }
        }

        private void Formularios_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reloading from the database makes a notary whose BAJA flag changed drop out of, or
            // join, the list shown.
            this.Cargo_Notarios();
        }
    }
}
