/*
 * Lists the OSN items (partidas) of the properties that belong to one matter and lets the user
 * copy any cell to the clipboard. The jurisdiction passed by the caller chooses which pair of
 * property tables is queried: code 2 uses the INMCABA tables and any other code uses the INMPBA
 * ones. Load fills the grid once, and the cell click handler copies what Load wrote.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VelsaRa.CapaGestion
{
    // Partidas de OSN de los inmuebles del asunto (inmueble y unidades), con prefijo y expediente,
    // para el pedido del certificado de OSN; un clic copia el dato.
    public partial class frmOSN : Form
    {
        int WC_Asunto = 0;
        /// <summary>
        /// Province code. Besides choosing the table pair, it filters T_PARTIDAS by C_PROVINCIA, so
        /// only that province's OSN item type matches.
        /// </summary>
        int WC_Jurisdiccion = 0;

        public frmOSN(int C_Asunto, int Jurisdiccion)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
            WC_Jurisdiccion = Jurisdiccion;
            Text = "OSN del asunto N° " + WC_Asunto;
        }

        private void frmOSN_Load(object sender, EventArgs e)
        {
            string Tabla = WC_Jurisdiccion == 2 ? "INMCABA" : "INMPBA";
            string UFUC = WC_Jurisdiccion == 2 ? "C_INMCABA_UF_UC" : "C_INMPBA_UF_UC";
            SqlConnection Conn = new SqlConnection(Program.Variables.WBaseMG);
            // Joins each property to its item rows and to T_PARTIDAS, keeping only items whose
            // type description is 'OSN'. Ordering by property and then by unit keeps each
            // property's units together.
            string Q = "SELECT " + Tabla + ".CALLE, " + Tabla + ".NRO, " + Tabla + ".PISO, " + Tabla + ".CCIRC, " + Tabla + ".CSECC, " + Tabla + ".CMANZ, " + Tabla + ".CPARC, " +
                Tabla + "_PARTIDAS." + UFUC + " AS UNIDAD, " + Tabla + "_PARTIDAS.DESCRIPCION AS PARTIDA FROM " + Tabla + ", " + Tabla + "_PARTIDAS, T_PARTIDAS " +
                " WHERE " + Tabla + ".C_INMUEBLE = " + Tabla + "_PARTIDAS.C_INMUEBLE AND T_PARTIDAS.C_PARTIDA = " + Tabla + "_PARTIDAS.C_PARTIDA " +
                " AND T_PARTIDAS.DESCRIPCION = 'OSN' AND T_PARTIDAS.C_PROVINCIA = " + WC_Jurisdiccion + " AND " + Tabla + ".C_ASUNTO = " + WC_Asunto +
                " ORDER BY " + Tabla + ".C_INMUEBLE, " + Tabla + "_PARTIDAS." + UFUC;
            SqlDataAdapter G = new SqlDataAdapter(Q, Conn);
            DataTable W0 = new DataTable();
            G.Fill(W0);
            dgOSN.Rows.Clear();
            foreach (DataRow Row in W0.Rows)
            {
                int i = dgOSN.Rows.Add();
                // Dashes and spaces are removed only to split the item number. The PARTIDA cell
                // shows the original text.
                string WPartida = Row["PARTIDA"].ToString().Trim().Replace("-", "").Replace(" ", "");
                dgOSN.Rows[i].Cells["INMUEBLE"].Value = (Row["CALLE"].ToString().Trim() + " " + Row["NRO"].ToString().Trim() + " " + Row["PISO"].ToString().Trim()).Trim();
                dgOSN.Rows[i].Cells["NOMENCLATURA"].Value = Row["CCIRC"].ToString().Trim() + "." + Row["CSECC"].ToString().Trim() + "." + Row["CMANZ"].ToString().Trim() + "." + Row["CPARC"].ToString().Trim();
                // A unit code of 0 is shown as an empty cell.
                dgOSN.Rows[i].Cells["UNIDAD"].Value = Convert.ToInt32(Row["UNIDAD"]) == 0 ? "" : Row["UNIDAD"].ToString();
                dgOSN.Rows[i].Cells["PARTIDA"].Value = Row["PARTIDA"].ToString().Trim();
                // Only a cleaned item of exactly 9 characters is split. For example, "123-456789"
                // becomes "123456789", which gives prefix "123" and file "456789". Any other
                // length leaves both cells empty.
                if (WPartida.Length == 9)
                {
                    dgOSN.Rows[i].Cells["PREFIJO"].Value = WPartida.Substring(0, 3);
                    dgOSN.Rows[i].Cells["EXPEDIENTE"].Value = WPartida.Substring(3, 6);
                }
            }
            lMensaje.Text = W0.Rows.Count == 0 ? "Los inmuebles del asunto no tienen partida de OSN" : "Clic en un dato para copiarlo";
        }

        private void dgOSN_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come in with index -1 and are ignored. Empty cells, such as an unsplit
            // prefix, copy nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            object WValor = dgOSN.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (WValor == null || WValor.ToString() == "") return;
            Clipboard.SetText(WValor.ToString());
            lMensaje.Text = "Copiado: " + WValor;
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
