/*
 * Lists GLOSARIO entries filtered by the search box and opens frmGlosario to add, edit, delete or
 * view one. Every change of the search text and every close of a frmGlosario dialog reloads the
 * grid. In maintenance mode, Alta, Modificar and Borrar depend on the current user's permissions;
 * in "C" and "F" they are hidden.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Lista de notas rápidas (GLOSARIO): Modo "" mantenimiento (alta, modificación, borrado), "C" consulta,
    // "F" búsqueda (frmBGlosario): deja el ID_GLOSARIO elegido en Program.Variables.WC_Entero (0 si ninguno).
    public partial class frmGlosarios : Form
    {
        private string WModo = "";

        public frmGlosarios(string Modo)
        {
            InitializeComponent();
            WModo = Modo;
        }

        private void frmGlosarios_Load(object sender, EventArgs e)
        {
            // In "C" and "F" the shared result WC_Entero is cleared first, so closing without
            // picking an entry leaves 0.
            if (WModo == "C" || WModo == "F")
            {
                this.Text = (WModo == "F") ? "Búsqueda de notas rápidas" : "Consulta de notas rápidas";
                Program.Variables.WC_Entero = 0;
                Alta.Visible = false;
                Modificar.Visible = false;
                Borrar.Visible = false;
            }
            else
            {
                this.Text = "Notas rápidas";
                // Each button shows only if Permiso grants the current user the matching code.
                Alta.Visible = VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 66);
                Modificar.Visible = VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 67);
                Borrar.Visible = VelsaRa.Clases.Varias.Permiso(Program.Variables.WC_Usuario, 68);
            }
            Cargo_Glosarios();
        }

        private void Cargo_Glosarios()
        {
            dtGlosario.Rows.Clear();
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // The search text is wrapped in % on both sides and matched against term or content.
            // An empty box lists every row whose term or content is not null, and any % or _ the
            // user types acts as a LIKE wildcard.
            SqlDataAdapter Adaptador = new SqlDataAdapter("SELECT ID_GLOSARIO, TERMINO, CONTENIDO FROM GLOSARIO WHERE TERMINO LIKE @BUSCAR OR CONTENIDO LIKE @BUSCAR ORDER BY TERMINO", Conexion);
            Adaptador.SelectCommand.Parameters.AddWithValue("@BUSCAR", "%" + textBuscar.Text.Trim() + "%");
            DataTable WTabla = new DataTable();
            Adaptador.Fill(WTabla);
            foreach (DataRow WFila in WTabla.Rows)
            {
                int n = dtGlosario.Rows.Add();
                dtGlosario.Rows[n].Cells["ID_GLOSARIO"].Value = WFila["ID_GLOSARIO"].ToString();
                dtGlosario.Rows[n].Cells["TERMINO"].Value = WFila["TERMINO"].ToString().Trim();
                dtGlosario.Rows[n].Cells["CONTENIDO"].Value = WFila["CONTENIDO"].ToString().Trim();
            }
            Conexion.Close();
        }

        private int Glosario_Elegido()
        {
            // Returns 0 with a message when no row is current; callers treat 0 as nothing
            // selected.
            if (dtGlosario.CurrentRow == null)
            {
                MessageBox.Show("Debe seleccionar una nota rápida", "Notas rápidas");
                return 0;
            }
            return Convert.ToInt32(dtGlosario.CurrentRow.Cells["ID_GLOSARIO"].Value);
        }

        private void Abro_Glosario(int ID_Glosario, string Tipo)
        {
            frmGlosario frm = new frmGlosario(ID_Glosario, Tipo);
            // The handler is attached before ShowDialog, so the grid reloads whether the dialog
            // saved or was cancelled.
            frm.FormClosed += new FormClosedEventHandler(frmGlosario_FormClosed);
            frm.ShowDialog();
        }

        private void frmGlosario_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cargo_Glosarios();
        }

        private void Alta_Click(object sender, EventArgs e)
        {
            Abro_Glosario(0, "A");
        }

        private void Modificar_Click(object sender, EventArgs e)
        {
            int WID = Glosario_Elegido();
            if (WID != 0) Abro_Glosario(WID, "M");
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            int WID = Glosario_Elegido();
            if (WID != 0) Abro_Glosario(WID, "B");
        }

        private void dtGlosario_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // In "F" mode a double click returns the entry's ID and closes. In the other modes it
            // opens the entry in frmGlosario with mode "C".
            if (WModo == "F")
            {
                Program.Variables.WC_Entero = Convert.ToInt32(dtGlosario.Rows[e.RowIndex].Cells["ID_GLOSARIO"].Value);
                this.Close();
                return;
            }
            Abro_Glosario(Convert.ToInt32(dtGlosario.Rows[e.RowIndex].Cells["ID_GLOSARIO"].Value), "C");
        }

        private void textBuscar_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke runs a new query.
            Cargo_Glosarios();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
