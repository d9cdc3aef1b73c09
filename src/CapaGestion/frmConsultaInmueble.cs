/*
 * Shows the properties of one matter side by side: each property is a grid column and each row is
 * one field, named by its row header. Cargo_Inmuebles reads the matter's jurisdiction, which
 * selects the INMCABA tables (code 2) or the INMPBA tables (code 1). It counts the properties to
 * size the columns, builds eight fixed rows plus one row per tax and per registration-entry type
 * of that jurisdiction, and then fills the cells. Clicking a cell stores its text in the shared
 * Program.Variables.WArray, and the Copiar menu item copies that text to the clipboard and closes
 * the form.
 */
namespace VelsaRa.CapaGestion
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using VelsaRa.CapaModelo;

    public partial class frmConsultaInmueble : Form
    {
        public frmConsultaInmueble(int C_ASUNTO, string Tipo)
        {
            InitializeComponent();
            WC_Asunto = C_ASUNTO;
            WTipo = Tipo;
            Screen resolution = Screen.PrimaryScreen;
            // Aligns the form's right edge with the right edge of the primary screen; for example,
            // a 1920-wide screen and a 600-wide form give Left = 1320, which holds because
            // StartPosition is Manual.
            this.Left = (resolution.Bounds.Width - this.Width);
            this.Top = 1;
        }

        private int WC_Asunto = 0;
        private string WTipo = "";
        /// <summary>
        /// Set by Cargo_Inmuebles from the matter's C_Jurisdiccion and reused for every later
        /// query; it stays 0 when the matter has no row.
        /// </summary>
        private int WC_Jurisdiccion = 0;
        private void frmConsultaInmueble_Load(object sender, EventArgs e)
        {
            Cargo_Inmuebles();

        }

        private void Cargo_Inmuebles()
        {
            try
            {
                SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);

                string WCOD = "SELECT * FROM ASUNTOS WHERE C_ASUNTO = @C_ASUNTO";
                SqlCommand Comando = new SqlCommand(WCOD, Conexion);
                Comando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                SqlDataReader Lector = null;
                Conexion.Open();
                Lector = Comando.ExecuteReader();
                if (Lector.HasRows)
                {
                    Lector.Read();
                    WC_Jurisdiccion = Convert.ToInt32(Lector["C_Jurisdiccion"].ToString());
                }
                Conexion.Close();

                int xc = 0;

                // Code 2 uses the INMCABA tables and code 1 the INMPBA tables; the same choice is
                // made again for the property query and for the entry-type join below.
                switch (WC_Jurisdiccion)
                {
                    case 2:
                        WCOD = "SELECT COUNT(*) AS CANTIDAD FROM INMCABA WHERE C_ASUNTO = @C_ASUNTO";
                        break;
                    case 1:
                        WCOD = "SELECT COUNT(*) AS CANTIDAD FROM INMPBA WHERE C_ASUNTO = @C_ASUNTO";
                        break;
                }


                Comando = new SqlCommand(WCOD, Conexion);
                Comando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                Lector = null;

                Conexion.Open();
                Lector = Comando.ExecuteReader();
                if (Lector.HasRows)
                {
                    Lector.Read();
                    // xc is the number of properties, which becomes the number of grid columns,
                    // one per property.
                    xc = Convert.ToInt32(Lector["CANTIDAD"].ToString());
                }
                Conexion.Close();

                // Setting ColumnCount creates that many unnamed text columns; each is 250 pixels
                // wide and wraps its text, so a long description makes the row taller instead of
                // being cut off.
                dgInmueble.ColumnCount = xc;
                for (int i = 0; i < xc; i++)
                {
                    dgInmueble.Columns[i].Width = 250;
                    dgInmueble.Columns[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                dgInmueble.Rows.Clear();
                // With no properties, the grid keeps no rows and nothing more is queried.
                if (xc == 0) return;


                // These eight rows are in a fixed order because the fill loop writes rows 0 to 7
                // by index; adding, removing or moving a row here would shift every value written
                // below.
                dgInmueble.Rows.Add();
                dgInmueble.Rows[dgInmueble.Rows.Count - 1].HeaderCell.Value = "Ubicación";
                dgInmueble.Rows.Add();
                dgInmueble.Rows[dgInmueble.Rows.Count - 1].HeaderCell.Value = "Ubicación escritos";
                dgInmueble.Rows.Add();
                dgInmueble.Rows[dgInmueble.Rows.Count - 1].HeaderCell.Value = "Medidas y linderos";
                dgInmueble.Rows.Add();
                dgInmueble.Rows[dgInmueble.Rows.Count - 1].HeaderCell.Value = "Medidas y linderos escritos";
                dgInmueble.Rows.Add();
                dgInmueble.Rows[dgInmueble.Rows.Count - 1].HeaderCell.Value = "Nomenclatura catastral";
                dgInmueble.Rows.Add();
                dgInmueble.Rows[dgInmueble.Rows.Count - 1].HeaderCell.Value = "Tipo inscripción";
                dgInmueble.Rows.Add();
                dgInmueble.Rows[dgInmueble.Rows.Count - 1].HeaderCell.Value = "Valuación fiscal";
                dgInmueble.Rows.Add();
                dgInmueble.Rows[dgInmueble.Rows.Count - 1].HeaderCell.Value = "Superficie total";


                // Adds one row per tax of this jurisdiction in C_IMPUESTO order, starting at index
                // 8; no step below writes to these rows by index.
                WCOD = "select *  from T_IMPUESTOS WHERE C_PROVINCIA = @C_PROVINCIA ORDER BY C_IMPUESTO";
                Comando = new SqlCommand(WCOD, Conexion);
                Comando.Parameters.AddWithValue("@C_PROVINCIA", WC_Jurisdiccion);
                Lector = null;

                Conexion.Open();
                Lector = Comando.ExecuteReader();

                while (Lector.Read())
                {
                    dgInmueble.Rows.Add();
                    dgInmueble.Rows[dgInmueble.Rows.Count - 1].HeaderCell.Value = Lector["DESCRIPCION"].ToString().Trim();
                }
                Conexion.Close();

                // Adds one row per registration-entry type after the tax rows; these rows are
                // filled later by matching the header text against the type description.
                WCOD = "select *  from T_PARTIDAS WHERE C_PROVINCIA = @C_PROVINCIA ORDER BY C_PARTIDA";
                Comando = new SqlCommand(WCOD, Conexion);
                Comando.Parameters.AddWithValue("@C_PROVINCIA", WC_Jurisdiccion);
                Lector = null;

                Conexion.Open();
                Lector = Comando.ExecuteReader();

                while (Lector.Read())
                {
                    dgInmueble.Rows.Add();
                    dgInmueble.Rows[dgInmueble.Rows.Count - 1].HeaderCell.Value = Lector["DESCRIPCION"].ToString().Trim();
                }
                Conexion.Close();

                // Row heights and header width are fitted once all headers exist so that long
                // field names show in full, and the AllCells mode keeps heights fitted as cells
                // are filled below.
                dgInmueble.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                dgInmueble.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
                dgInmueble.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);

                // A second connection is needed because the property reader on Conexion stays open
                // while each property's entries are queried, and a SqlConnection allows one open
                // reader at a time unless multiple active result sets are enabled.
                SqlConnection Conexion2 = new SqlConnection(Program.Variables.WBaseMG);
                switch (WC_Jurisdiccion)
                {
                    case 2:
                        WCOD = "SELECT * FROM INMCABA WHERE C_ASUNTO = @C_ASUNTO";
                        break;
                    case 1:
                        WCOD = "SELECT * FROM INMPBA WHERE C_ASUNTO = @C_ASUNTO";
                        break;
                }

                Comando = new SqlCommand(WCOD, Conexion);
                Comando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                Lector = null;
                Conexion.Open();
                Lector = Comando.ExecuteReader();
                if (Lector.HasRows)
                {
                    // u is the column of the current property and advances once per property, so
                    // the reader's row order gives the column order; the count taken earlier must
                    // match the number of rows read here.
                    int u = 0;
                    while (Lector.Read())
                    {
                        dgInmueble.Rows[0].Cells[u].Value = Lector.GetString(Lector.GetOrdinal("UBICACION")).ToString();
                        dgInmueble.Rows[1].Cells[u].Value = Lector.GetString(Lector.GetOrdinal("UBICACION_ESCRITOS")).ToString();
                        dgInmueble.Rows[2].Cells[u].Value = Lector.GetString(Lector.GetOrdinal("MEDLIN")).ToString();
                        dgInmueble.Rows[3].Cells[u].Value = Lector.GetString(Lector.GetOrdinal("MEDLIN_ESCRITOS")).ToString();
                        dgInmueble.Rows[4].Cells[u].Value = Lector["CCIRC"].ToString().Trim() + "." + Lector["CSECC"].ToString().Trim() + "." + Lector["CMANZ"].ToString().Trim() + "." + Lector["CPARC"].ToString().Trim();
                        // The registration type and fiscal value rows are set blank for each
                        // property.
                        dgInmueble.Rows[5].Cells[u].Value = "";
                        dgInmueble.Rows[6].Cells[u].Value = "";
                        // The surface is shown with four decimals and the current culture's group
                        // separator; for example, 1234.5 appears as 1,234.5000 under an English
                        // culture.
                        dgInmueble.Rows[7].Cells[u].Value = Convert.ToDecimal(Lector["SUPERFICIE"].ToString()).ToString("N4");

                        switch (WC_Jurisdiccion)
                        {
                            case 2:
                                WCOD = "select INMCABA_PARTIDAS.DESCRIPCION AS PARTIDA, T_PARTIDAS.DESCRIPCION AS DPARTIDA " +
                                    " from INMCABA , INMCABA_PARTIDAS, T_PARTIDAS WHERE INMCABA.c_inmueble = INMCABA_PARTIDAS.c_inmueble " +
                                    " and T_PARTIDAS.C_PARTIDA = INMCABA_PARTIDAS.C_PARTIDA " +
                                    " and INMCABA_PARTIDAS.C_INMUEBLE = @C_INMUEBLE" +
                                    " ORDER BY T_PARTIDAS.C_PARTIDA";
                                break;
                            case 1:
                                WCOD = "select INMPBA_PARTIDAS.DESCRIPCION AS PARTIDA, T_PARTIDAS.DESCRIPCION AS DPARTIDA " +
                                    " from INMPBA , iNMPBA_PARTIDAS, T_PARTIDAS WHERE INMPBA.c_inmueble = INMPBA_PARTIDAS.c_inmueble " +
                                    " and T_PARTIDAS.C_PARTIDA = INMPBA_PARTIDAS.C_PARTIDA " +
                                    " and INMPBA_PARTIDAS.C_INMUEBLE = @C_INMUEBLE" +
                                    " ORDER BY T_PARTIDAS.C_PARTIDA";
                                break;
                        }


                        SqlCommand Comando2 = new SqlCommand(WCOD, Conexion2);
                        // The property's own C_INMUEBLE selects only its entries from the entries
                        // table.
                        Comando2.Parameters.AddWithValue("@C_INMUEBLE", Lector["C_INMUEBLE"]);
                        SqlDataReader Lector2 = null;

                        Conexion2.Open();
                        Lector2 = Comando2.ExecuteReader();

                        while (Lector2.Read())
                        {
                            // Each entry goes into every row whose header equals its trimmed type
                            // description, in this property's column; an entry whose type matches
                            // no header is not shown.
                            foreach (DataGridViewRow row in dgInmueble.Rows)
                            {
                                if (row.HeaderCell.Value.ToString() == Lector2["DPARTIDA"].ToString().Trim())
                                {
                                    row.Cells[u].Value = Lector2["PARTIDA"].ToString();
                                }
                            }
                        }

                        // Closing Conexion2 after each property lets it be opened again for the
                        // next one.
                        Conexion2.Close();
                        u++;
                    }
                }
                Conexion2.Close();
                
            }
            catch (Exception ex)
            {
                // Any failure during loading, including a database error, is shown as the full
                // exception text and leaves the grid as far as it had been filled.
                MessageBox.Show(ex.ToString());
            }
        }

        private void Copiar_Click(object sender, EventArgs e)
        {
            // WArray holds whatever text was last stored in it, here by a cell click; a null or
            // empty value copies nothing, but the form closes in either case.
            if (!string.IsNullOrEmpty(Program.Variables.WArray)) Clipboard.SetText(Program.Variables.WArray);
            this.Close();
        }

        private void dgInmueble_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a row header gives column index -1 and is ignored; a null cell value
            // becomes an empty string through Convert.ToString.
            if (e.ColumnIndex >= 0) Program.Variables.WArray = Convert.ToString(this.dgInmueble.CurrentRow.Cells[e.ColumnIndex].Value); 
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
