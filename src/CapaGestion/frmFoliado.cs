/*
 * Numbers the deeds of a notarial registry for one year and manages that registry's stock of loose
 * folio sheets. Cargo_Escrituras loads the deeds ordered by NUMERO, each defaulting to one sheet,
 * and then refreshes the stock. Foliar_Click walks the grid from top to bottom, keeps folios that
 * are already set, and writes to ASUNTOS the next free folio for each deed that lacks one.
 * CargarFolios_Click inserts a numbered range of sheets of the type chosen by OpActuacion and
 * saves that type's warning level.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    // Foliado del protocolo: da folio (ASUNTOS.FOLIO) a las escrituras del año del registro que no lo tienen,
    // en orden de número, a continuación de la anterior según las hojas que ocupa cada una.
    // También carga el stock de folios de actuación notarial / fotocopias del registro
    // (CERTIFICADOS_F_ACT_NOTARIAL / CERTIFICADOS_F_FOTOCOPIAS) y su aviso de faltante (REGISTROS).
    public partial class frmFoliado : Form
    {
        public frmFoliado()
        {
            InitializeComponent();
        }

        private void frmFoliado_Load(object sender, EventArgs e)
        {
            VelsaRa.Clases.Varias.Cargo_Combo(comboRegistro, "SELECT C_REGISTRO AS C_ID, CAST(C_REGISTRO AS NVARCHAR) AS DESCRIPCION FROM REGISTROS ORDER BY C_REGISTRO", "REGISTROS");
            // The year is set before the first load so the query uses the current year.
            Año.Value = DateTime.Today.Year;
            OpActuacion.Checked = true;
            Cargo_Escrituras();
        }

        private void Cargo_Escrituras()
        {
            dtEscrituras.Rows.Clear();
            // If no registry is selected, for example because REGISTROS is empty, the grid stays
            // empty and the stock is not refreshed.
            if (comboRegistro.SelectedValue == null) return;

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // Deeds reach the registry through their notary. Only numbered (NUMERO > 0),
            // non-deleted deeds dated in the chosen year are listed.
            SqlDataAdapter Adaptador = new SqlDataAdapter("SELECT ASUNTOS.C_ASUNTO, ASUNTOS.NUMERO, ASUNTOS.FOLIO, ASUNTOS.FECHA, ASUNTOS.ENCAB FROM ASUNTOS, NOTARIOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO " +
                                                          "AND NOTARIOS.C_REGISTRO = @C_REGISTRO AND YEAR(ASUNTOS.FECHA) = @AÑO AND ASUNTOS.NUMERO > 0 AND ASUNTOS.BAJA = 0 ORDER BY ASUNTOS.NUMERO", Conexion);
            Adaptador.SelectCommand.Parameters.AddWithValue("@C_REGISTRO", Convert.ToInt32(comboRegistro.SelectedValue));
            Adaptador.SelectCommand.Parameters.AddWithValue("@AÑO", Convert.ToInt32(Año.Value));
            DataTable WTabla = new DataTable();
            Adaptador.Fill(WTabla);
            foreach (DataRow WFila in WTabla.Rows)
            {
                int n = dtEscrituras.Rows.Add();
                dtEscrituras.Rows[n].Cells["C_ASUNTO"].Value = WFila["C_ASUNTO"].ToString();
                dtEscrituras.Rows[n].Cells["NUMERO"].Value = WFila["NUMERO"].ToString();
                dtEscrituras.Rows[n].Cells["FECHA"].Value = Convert.ToDateTime(WFila["FECHA"]).ToShortDateString();
                dtEscrituras.Rows[n].Cells["ENCAB"].Value = WFila["ENCAB"].ToString().Trim();
                dtEscrituras.Rows[n].Cells["FOLIO"].Value = WFila["FOLIO"].ToString();
                // HOJAS is not stored in the database. Every row starts at one sheet, and the user
                // edits it before numbering.
                dtEscrituras.Rows[n].Cells["HOJAS"].Value = "1";
            }
            Conexion.Close();
            Cargo_Stock();
        }

        private void Consultar_Click(object sender, EventArgs e)
        {
            Cargo_Escrituras();
        }

        private void Foliar_Click(object sender, EventArgs e)
        {
            // EndEdit commits a HOJAS value still being typed; without it the loop would read the
            // old value.
            dtEscrituras.EndEdit();
            // WProximo holds the folio that follows the previous row's last sheet, so the first
            // unnumbered row gets 1 unless an earlier row moved it on.
            int WProximo = 1;
            int WFoliadas = 0;
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                Conexion.Open();
                foreach (DataGridViewRow WFila in dtEscrituras.Rows)
                {
                    int WHojas;
                    // A non-numeric or below-one sheet count stops the run at that row. Updates
                    // for earlier rows have already been executed one by one.
                    if (!int.TryParse(Convert.ToString(WFila.Cells["HOJAS"].Value), out WHojas) || WHojas < 1)
                    {
                        MessageBox.Show("Las hojas de la escritura N° " + WFila.Cells["NUMERO"].Value + " deben ser un número mayor que cero", "Foliado de protocolo");
                        return;
                    }
                    int WFolio = Convert.ToInt32(WFila.Cells["FOLIO"].Value);
                    // Folio 0 means not yet numbered. Example: rows with folios 0, 0, 10, 0 and 2,
                    // 3, 1, 4 sheets get 1 and 3, keep 10, and then get 11; the final message
                    // reports 15 as the next folio.
                    if (WFolio == 0)
                    {
                        WFolio = WProximo;
                        SqlCommand Comando = new SqlCommand("UPDATE ASUNTOS SET FOLIO = @FOLIO WHERE C_ASUNTO = @C_ASUNTO", Conexion);
                        Comando.Parameters.AddWithValue("@FOLIO", WFolio);
                        Comando.Parameters.AddWithValue("@C_ASUNTO", Convert.ToInt32(WFila.Cells["C_ASUNTO"].Value));
                        Comando.ExecuteNonQuery();
                        WFila.Cells["FOLIO"].Value = WFolio.ToString();
                        WFoliadas++;
                    }
                    // The sequence continues after the current deed's sheets, whether its folio
                    // was just assigned or already stored.
                    WProximo = WFolio + WHojas;
                }
            }
            finally
            {
                Conexion.Close();
            }
            MessageBox.Show("Se foliaron " + WFoliadas + " escrituras. Próximo folio: " + WProximo, "Foliado de protocolo");
        }

        /// <summary>
        /// Shows the number of unused sheets (link column 0) and the registry's warning threshold
        /// for the type selected by OpActuacion. The same choice decides which table
        /// CargarFolios_Click fills.
        /// </summary>
        private void Cargo_Stock()
        {
            if (comboRegistro.SelectedValue == null) return;
            string WSql;
            if (OpActuacion.Checked)
                WSql = "SELECT (SELECT COUNT(*) FROM CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = 0 AND C_REGISTRO = @C_REGISTRO) AS CANTIDAD, HOJAS_AVISO_F_ACT_NOTARIAL AS AVISO FROM REGISTROS WHERE C_REGISTRO = @C_REGISTRO";
            else
                WSql = "SELECT (SELECT COUNT(*) FROM CERTIFICADOS_F_FOTOCOPIAS WHERE C_FOTOCOPIA = 0 AND C_REGISTRO = @C_REGISTRO) AS CANTIDAD, HOJAS_AVISO_F_FOTOCOPIAS AS AVISO FROM REGISTROS WHERE C_REGISTRO = @C_REGISTRO";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand(WSql, Conexion);
            Comando.Parameters.AddWithValue("@C_REGISTRO", Convert.ToInt32(comboRegistro.SelectedValue));
            Conexion.Open();
            SqlDataReader Lector = Comando.ExecuteReader();
            // If the registry has no row, the label and the threshold keep their previous values.
            if (Lector.Read())
            {
                lStock.Text = "Folios disponibles: " + Lector["CANTIDAD"].ToString();
                Aviso.Value = Convert.ToInt32(Lector["AVISO"]);
            }
            Conexion.Close();
        }

        /// <summary>
        /// Choosing the other option unchecks OpActuacion, so this single handler reacts to both
        /// choices.
        /// </summary>
        private void OpActuacion_CheckedChanged(object sender, EventArgs e)
        {
            Cargo_Stock();
        }

        private void CargarFolios_Click(object sender, EventArgs e)
        {
            if (comboRegistro.SelectedValue == null) return;
            // Equal values are accepted and load a single sheet.
            if (Hasta.Value < Desde.Value)
            {
                MessageBox.Show("El folio HASTA no puede ser menor que el DESDE", "Folios");
                return;
            }
            int WRegistro = Convert.ToInt32(comboRegistro.SelectedValue);
            string WInsert = OpActuacion.Checked
                ? "INSERT INTO CERTIFICADOS_F_ACT_NOTARIAL (F_ACT_NOTARIAL, C_REGISTRO, C_ACTA) VALUES (@FOLIO, @C_REGISTRO, 0)"
                : "INSERT INTO CERTIFICADOS_F_FOTOCOPIAS (F_FOTOCOPIA, C_REGISTRO, C_FOTOCOPIA) VALUES (@FOLIO, @C_REGISTRO, 0)";
            string WAviso = OpActuacion.Checked
                ? "UPDATE REGISTROS SET HOJAS_AVISO_F_ACT_NOTARIAL = @AVISO WHERE C_REGISTRO = @C_REGISTRO"
                : "UPDATE REGISTROS SET HOJAS_AVISO_F_FOTOCOPIAS = @AVISO WHERE C_REGISTRO = @C_REGISTRO";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            try
            {
                Conexion.Open();
                // Each sheet number is padded to eight digits and prefixed with the trimmed series
                // text. For example, series "A" and folios 5 to 7 insert A00000005, A00000006 and
                // A00000007, all unused.
                for (int WFolio = Convert.ToInt32(Desde.Value); WFolio <= Convert.ToInt32(Hasta.Value); WFolio++)
                {
                    SqlCommand Comando = new SqlCommand(WInsert, Conexion);
                    Comando.Parameters.AddWithValue("@FOLIO", textSerie.Text.Trim() + WFolio.ToString("00000000"));
                    Comando.Parameters.AddWithValue("@C_REGISTRO", WRegistro);
                    Comando.ExecuteNonQuery();
                }
                // The warning level is saved after the range on the same connection. If an insert
                // throws, this update is skipped, and the sheets already inserted remain.
                SqlCommand ComandoAviso = new SqlCommand(WAviso, Conexion);
                ComandoAviso.Parameters.AddWithValue("@AVISO", Convert.ToInt32(Aviso.Value));
                ComandoAviso.Parameters.AddWithValue("@C_REGISTRO", WRegistro);
                ComandoAviso.ExecuteNonQuery();
            }
            finally
            {
                Conexion.Close();
            }
            // Reloads the count so it includes the new sheets.
            Cargo_Stock();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
