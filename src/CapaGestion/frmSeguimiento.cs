/*
 * Edits the tracking fields of one matter in ASUNTOS: five dates, two texts and four status flags.
 * The date boxes listed by Fechas must be named exactly like their columns, because Load reads
 * each column by the box name and the save builds the "@" parameter name from it. Load fills the
 * form and hides Confirmar when Control_Asunto_Usuario returns non-zero. Confirmar checks every
 * date, writes all fields in one UPDATE and closes the form.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmSeguimiento : Form
    {
        public int WC_Asunto;

        public frmSeguimiento(int C_Asunto)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
            this.Text = "Seguimiento del asunto N° " + WC_Asunto;
        }

        /// <summary>
        /// Load, validation and the parameters all use this list. Adding a date field needs a box
        /// here plus a matching column and parameter in the UPDATE.
        /// </summary>
        private TextBox[] Fechas()
        {
            return new TextBox[] { FEC_ING_R, FEC_DEV, FEC_REINGR, FEC_INSCRI, FECHA_ENTREGA };
        }

        private void frmSeguimiento_Load(object sender, EventArgs e)
        {
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("SELECT * FROM ASUNTOS WHERE C_ASUNTO = " + WC_Asunto, oConnection);
            oConnection.Open();
            SqlDataReader oDataReader = cmd.ExecuteReader();
            if (oDataReader.Read())
            {
                foreach (TextBox Fecha in Fechas())
                {
                    DateTime WFecha = Convert.ToDateTime(oDataReader[Fecha.Name].ToString());
                    // Years up to 1900 are shown blank, which matches the 1800-01-01 value the
                    // save stores for empty dates.
                    Fecha.Text = WFecha.Year > 1900 ? WFecha.ToShortDateString() : "";
                }
                MOTIVO.Text = oDataReader["MOTIVO"].ToString();
                OBSERVACION.Text = oDataReader["OBSERVACION"].ToString();
                ESCRITURADO.Checked = Convert.ToBoolean(oDataReader["ESCRITURADO"]);
                INSCRIPTO.Checked = Convert.ToBoolean(oDataReader["INSCRIPTO"]);
                PARA_ENTREGAR.Checked = Convert.ToBoolean(oDataReader["PARA_ENTREGAR"]);
                ENTREGADO.Checked = Convert.ToBoolean(oDataReader["ENTREGADO"]);
            }
            oConnection.Close();

            if (Varias.Control_Asunto_Usuario(WC_Asunto) != 0) Confirmar.Visible = false;
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            foreach (TextBox Fecha in Fechas())
            {
                // The first box that EsFecha rejects gets the focus, and nothing is saved.
                if (!Varias.EsFecha(Fecha.Text.Trim()))
                {
                    MessageBox.Show("Fecha inválida", "Seguimiento del asunto");
                    Fecha.Focus();
                    return;
                }
            }
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("UPDATE ASUNTOS SET FEC_ING_R = @FEC_ING_R, FEC_DEV = @FEC_DEV, FEC_REINGR = @FEC_REINGR, FEC_INSCRI = @FEC_INSCRI, FECHA_ENTREGA = @FECHA_ENTREGA, " +
                "MOTIVO = @MOTIVO, OBSERVACION = @OBSERVACION, ESCRITURADO = @ESCRITURADO, INSCRIPTO = @INSCRIPTO, PARA_ENTREGAR = @PARA_ENTREGAR, ENTREGADO = @ENTREGADO WHERE C_ASUNTO = @C_ASUNTO", oConnection);
            foreach (TextBox Fecha in Fechas())
                cmd.Parameters.Add("@" + Fecha.Name, System.Data.SqlDbType.DateTime).Value = Fecha.Text.Trim() == "" ? new DateTime(1800, 1, 1) : Convert.ToDateTime(Fecha.Text.Trim());
            cmd.Parameters.AddWithValue("@MOTIVO", MOTIVO.Text.Trim());
            cmd.Parameters.AddWithValue("@OBSERVACION", OBSERVACION.Text.Trim());
            cmd.Parameters.AddWithValue("@ESCRITURADO", ESCRITURADO.Checked);
            cmd.Parameters.AddWithValue("@INSCRIPTO", INSCRIPTO.Checked);
            cmd.Parameters.AddWithValue("@PARA_ENTREGAR", PARA_ENTREGAR.Checked);
            cmd.Parameters.AddWithValue("@ENTREGADO", ENTREGADO.Checked);
            cmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            oConnection.Open();
            cmd.ExecuteNonQuery();
            oConnection.Close();
            this.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
