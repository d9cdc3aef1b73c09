/*
 * Edits an asunto's operation amount, currency, exchange rate and COTI list. Load fills the
 * currency and party combos and converts the stored peso total back into the stored currency. It
 * then lists the ASUNTOS_COTI rows with each party's description. Calculo_Pesos keeps the peso
 * label and the enabled rate fields in step with the inputs. Confirmar stores the amount in pesos
 * and replaces every COTI row with the grid's contents.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VelsaRa.Clases;

namespace VelsaRa.CapaGestion
{
    public partial class frmMontoEscritura : Form
    {
        /// <summary>
        /// Asunto key from the constructor, also used in the window title.
        /// </summary>
        public int WC_Asunto;

        public frmMontoEscritura(int C_Asunto)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
            this.Text = "Monto de la operación del asunto N° " + WC_Asunto;
        }

        private void frmMontoEscritura_Load(object sender, EventArgs e)
        {
            Varias.Cargo_Combo(comboMoneda, "SELECT C_MONEDA AS C_ID, DESCRIPCION FROM T_MONEDA ORDER BY DESCRIPCION", "MONEDA");

            // Partes del asunto para los COTI
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            // Each party is described as its T_PARTES description, a dash, then surname and names.
            // ISNULL keeps the dash when the type has no match.
            SqlDataAdapter da = new SqlDataAdapter("SELECT PARTES.C_COD_PARTE AS C_ID, ISNULL(T_PARTES.DESCRIPCION, '') + '-' + PARTES.APELLIDO + ' ' + PARTES.NOMBRES AS DESCRIPCION FROM PARTES LEFT JOIN T_PARTES ON T_PARTES.C_PARTE = PARTES.C_PARTE WHERE PARTES.C_ASUNTO = " + WC_Asunto + " ORDER BY PARTES.C_COD_PARTE", oConnection);
            DataTable dtPartes = new DataTable();
            da.Fill(dtPartes);
            comboParte.DataSource = dtPartes;
            comboParte.DisplayMember = "DESCRIPCION";
            comboParte.ValueMember = "C_ID";

            SqlCommand cmd = new SqlCommand("SELECT MONTOTOTAL, C_MONEDA, COTIZACION, FECHA_COTIZACION FROM ASUNTOS WHERE C_ASUNTO = " + WC_Asunto, oConnection);
            oConnection.Open();
            SqlDataReader oDataReader = cmd.ExecuteReader();
            if (oDataReader.Read())
            {
                decimal WMonto = Convert.ToDecimal(oDataReader["MONTOTOTAL"].ToString());
                decimal WCotizacion = Convert.ToDecimal(oDataReader["COTIZACION"].ToString());
                string WMoneda = oDataReader["C_MONEDA"].ToString();
                // An empty currency is shown as PES, the code the form treats as the non-foreign
                // currency.
                comboMoneda.SelectedValue = WMoneda == "" ? "PES" : WMoneda;
                txtCotizacion.Text = WCotizacion.ToString("N2");
                // Example: a total of 1,000,000 in a foreign currency at rate 1,000 shows an
                // importe of 1,000.00. For PES, or a zero rate, the total is shown as is.
                if (WMoneda != "PES" && WCotizacion != 0)
                    txtImporte.Text = (WMonto / WCotizacion).ToString("N2");
                else
                    txtImporte.Text = WMonto.ToString("N2");
                DateTime WFecha = Convert.ToDateTime(oDataReader["FECHA_COTIZACION"].ToString());
                // A year of 1900 or earlier means no rate date was stored. Confirmar writes
                // 1800-01-01 in that case.
                if (WFecha.Year > 1900) dtFechaCotizacion.Value = WFecha;
            }
            oConnection.Close();

            cmd = new SqlCommand("SELECT * FROM ASUNTOS_COTI WHERE C_ASUNTO = " + WC_Asunto, oConnection);
            oConnection.Open();
            oDataReader = cmd.ExecuteReader();
            while (oDataReader.Read())
            {
                int WC_Parte = Convert.ToInt32(oDataReader["C_PARTE"].ToString());
                // The description is taken from the party list. A COTI whose party is no longer in
                // the asunto shows an empty description.
                DataRow[] WParte = dtPartes.Select("C_ID = " + WC_Parte);
                dgCOTI.Rows.Add(WC_Parte, WParte.Length > 0 ? WParte[0]["DESCRIPCION"].ToString() : "", oDataReader["COTI"].ToString(),
                    Convert.ToDateTime(oDataReader["FECHA_D"].ToString()).ToShortDateString(), Convert.ToDateTime(oDataReader["FECHA_H"].ToString()).ToShortDateString());
            }
            oConnection.Close();
            Calculo_Pesos();

            // A non-zero result hides Confirmar, leaving the form view-only.
            if (Varias.Control_Asunto_Usuario(WC_Asunto) != 0) Confirmar.Visible = false;
        }

        private void Calculo_Pesos()
        {
            // Empty or non-numeric text counts as 0, so the label can update on every keystroke.
            decimal WImporte = Varias.EsNumero(txtImporte.Text) && txtImporte.Text.Trim() != "" ? Convert.ToDecimal(txtImporte.Text) : 0;
            decimal WCotizacion = Varias.EsNumero(txtCotizacion.Text) && txtCotizacion.Text.Trim() != "" ? Convert.ToDecimal(txtCotizacion.Text) : 0;
            bool Extranjera = Convert.ToString(comboMoneda.SelectedValue) != "PES";
            txtCotizacion.Enabled = Extranjera;
            dtFechaCotizacion.Enabled = Extranjera;
            // Example: importe 1,000 at rate 950.50 in a foreign currency shows 950,500.00 pesos.
            lPesos.Text = "Monto en PESOS: " + (Extranjera ? WImporte * WCotizacion : WImporte).ToString("N2");
        }

        private void Importes_TextChanged(object sender, EventArgs e)
        {
            Calculo_Pesos();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            if (!Varias.EsNumero(txtImporte.Text) || !Varias.EsNumero(txtCotizacion.Text))
            {
                MessageBox.Show("El importe y la cotización deben ser números", "Monto de la operación");
                return;
            }
            bool Extranjera = Convert.ToString(comboMoneda.SelectedValue) != "PES";
            // An empty importe is stored as 0. An empty rate for a foreign currency is rejected
            // just below.
            decimal WImporte = txtImporte.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtImporte.Text);
            decimal WCotizacion = txtCotizacion.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtCotizacion.Text);
            if (Extranjera && WCotizacion == 0)
            {
                MessageBox.Show("Debe ingresar la cotización de la moneda", "Monto de la operación");
                txtCotizacion.Focus();
                return;
            }
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd = new SqlCommand("UPDATE ASUNTOS SET MONTOTOTAL = @MONTOTOTAL, C_MONEDA = @C_MONEDA, COTIZACION = @COTIZACION, FECHA_COTIZACION = @FECHA_COTIZACION WHERE C_ASUNTO = @C_ASUNTO", oConnection);
            // MONTOTOTAL is always stored in pesos. For PES the rate is stored as 0 and the date
            // as 1800-01-01, matching the checks made on load.
            cmd.Parameters.AddWithValue("@MONTOTOTAL", Extranjera ? WImporte * WCotizacion : WImporte);
            cmd.Parameters.AddWithValue("@C_MONEDA", Convert.ToString(comboMoneda.SelectedValue));
            cmd.Parameters.AddWithValue("@COTIZACION", Extranjera ? WCotizacion : 0);
            cmd.Parameters.AddWithValue("@FECHA_COTIZACION", Extranjera ? dtFechaCotizacion.Value.Date : new DateTime(1800, 1, 1));
            cmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            oConnection.Open();
            cmd.ExecuteNonQuery();
            oConnection.Close();

            // All COTI rows are deleted and rebuilt from the grid, so rows removed from the grid
            // disappear only here.
            cmd = new SqlCommand("DELETE FROM ASUNTOS_COTI WHERE C_ASUNTO = " + WC_Asunto, oConnection);
            oConnection.Open();
            cmd.ExecuteNonQuery();
            oConnection.Close();
            foreach (DataGridViewRow Fila in dgCOTI.Rows)
            {
                cmd = new SqlCommand("INSERT INTO ASUNTOS_COTI (C_ASUNTO, C_PARTE, COTI, FECHA_D, FECHA_H) VALUES (@C_ASUNTO, @C_PARTE, @COTI, @FECHA_D, @FECHA_H)", oConnection);
                cmd.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                cmd.Parameters.AddWithValue("@C_PARTE", Convert.ToInt32(Fila.Cells["C_PARTE"].Value));
                cmd.Parameters.AddWithValue("@COTI", Convert.ToString(Fila.Cells["COTI"].Value).Trim());
                // The dates are held in the grid as short-date strings and parsed back with
                // Convert.ToDateTime.
                cmd.Parameters.AddWithValue("@FECHA_D", Convert.ToDateTime(Fila.Cells["FECHA_D"].Value));
                cmd.Parameters.AddWithValue("@FECHA_H", Convert.ToDateTime(Fila.Cells["FECHA_H"].Value));
                oConnection.Open();
                cmd.ExecuteNonQuery();
                oConnection.Close();
            }
            this.Close();
        }

        private void AgregarCOTI_Click(object sender, EventArgs e)
        {
            // A COTI needs a party, a number, and two dates that pass Varias.EsFecha.
            if (comboParte.SelectedValue == null || txtCOTI.Text.Trim() == "" || txtDesde.Text.Trim() == "" || txtHasta.Text.Trim() == ""
                || !Varias.EsFecha(txtDesde.Text.Trim()) || !Varias.EsFecha(txtHasta.Text.Trim()))
            {
                MessageBox.Show("El COTI debe tener parte, número y fechas válidas", "Monto de la operación");
                return;
            }
            // Only the COTI box is cleared, so the party and dates can be reused for the next
            // entry.
            dgCOTI.Rows.Add(comboParte.SelectedValue, comboParte.Text, txtCOTI.Text.Trim(), Convert.ToDateTime(txtDesde.Text.Trim()).ToShortDateString(), Convert.ToDateTime(txtHasta.Text.Trim()).ToShortDateString());
            txtCOTI.Text = "";
        }

        private void QuitarCOTI_Click(object sender, EventArgs e)
        {
            // Removal affects only the grid until Confirmar rewrites the table.
            if (dgCOTI.CurrentRow != null) dgCOTI.Rows.Remove(dgCOTI.CurrentRow);
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
