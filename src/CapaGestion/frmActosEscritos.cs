/*
 * Lists acts in a grid and active writing types in a checked list; clicking an act marks the
 * writings linked to it, and each check change made by the user is written at once to
 * ACTOS_ESCRITOS. WCargando is raised while the code itself binds the list or sets check states,
 * so ItemCheck does not send those changes to the database. WC_Acto holds the act on screen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Escritos automáticos de cada acto: marcar o desmarcar un escrito (T_ESCRITOS) lo agrega o quita de ACTOS_ESCRITOS.
    public partial class frmActosEscritos : Form
    {
        /// <summary>
        /// True while code changes the list; ItemCheck ignores events then.
        /// </summary>
        private bool WCargando = false;

        public frmActosEscritos()
        {
            InitializeComponent();
        }

        private void frmActosEscritos_Load(object sender, EventArgs e)
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter Adaptador = new SqlDataAdapter("SELECT C_ACTO, ACTO FROM ACTOS WHERE C_ACTO > 0 ORDER BY ACTO", Conexion);
            DataTable WTabla = new DataTable();
            Adaptador.Fill(WTabla);
            foreach (DataRow WFila in WTabla.Rows)
            {
                int n = dtActos.Rows.Add();
                dtActos.Rows[n].Cells["C_ACTO"].Value = WFila["C_ACTO"].ToString();
                dtActos.Rows[n].Cells["ACTO"].Value = WFila["ACTO"].ToString().Trim();
            }

            SqlDataAdapter AdaptadorE = new SqlDataAdapter("SELECT C_ESCRITO AS C_ID, LTRIM(RTRIM(DESCRIPCION)) AS DESCRIPCION FROM T_ESCRITOS WHERE BAJA = 0 ORDER BY DESCRIPCION", Conexion);
            DataTable WEscritos = new DataTable();
            AdaptadorE.Fill(WEscritos);
            // Binding the list can raise item events, so they are muted here.
            WCargando = true;
            listEscritos.DataSource = WEscritos;
            listEscritos.DisplayMember = "DESCRIPCION";
            listEscritos.ValueMember = "C_ID";
            WCargando = false;
            Conexion.Close();

            // Shows the links of the first act when the grid has any rows.
            if (dtActos.Rows.Count > 0)
                Cargo_Escritos_Acto(0);
        }

        /// <summary>
        /// Act whose links are shown; while it is 0, check changes are not saved.
        /// </summary>
        private int WC_Acto = 0;

        private void Cargo_Escritos_Acto(int Fila)
        {
            WC_Acto = Convert.ToInt32(dtActos.Rows[Fila].Cells["C_ACTO"].Value);
            lActo.Text = "Escritos de: " + dtActos.Rows[Fila].Cells["ACTO"].Value;

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter Adaptador = new SqlDataAdapter("SELECT C_ESCRITO FROM ACTOS_ESCRITOS WHERE C_ACTO = @C_ACTO", Conexion);
            Adaptador.SelectCommand.Parameters.AddWithValue("@C_ACTO", WC_Acto);
            DataTable WTabla = new DataTable();
            Adaptador.Fill(WTabla);
            Conexion.Close();

            WCargando = true;
            for (int i = 0; i < listEscritos.Items.Count; i++)
            {
                int WC_Escrito = Convert.ToInt32(((DataRowView)listEscritos.Items[i])["C_ID"]);
                // Checks item i exactly when its C_ESCRITO is among the rows linked to the act.
                listEscritos.SetItemChecked(i, WTabla.Select("C_ESCRITO = " + WC_Escrito).Length > 0);
            }
            WCargando = false;
        }

        private void dtActos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            Cargo_Escritos_Acto(e.RowIndex);
        }

        private void listEscritos_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (WCargando || WC_Acto == 0) return;
            int WC_Escrito = Convert.ToInt32(((DataRowView)listEscritos.Items[e.Index])["C_ID"]);
            // ItemCheck fires before the change, so NewValue is the state about to be set: Checked
            // inserts the link, anything else deletes it.
            string WSql = (e.NewValue == CheckState.Checked)
                ? "INSERT INTO ACTOS_ESCRITOS (C_ACTO, C_ESCRITO) VALUES (@C_ACTO, @C_ESCRITO)"
                : "DELETE FROM ACTOS_ESCRITOS WHERE C_ACTO = @C_ACTO AND C_ESCRITO = @C_ESCRITO";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                Conexion.Open();
                SqlCommand Comando = new SqlCommand(WSql, Conexion);
                Comando.Parameters.AddWithValue("@C_ACTO", WC_Acto);
                Comando.Parameters.AddWithValue("@C_ESCRITO", WC_Escrito);
                Comando.ExecuteNonQuery();
            }
            finally
            {
                Conexion.Close();
            }
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
