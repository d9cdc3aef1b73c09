/*
 * Lists the properties linked to one case and shows the details of the selected one, reading the
 * INMPBA tables for jurisdiction 1 and the INMCABA tables for jurisdiction 2. The top grid gets
 * one row per property, with all of its partida lines merged into a single cell. Clicking a row
 * stores its key in WC_Inmueble, and Traer_Seleccion reads that key to fill the detail grid and
 * reveal the buttons the user's permissions allow. The action buttons open modal editor or search
 * dialogs, and each dialog's close triggers a full reload, which resets the selection to the first
 * row. The Load handler can mark the case as locked, which hides every button that changes data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VelsaRa.CapaGestion
{
    public partial class frmInmuebles : Form
    {
        /// <summary>
        /// Key of the case whose properties are listed; it is passed to every dialog and used in
        /// the WHERE clause of both list queries.
        /// </summary>
        public int WC_Asunto = 0;
        /// <summary>
        /// Key of the currently selected property, shared by the list loaders, Traer_Seleccion and
        /// the Modificar, Borrar, Consulta and copy actions; each of those reads whatever was
        /// stored here last.
        /// </summary>
        public int WC_Inmueble = 0;
        /// <summary>
        /// Chooses the tables and dialogs. Value 1 uses the INMPBA side and value 2 the INMCABA
        /// side; any other value loads nothing in the grid.
        /// </summary>
        int WC_Jurisdiccion = 0;
        /// <summary>
        /// Set only in the Load handler. While true, it keeps Modificar, Borrar and
        /// CopiaMismoInmueble hidden whenever the grid or the selection is refreshed.
        /// </summary>
        bool WBloqueado = false;
        public frmInmuebles(int C_Asunto, int C_Jurisdiccion)
        {
            WC_Asunto = C_Asunto;
            WC_Jurisdiccion = C_Jurisdiccion;
            

            InitializeComponent();
            // The constructor fills the grid before Load runs, so this first fill sees WBloqueado
            // as false; frmInmuebles_Load then hides the change buttons if the case turns out to
            // be locked.
            Text = "Inmueble del asunto N° " + WC_Asunto;
            Inmuebles();

            // Permission 18 gates the Agregar button; the other buttons are shown later by
            // Traer_Seleccion once a property is selected.
            if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 18)) Agregar.Visible = true;
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        

        /// <summary>
        /// Dispatches to the loader for the current jurisdiction; PerformRefreshForm does the same
        /// and is the public entry point for a reload from outside this form.
        /// </summary>
        private void Inmuebles()
        {
                switch(WC_Jurisdiccion)
                {
                    case 1:
                        Traer_Inmuebles_BSAS();
                        break;
                    case 2:
                        Traer_Inmuebles_CABA();
                        break;
                }

        }
        public void PerformRefreshForm()
        {
            switch (WC_Jurisdiccion)
            {
                case 1:
                    Traer_Inmuebles_BSAS();
                    break;
                case 2:
                    Traer_Inmuebles_CABA();
                    break;
            }
        }
        /// <summary>
        /// Fills the grid from INMCABA and selects the first property. The LEFT JOIN gives one
        /// result row per partida, so a property with three partidas arrives as three consecutive
        /// rows that are folded into one grid row.
        /// </summary>
        private void Traer_Inmuebles_CABA()
        {
            dgInmueble.Rows.Clear();

            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            string Q1 = "select INMCABA.*, INMCABA_PARTIDAS.DESCRIPCION AS PARTIDA, T_PARTIDAS.DESCRIPCION AS DPARTIDA  from INMCABA LEFT JOIN (INMCABA_PARTIDAS INNER JOIN T_PARTIDAS on T_PARTIDAS.C_PARTIDA = INMCABA_PARTIDAS.C_PARTIDA) ON INMCABA_PARTIDAS.C_INMUEBLE = INMCABA.C_INMUEBLE " +
                " WHERE C_ASUNTO = " + WC_Asunto + " ORDER BY CCIRC, CSECC, CMANZ, CPARC";
            SqlDataAdapter G1 = new SqlDataAdapter(Q1, Conn);
            DataTable W0 = new DataTable();
            G1.Fill(W0);
            // With no properties, the detail grid is cleared and the buttons that need a selection
            // are hidden, so none of them can act on a stale WC_Inmueble.
            if (W0.Rows.Count == 0) { dSeleccion.Rows.Clear(); Modificar.Visible = Borrar.Visible = Consulta.Visible = CopiaMismoInmueble.Visible = false; return; }

            // X holds the key of the grid row being built and Z its index. Because X starts at 0,
            // the first result row always opens a new grid row.
            int X = 0;
            int Z = 0;
            dgInmueble.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgInmueble.Columns["PARTIDA"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgInmueble.Columns["PARTIDA"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            for (int I = 0; I < W0.Rows.Count; I++)
            {
                DataRow Row = W0.Rows[I];
                WC_Inmueble = System.Convert.ToInt32(Row["C_INMUEBLE"].ToString());

                // Folds consecutive rows that share a key. For keys 5, 5, 7 this gives two grid
                // rows: row 5 with two partida lines joined by "\n", and row 7 with one.
                if (X != WC_Inmueble)
                {
                    Z = dgInmueble.Rows.Add();
                    dgInmueble.Rows[Z].Cells["C_INMUEBLE"].Value = WC_Inmueble;
                    dgInmueble.Rows[Z].Cells["CALLE_N_DEP"].Value = (Row["CALLE"].ToString().Trim() + " " + Row["NRO"].ToString().Trim());
                    dgInmueble.Rows[Z].Cells["NOMENCLATURA"].Value = (Row["CCIRC"].ToString().Trim() + "." + Row["CSECC"].ToString().Trim() + "." +
                                        Row["CMANZ"].ToString().Trim() + "." + Row["CPARC"].ToString().Trim());
                    // For a property with no partidas, the joined columns are DBNull, which
                    // converts to empty strings, so this cell holds just a space.
                    dgInmueble.Rows[Z].Cells["PARTIDA"].Value = (Row["DPARTIDA"].ToString().Trim() + " " + Row["PARTIDA"].ToString().Trim());
                    X = WC_Inmueble;
                }
                else
                {
                    dgInmueble.Rows[Z].Cells["PARTIDA"].Value = dgInmueble.Rows[Z].Cells["PARTIDA"].Value + "\n" + Row["DPARTIDA"].ToString().Trim() + " " +
                                    Row["PARTIDA"].ToString().Trim();
                }
            }

            // During the loop WC_Inmueble was left at the key of the last result row; selecting
            // the first grid row resets it so the details match the highlighted row. The early
            // return above guarantees that row 0 exists.
            dgInmueble.CurrentCell = dgInmueble.Rows[0].Cells[1];
            WC_Inmueble = System.Convert.ToInt32(dgInmueble.CurrentRow.Cells["C_INMUEBLE"].Value.ToString());

            // This path does not turn on CopiaMismoInmueble; for this jurisdiction that button
            // becomes visible only through dgInmueble_CellClick.
            Traer_Seleccion();
        }

        /// <summary>
        /// Same folding as the INMCABA loader, but it also fills Localidad and Partido and appends
        /// SUBPARCELA to the nomenclature, for example "1.A.12.3.B".
        /// </summary>
        private void Traer_Inmuebles_BSAS()
        {
            dgInmueble.Rows.Clear();

            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            string Q1 = "select INMPBA.*, INMPBA_PARTIDAS.DESCRIPCION AS PARTIDA, T_PARTIDAS.DESCRIPCION AS DPARTIDA  from INMPBA LEFT JOIN (INMPBA_PARTIDAS INNER JOIN T_PARTIDAS on T_PARTIDAS.C_PARTIDA = INMPBA_PARTIDAS.C_PARTIDA) ON INMPBA_PARTIDAS.C_INMUEBLE = INMPBA.C_INMUEBLE " +
                " WHERE C_ASUNTO = " + WC_Asunto + " ORDER BY CCIRC, CSECC, CMANZ, CPARC,  SUBPARCELA";
            SqlDataAdapter G1 = new SqlDataAdapter(Q1, Conn);
            DataTable W0 = new DataTable();
            G1.Fill(W0);
            if (W0.Rows.Count == 0) { dSeleccion.Rows.Clear(); Modificar.Visible = Borrar.Visible = Consulta.Visible = CopiaMismoInmueble.Visible = false; return; }

            int X = 0;
            int Z = 0;
            dgInmueble.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgInmueble.Columns["PARTIDA"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgInmueble.Columns["PARTIDA"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            for (int I = 0; I < W0.Rows.Count; I++)
            {
                DataRow Row = W0.Rows[I];
                WC_Inmueble = System.Convert.ToInt32(Row["C_INMUEBLE"].ToString());

                if (X != WC_Inmueble)
                {
                    Z = dgInmueble.Rows.Add();
                    dgInmueble.Rows[Z].Cells["C_INMUEBLE"].Value = WC_Inmueble;
                    dgInmueble.Rows[Z].Cells["CALLE_N_DEP"].Value = (Row["CALLE"].ToString().Trim() + " " + Row["NRO"].ToString().Trim());
                    dgInmueble.Rows[Z].Cells["LOCALIDAD"].Value = Row["LOCALIDAD"].ToString().Trim();
                    dgInmueble.Rows[Z].Cells["PARTIDO"].Value = Row["PARTIDO"].ToString().Trim();
                    dgInmueble.Rows[Z].Cells["NOMENCLATURA"].Value = (Row["CCIRC"].ToString().Trim() + "." + Row["CSECC"].ToString().Trim() + "." +
                                        Row["CMANZ"].ToString().Trim() + "." + Row["CPARC"].ToString().Trim()+ "." + Row["SUBPARCELA"].ToString().Trim());
                    dgInmueble.Rows[Z].Cells["PARTIDA"].Value = (Row["DPARTIDA"].ToString().Trim() + " " + Row["PARTIDA"].ToString().Trim());
                    X = WC_Inmueble;
                }
                else
                {
                    dgInmueble.Rows[Z].Cells["PARTIDA"].Value = dgInmueble.Rows[Z].Cells["PARTIDA"].Value + "\n" + Row["DPARTIDA"].ToString().Trim() + " " +
                                    Row["PARTIDA"].ToString().Trim();
                }
            }

            if (dgInmueble.RowCount > 0)
            {
                dgInmueble.CurrentCell = dgInmueble.Rows[0].Cells[1];
                WC_Inmueble = System.Convert.ToInt32(dgInmueble.CurrentRow.Cells["C_INMUEBLE"].Value.ToString());

                // The copy-within-this-case button depends only on the lock, not on a permission
                // code.
                CopiaMismoInmueble.Visible = !WBloqueado;
                Traer_Seleccion();
            }

        }
        /// <summary>
        /// Rebuilds the detail grid for WC_Inmueble. First one query reads the property itself to
        /// fill the address, place and nomenclature rows, then a second query adds one label/value
        /// row per partida.
        /// </summary>
        private void Traer_Seleccion()
        {
            string Q = "";
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            Q = "select * from " + (WC_Jurisdiccion == 2 ? "INMCABA" : "INMPBA") + " WHERE C_INMUEBLE = " + WC_Inmueble;

            SqlDataAdapter G = new SqlDataAdapter(Q, Conn);
            DataTable W2 = new DataTable();
            G.Fill(W2);
            // A key that no longer exists (for example after a delete) hides the buttons that act
            // on the property, and the detail grid keeps its previous rows.
            if (W2.Rows.Count == 0)
            {
                Consulta.Visible = false;
                Modificar.Visible = false;
                Borrar.Visible = false;
            }
            else
            {
                // Permission 20 gates Modificar and 19 gates Borrar, and both also require the
                // case to be unlocked. Permission 21 gates Consulta regardless of the lock.
                if (!WBloqueado && Clases.Varias.Permiso(Program.Variables.WC_Usuario, 20)) Modificar.Visible = true;
                if (!WBloqueado && Clases.Varias.Permiso(Program.Variables.WC_Usuario, 19)) Borrar.Visible = true;
                if (Clases.Varias.Permiso(Program.Variables.WC_Usuario, 21)) Consulta.Visible = true;

                dSeleccion.Rows.Clear();

                DataRow Row = W2.Rows[0];
                int I = dSeleccion.Rows.Add();
                dSeleccion.Rows[I].Cells["DESCRIPCION"].Value = "Tipo inmueble";
                dSeleccion.Rows[I].Cells["DESCRIPCION"].Value = "Dirección";
                dSeleccion.Rows[I].Cells["DETALLE"].Value = (Row["CALLE"].ToString().Trim() + " " + Row["NRO"].ToString().Trim());
                // For jurisdiction 1 this row takes Localidad. For jurisdiction 2 nothing is
                // written to it, so it stays blank above the nomenclature row.
                I = dSeleccion.Rows.Add();
                if (WC_Jurisdiccion == 1)
                {
                    dSeleccion.Rows[I].Cells["DESCRIPCION"].Value = "Localidad";
                    dSeleccion.Rows[I].Cells["DETALLE"].Value = Row["LOCALIDAD"].ToString().Trim();
                    I = dSeleccion.Rows.Add();
                    dSeleccion.Rows[I].Cells["DESCRIPCION"].Value = "Partido";
                    dSeleccion.Rows[I].Cells["DETALLE"].Value = Row["PARTIDO"].ToString().Trim();
                }
                I = dSeleccion.Rows.Add();
                dSeleccion.Rows[I].Cells["DESCRIPCION"].Value = "Nomenclatura";
                dSeleccion.Rows[I].Cells["DETALLE"].Value = Row["CCIRC"].ToString().Trim() + "." + Row["CSECC"].ToString().Trim() + "." + Row["CMANZ"].ToString().Trim() + "." + Row["CPARC"].ToString().Trim();
                Conn.Close();

                // The query is written for the INMPBA side and rewritten below for jurisdiction 2.
                Q = "select INMPBA_PARTIDAS.DESCRIPCION AS PARTIDA, T_PARTIDAS.DESCRIPCION AS DPARTIDA  from INMPBA , iNMPBA_PARTIDAS, T_PARTIDAS WHERE INMPBA.c_inmueble = INMPBA_PARTIDAS.c_inmueble " +
                    " and T_PARTIDAS.C_PARTIDA = INMPBA_PARTIDAS.C_PARTIDA and INMPBA_PARTIDAS.C_INMUEBLE = " + WC_Inmueble;
                // string.Replace is case-sensitive, so the lower-case "iNMPBA" needs its own call.
                // For example, "iNMPBA_PARTIDAS" becomes "INMCABA_PARTIDAS" only through the
                // second Replace.
                if (WC_Jurisdiccion == 2) Q = Q.Replace("INMPBA", "INMCABA").Replace("iNMPBA", "INMCABA");

                G = new SqlDataAdapter(Q, Conn);
                W2 = new DataTable();
                G.Fill(W2);

                for (int j = 0; j < W2.Rows.Count; j++)
                {
                    Row = W2.Rows[j];
                    I = dSeleccion.Rows.Add();
                    dSeleccion.Rows[I].Cells["DESCRIPCION"].Value = Row["DPARTIDA"].ToString().Trim();
                    dSeleccion.Rows[I].Cells["DETALLE"].Value = Row["PARTIDA"].ToString().Trim();
                }

                Conn.Close();
            }


        }

        /// <summary>
        /// Opens the jurisdiction's editor modally in mode "M" for the selected property; the
        /// FormClosed handler reloads the list afterwards.
        /// </summary>
        private void Modificar_Click(object sender, EventArgs e)
        {
            if (WC_Jurisdiccion == 1)
            {
                frmInmBSAS M = new frmInmBSAS(WC_Asunto, WC_Inmueble, "M");
                M.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
                M.ShowDialog();
            }
            else
            {
                frmInmCABA M = new frmInmCABA(WC_Asunto, WC_Inmueble, "M");
                M.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
                M.ShowDialog();
            }
        }

        /// <summary>
        /// Shared close handler for every dialog opened here. The reload rebuilds both grids and
        /// moves the selection back to the first row.
        /// </summary>
        private void frmInmueblesM_FormClosed(object sender, FormClosedEventArgs e)
        {
            switch(WC_Jurisdiccion)
            {
                case 2:
                    Traer_Inmuebles_CABA();
                    break;
                case 1:
                    Traer_Inmuebles_BSAS();
                    break;
            }
        }

        /// <summary>
        /// Each click on any cell stores the clicked row's key and refreshes the details; the copy
        /// button is hidden first and shown again only if rows exist and the case is unlocked.
        /// </summary>
        private void dgInmueble_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            CopiaMismoInmueble.Visible = false;
            if (dgInmueble.RowCount > 0)
            {
                CopiaMismoInmueble.Visible = !WBloqueado;
                WC_Inmueble = System.Convert.ToInt32(dgInmueble.CurrentRow.Cells["C_INMUEBLE"].Value.ToString());
                Traer_Seleccion();
            }
        }

        private void dSeleccion_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Passes 0 as the property key with mode "A", since no existing property is involved.
        /// </summary>
        private void Agregar_Click(object sender, EventArgs e)
        {
            if (WC_Jurisdiccion == 1)
            {
                frmInmBSAS M = new frmInmBSAS(WC_Asunto, 0, "A");
                M.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
                M.ShowDialog();
            }
            else
            {
                frmInmCABA M = new frmInmCABA(WC_Asunto, 0, "A");
                M.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
                M.ShowDialog();
            }

        }

        /// <summary>
        /// Opens the editor in mode "B" for the selected property; the list is reloaded when the
        /// dialog closes, whatever the dialog did.
        /// </summary>
        private void Borrar_Click(object sender, EventArgs e)
        {
            if (WC_Jurisdiccion == 1)
            {
                frmInmBSAS M = new frmInmBSAS(WC_Asunto, WC_Inmueble, "B");
                M.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
                M.ShowDialog();
            }
            else
            {
                frmInmCABA M = new frmInmCABA(WC_Asunto, WC_Inmueble, "B");
                M.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
                M.ShowDialog();
            }
        }

        /// <summary>
        /// A nonzero result from Control_Asunto_Usuario locks the case: WBloqueado is set and every
        /// change button is hidden, while Consulta stays governed by permission 21.
        /// </summary>
        private void frmInmuebles_Load(object sender, EventArgs e)
        {
            if (Clases.Varias.Control_Asunto_Usuario(WC_Asunto) != 0)
            {
                WBloqueado = true;
                Agregar.Visible = false;
                Modificar.Visible = false;
                Borrar.Visible = false;
                CopiaInmueble.Visible = false;
                CopiaMismoInmueble.Visible = false;
            }
        }

        /// <summary>
        /// Opens the editor in mode "C"; the list is reloaded on close like for the other modes.
        /// </summary>
        private void Consulta_Click(object sender, EventArgs e)
        {

            if (WC_Jurisdiccion == 1)
            {
            frmInmBSAS M = new frmInmBSAS(WC_Asunto, WC_Inmueble, "C");
            M.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
            M.ShowDialog();
            }
            else
            {
                frmInmCABA M = new frmInmCABA(WC_Asunto, WC_Inmueble, "C");
                M.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
                M.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the search dialog for the same case and jurisdiction, and the list is reloaded
        /// when it closes.
        /// </summary>
        private void CopiaInmueble_Click(object sender, EventArgs e)
        {
            frmBInmuebles Busqueda = new frmBInmuebles(WC_Asunto, WC_Jurisdiccion);
            Busqueda.FormClosed += new FormClosedEventHandler(frmInmueblesM_FormClosed);
            Busqueda.ShowDialog();
        }

        /// <summary>
        /// Copies the selected property within this case after a Yes/No confirmation that shows its
        /// address. It then reloads the list directly, because no dialog close is involved.
        /// </summary>
        private void CopiaMismoInmueble_Click(object sender, EventArgs e)
        {
            // The address comes from the grid's current row, while the copy below uses
            // WC_Inmueble; both point to the same property because clicks and reloads set
            // WC_Inmueble from the current row.
            DialogResult Confirmar = MessageBox.Show("Está por copiar el inmueble seleccionado con dirección:" + Environment.NewLine +
                dgInmueble.CurrentRow.Cells["CALLE_N_DEP"].Value.ToString() + Environment.NewLine + "¿Desea continuar?", "Copiado de Inmueble",
                MessageBoxButtons.YesNo);
            if (Confirmar == DialogResult.No) return;

            Clases.Inmuebles.CopioInmueble(WC_Inmueble, WC_Asunto, WC_Jurisdiccion);
            switch (WC_Jurisdiccion)
            {
                case 2:
                    Traer_Inmuebles_CABA();
                    break;
                case 1:
                    Traer_Inmuebles_BSAS();
                    break;
            }
        }
    }
}
