/*
 * Fills the grid with the non-deleted asuntos that have a NUMERO greater than 0, for the chosen
 * registro and year, ordered by NUMERO, and shows how many there are. Load fills the registro
 * combo, sets the year to the current one and loads the index. Consultar reloads it with whatever
 * registro and year are selected.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Índice del protocolo: escrituras del año (ASUNTOS con NUMERO) del registro, con folio, fecha, acto y encabezamiento.
    public partial class frmIndiceP : Form
    {
        public frmIndiceP()
        {
            InitializeComponent();
        }

        private void frmIndiceP_Load(object sender, EventArgs e)
        {
            // Registros are listed with the code serving as both value and displayed text.
            VelsaRa.Clases.Varias.Cargo_Combo(comboRegistro, "SELECT C_REGISTRO AS C_ID, CAST(C_REGISTRO AS NVARCHAR) AS DESCRIPCION FROM REGISTROS ORDER BY C_REGISTRO", "REGISTROS");
            Año.Value = DateTime.Today.Year;
            Cargo_Indice();
        }

        private void Cargo_Indice()
        {
            // The grid is cleared first. With no registro selected it stays empty and lTotal keeps
            // its previous text.
            dtIndice.Rows.Clear();
            if (comboRegistro.SelectedValue == null) return;

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // The registro is reached through the notary: asuntos join NOTARIOS by C_NOTARIO and
            // filter on the notary's C_REGISTRO. The LEFT JOIN keeps asuntos without an act, which
            // show an empty ACTO.
            SqlDataAdapter Adaptador = new SqlDataAdapter("SELECT ASUNTOS.C_ASUNTO, ASUNTOS.NUMERO, ASUNTOS.FOLIO, ASUNTOS.FECHA, ASUNTOS.ENCAB, ACTOS.ACTO, NOTARIOS.PREFIJO " +
                                                          "FROM ASUNTOS LEFT JOIN ACTOS ON ASUNTOS.C_ACTO = ACTOS.C_ACTO, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO " +
                                                          "AND NOTARIOS.C_REGISTRO = @C_REGISTRO AND YEAR(ASUNTOS.FECHA) = @AÑO AND ASUNTOS.NUMERO > 0 AND ASUNTOS.BAJA = 0 ORDER BY ASUNTOS.NUMERO", Conexion);
            Adaptador.SelectCommand.Parameters.AddWithValue("@C_REGISTRO", Convert.ToInt32(comboRegistro.SelectedValue));
            Adaptador.SelectCommand.Parameters.AddWithValue("@AÑO", Convert.ToInt32(Año.Value));
            DataTable WTabla = new DataTable();
            Adaptador.Fill(WTabla);
            foreach (DataRow WFila in WTabla.Rows)
            {
                int n = dtIndice.Rows.Add();
                dtIndice.Rows[n].Cells["NUMERO"].Value = WFila["NUMERO"].ToString();
                dtIndice.Rows[n].Cells["FOLIO"].Value = WFila["FOLIO"].ToString();
                dtIndice.Rows[n].Cells["FECHA"].Value = Convert.ToDateTime(WFila["FECHA"]).ToShortDateString();
                dtIndice.Rows[n].Cells["ACTO"].Value = WFila["ACTO"].ToString().Trim();
                dtIndice.Rows[n].Cells["ENCAB"].Value = WFila["ENCAB"].ToString().Trim();
                dtIndice.Rows[n].Cells["NOTARIO"].Value = WFila["PREFIJO"].ToString().Trim();
                // The asunto key is kept in a grid column alongside the displayed fields.
                dtIndice.Rows[n].Cells["C_ASUNTO"].Value = WFila["C_ASUNTO"].ToString();
            }
            Conexion.Close();
            // The count is the number of rows the query returned, which equals the rows added to
            // the grid.
            lTotal.Text = "Escrituras: " + WTabla.Rows.Count;
        }

        private void Consultar_Click(object sender, EventArgs e)
        {
            Cargo_Indice();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
