/*
 * Loads ESCRIBANOS into the dtEscribanos grid, filtered by the name, partido and registro boxes.
 * It runs once when the form opens and again on each search click. Buscar_Click checks that a
 * non-empty registro is a whole number before it calls Cargo_Escribanos again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Consulta de escribanos: busca en ESCRIBANOS (padrón importado con frmImportar) por apellido, registro o partido.
    public partial class frmBEscribanos : Form
    {
        public frmBEscribanos()
        {
            InitializeComponent();
        }

        private void frmBEscribanos_Load(object sender, EventArgs e)
        {
            Cargo_Escribanos();
        }

        private void Cargo_Escribanos()
        {
            // Clears the previous results so each search replaces the grid instead of appending to
            // it.
            dtEscribanos.Rows.Clear();
            // Name and partido match as substrings; with both boxes empty the patterns are just
            // '%'. The name filter runs on trimmed APELLIDO and NOMBRES joined by one space, so
            // typing a surname, a space and a first name also matches.
            string WSql = "SELECT * FROM ESCRIBANOS WHERE LTRIM(RTRIM(APELLIDO)) + ' ' + LTRIM(RTRIM(NOMBRES)) LIKE @NOMBRE AND PARTIDO LIKE @PARTIDO";
            // The registro filter is an exact match and is added only when the box has text.
            if (textRegistro.Text.Trim() != "")
                WSql = WSql + " AND REGISTRO = @REGISTRO";
            WSql = WSql + " ORDER BY APELLIDO, NOMBRES";

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter Adaptador = new SqlDataAdapter(WSql, Conexion);
            Adaptador.SelectCommand.Parameters.AddWithValue("@NOMBRE", "%" + textNombre.Text.Trim() + "%");
            Adaptador.SelectCommand.Parameters.AddWithValue("@PARTIDO", "%" + textPartido.Text.Trim() + "%");
            int WRegistro;
            // With an empty box TryParse leaves WRegistro at 0; the parameter is still supplied,
            // but the query text does not reference it.
            int.TryParse(textRegistro.Text.Trim(), out WRegistro);
            Adaptador.SelectCommand.Parameters.AddWithValue("@REGISTRO", WRegistro);
            DataTable WTabla = new DataTable();
            // Fill opens the closed connection for the query and closes it again afterwards.
            Adaptador.Fill(WTabla);
            foreach (DataRow WFila in WTabla.Rows)
            {
                int n = dtEscribanos.Rows.Add();
                dtEscribanos.Rows[n].Cells["APYNOM"].Value = WFila["APELLIDO"].ToString().Trim() + ", " + WFila["NOMBRES"].ToString().Trim();
                dtEscribanos.Rows[n].Cells["REGISTRO"].Value = WFila["REGISTRO"].ToString();
                dtEscribanos.Rows[n].Cells["PARTIDO"].Value = WFila["PARTIDO"].ToString().Trim();
                dtEscribanos.Rows[n].Cells["CARACTER"].Value = WFila["CARACTER"].ToString().Trim();
                // Address and locality are joined by a space and trimmed again, so a missing part
                // leaves no stray space.
                dtEscribanos.Rows[n].Cells["DIRECCION"].Value = (WFila["DIRECCION"].ToString().Trim() + " " + WFila["LOCALIDAD"].ToString().Trim()).Trim();
                dtEscribanos.Rows[n].Cells["TELEFONO"].Value = WFila["TELEFONO"].ToString().Trim();
                dtEscribanos.Rows[n].Cells["EMAIL"].Value = WFila["EMAIL"].ToString().Trim();
            }
            Conexion.Close();
            // The total is the number of rows returned by this query, which is also the number of
            // rows added to the grid.
            lTotal.Text = "Escribanos: " + WTabla.Rows.Count;
        }

        private void Buscar_Click(object sender, EventArgs e)
        {
            // EsEntero is checked only when the box has text; an empty box searches without the
            // registro filter.
            if (textRegistro.Text.Trim() != "" && !VelsaRa.Clases.Varias.EsEntero(textRegistro.Text.Trim()))
            {
                MessageBox.Show("El registro debe ser un número", "Consulta de escribanos");
                return;
            }
            Cargo_Escribanos();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
