/*
 * Maintains PARAMETROS_COTI, which holds one MONTO_MINIMO per FECHA_VIGENCIA, through a grid of
 * all rows ordered by date and two input boxes. Clicking a grid row copies its date and amount
 * into the boxes and shows Borrar and Cancelar. Agregar deletes any row with the entered date and
 * then inserts the new one, so saving an existing date replaces its amount. Borrar deletes by the
 * date in the box. After each change the grid is reloaded and the inputs are reset.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    /// <summary>
    /// ABM de parametros COTI: desde cada fecha de vigencia, el monto a partir del cual
    /// la transferencia de inmuebles requiere el Código de Oferta de Transferencia de Inmuebles.
    /// </summary>
    public partial class frmCOTIParametros : Form
    {
        public frmCOTIParametros()
        {
            InitializeComponent();
        }

        private void frmCOTIParametros_Load(object sender, EventArgs e)
        {
            Limpio_Variables();
            Cargo_COTI();
        }

        private void Limpio_Variables()
        {
            // Resets the amount to zero with two decimals in the current culture, and hides the
            // buttons that only make sense for a selected row.
            textCOTI.Text = 0.00.ToString("N2");
            FECHA_VIGENCIA.Text = DateTime.Now.ToShortDateString();
            Borrar.Visible = false;
            Cancelar.Visible = false;
        }

        private void Cargo_COTI()
        {
            dgCOTI.Rows.Clear();
            SqlConnection Portero = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT * FROM PARAMETROS_COTI ORDER BY FECHA_VIGENCIA", Portero);
            Portero.Open();
            SqlDataReader DatosLector = Comando.ExecuteReader();
            while (DatosLector.Read())
            {
                int NroFila = dgCOTI.Rows.Add();
                // Shows the date in short date format, the same text that Borro_Fecha and Agregar
                // later parse back from FECHA_VIGENCIA.
                dgCOTI.Rows[NroFila].Cells["FECHA"].Value = Convert.ToDateTime(DatosLector["FECHA_VIGENCIA"].ToString()).ToShortDateString();
                dgCOTI.Rows[NroFila].Cells["MONTO"].Value = Convert.ToDecimal(DatosLector["MONTO_MINIMO"]).ToString("N2");
            }
            Portero.Close();
        }

        private void textCOTI_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // Enter moves focus to the next control, which raises Validated on this box;
                // marking the key handled stops it from being processed further.
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        private void textCOTI_Validated(object sender, EventArgs e)
        {
            if (!Varias.EsNumero(textCOTI.Text))
            {
                MessageBox.Show("Monto debe ser numerico");
                textCOTI.Focus();
            }
            else
            {
                // Dots are removed before converting, treating them as the thousands separators of
                // N2 text; under a comma-decimal culture "1.234,50" becomes 1234,50.
                decimal Resp = Convert.ToDecimal(textCOTI.Text.Replace(".", ""));
                if (Resp < 0)
                {
                    MessageBox.Show("Monto debe ser mayor o igual a 0(Cero)");
                    textCOTI.Focus();
                }
                else textCOTI.Text = Resp.ToString("N2");
            }
        }

        private void Borro_Fecha(SqlConnection Portero)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM PARAMETROS_COTI WHERE FECHA_VIGENCIA = @FECHA_VIGENCIA", Portero);
            // Only the date part is compared, matching how Agregar stores it.
            Comando.Parameters.Add("@FECHA_VIGENCIA", SqlDbType.DateTime).Value = Convert.ToDateTime(FECHA_VIGENCIA.Text).Date;
            Portero.Open();
            Comando.ExecuteNonQuery();
            Portero.Close();
        }

        private void Agregar_Click(object sender, EventArgs e)
        {
            // Checks the amount again here, because Validated only shows a message and returns
            // focus but leaves the bad text in the box.
            if (!Varias.EsNumero(textCOTI.Text) || Convert.ToDecimal(textCOTI.Text.Replace(".", "")) < 0)
            {
                MessageBox.Show("Monto debe ser numerico y mayor o igual a 0(Cero)");
                textCOTI.Focus();
                return;
            }
            SqlConnection Portero = new SqlConnection(Program.Variables.WBaseMG);
            // Deleting first makes the date act as a key, so a row for that date is replaced
            // rather than duplicated. Borro_Fecha opens and closes this same connection, so it is
            // closed again before the insert reopens it.
            Borro_Fecha(Portero);

            SqlCommand Comando = new SqlCommand("INSERT INTO PARAMETROS_COTI (FECHA_VIGENCIA, MONTO_MINIMO) VALUES (@FECHA_VIGENCIA, @MONTO_MINIMO)", Portero);
            Comando.Parameters.Add("@FECHA_VIGENCIA", SqlDbType.DateTime).Value = Convert.ToDateTime(FECHA_VIGENCIA.Text).Date;
            // Stored as SQL money after the same dot removal used in validation.
            Comando.Parameters.Add("@MONTO_MINIMO", SqlDbType.Money).Value = Convert.ToDecimal(textCOTI.Text.Replace(".", ""));
            Portero.Open();
            Comando.ExecuteNonQuery();
            Portero.Close();

            Cargo_COTI();
            Limpio_Variables();
        }

        private void Borrar_Click(object sender, EventArgs e)
        {
            // Deletes by the date currently in FECHA_VIGENCIA, which is the date of the clicked
            // row unless it was edited afterwards.
            Borro_Fecha(new SqlConnection(Program.Variables.WBaseMG));
            Cargo_COTI();
            Limpio_Variables();
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            Limpio_Variables();
        }

        private void dgCOTI_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored.
            if (dgCOTI.Rows.Count == 0 || e.RowIndex < 0) return;
            Borrar.Visible = true;
            Cancelar.Visible = true;
            // Copies the grid text as shown; the amount keeps its N2 format, which the dot removal
            // on save turns back into a number.
            FECHA_VIGENCIA.Text = dgCOTI.Rows[e.RowIndex].Cells["FECHA"].Value.ToString();
            textCOTI.Text = dgCOTI.Rows[e.RowIndex].Cells["MONTO"].Value.ToString();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
