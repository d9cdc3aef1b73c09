/*
 * Estimates the taxes on one amount: a stamp-tax line from
 * CapaGestion.frmImpuestos_Sellos.Calculo_Sellos, then one line for each row of T_IMPUESTOS at its
 * percentage. Load fills the jurisdiction list and takes the title and default province from the
 * billing record. If an asunto is given, Load then takes the jurisdiction, date and amount from it
 * instead. Load ends by running the calculation, so the grid is filled when the form opens. WFecha
 * is set only during Load and is read by each later calculation.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaFacturación
{
    public partial class frmCImpuestos : Form
    {
        /// <summary>
        /// A value of 0 means there is no asunto, and the asunto lookup in Load is skipped.
        /// </summary>
        int WC_Asunto = 0;
        int WC_DATOS_FACTURACION = 0;
        int WC_DATOS_FACTURACION_ASUNTO = 0;
        /// <summary>
        /// This is the date the stamp-tax values are looked up for. It stays today unless the
        /// asunto has a date later than 1900.
        /// </summary>
        DateTime WFecha = DateTime.Today;

        public frmCImpuestos(int C_Asunto, int C_DATOS_FACTURACION, int C_DATOS_FACTURACION_ASUNTO)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
            WC_DATOS_FACTURACION = C_DATOS_FACTURACION;
            WC_DATOS_FACTURACION_ASUNTO = C_DATOS_FACTURACION_ASUNTO;
        }

        private void frmCImpuestos_Load(object sender, EventArgs e)
        {
            Clases.Varias.Cargo_Combo(comboJurisdiccion, "SELECT C_PROVINCIA AS C_ID, DESCRIPCION FROM PROVINCIAS ORDER BY C_PROVINCIA", "PROVINCIAS");
            textMonto.Text = Convert.ToDecimal("0").ToString("N2");

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT * FROM DATOS_FACTURACION WHERE C_DATOS_FACTURACION = @C_DATOS_FACTURACION", Conexion);
            Comando.Parameters.AddWithValue("@C_DATOS_FACTURACION", WC_DATOS_FACTURACION);
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            if (Registro.Read())
            {
                this.Text = "Cálculo de Impuestos - " + Registro["RAZON_SOCIAL"].ToString().Trim();
                // An empty province leaves the combo without a selection, and the calculation then
                // uses jurisdiction 0.
                if (Registro["C_PROVINCIA"].ToString() != "") comboJurisdiccion.SelectedValue = Convert.ToInt32(Registro["C_PROVINCIA"].ToString());
            }
            Conexion.Close();

            if (WC_Asunto != 0)
            {
                // Datos del asunto: jurisdicción, fecha y el mayor entre monto y valuación
                Comando = new SqlCommand("SELECT * FROM ASUNTOS WHERE C_ASUNTO = @C_ASUNTO", Conexion);
                Comando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
                Conexion.Open();
                Registro = Comando.ExecuteReader();
                if (Registro.Read())
                {
                    LAsunto.Text = "Asunto N° " + WC_Asunto + " " + Registro["ENCAB"].ToString().Trim();
                    // This runs after the billing province is set, so the asunto's jurisdiction
                    // wins when both exist.
                    comboJurisdiccion.SelectedValue = Convert.ToInt32(Registro["C_JURISDICCION"].ToString());
                    if (Convert.ToDateTime(Registro["FECHA"].ToString()).Year > 1900) WFecha = Convert.ToDateTime(Registro["FECHA"].ToString());
                    decimal WMonto = Convert.ToDecimal(Registro["MONTOTOTAL"].ToString());
                    decimal WValuacion = Convert.ToDecimal(Registro["VALUACIONTOTAL"].ToString());
                    // The larger of the two totals becomes the base, e.g. monto 150000 and
                    // valuación 200000 give 200000.00 shown with group separators.
                    textMonto.Text = (WMonto > WValuacion ? WMonto : WValuacion).ToString("N2");
                }
                Conexion.Close();
            }
            Calcular_Click(sender, e);
        }

        private void Calcular_Click(object sender, EventArgs e)
        {
            if (!Clases.Varias.EsNumero(textMonto.Text.Trim()))
            {
                MessageBox.Show("Monto debe ser numérico", "Cálculo de Impuestos");
                textMonto.Focus();
                return;
            }
            // Dots are removed because the box holds N2 text with group separators. Under a
            // comma-decimal culture "1.234,50" becomes "1234,50", which parses as 1234.50.
            decimal WMonto = Convert.ToDecimal(textMonto.Text.Trim().Replace(".", ""));
            textMonto.Text = WMonto.ToString("N2");
            dtImp.Rows.Clear();

            // Impuesto a los sellos de la jurisdicción
            string WValores;
            // If no jurisdiction is selected, 0 is passed to the stamp-tax calculation.
            int WJurisdiccion = comboJurisdiccion.SelectedValue == null ? 0 : Convert.ToInt32(comboJurisdiccion.SelectedValue);
            decimal WSellos = CapaGestion.frmImpuestos_Sellos.Calculo_Sellos(WJurisdiccion, WFecha, WMonto, checkViviendaUnica.Checked, out WValores);
            int i = dtImp.Rows.Add();
            dtImp.Rows[i].Cells["IMPUESTO"].Value = "Sellos " + comboJurisdiccion.Text;
            dtImp.Rows[i].Cells["BASE"].Value = WMonto.ToString("N2");
            // A negative result is treated as having no stamp values in force on WFecha, so the
            // amount is left blank and the date is reported instead.
            if (WSellos < 0)
            {
                dtImp.Rows[i].Cells["IMPORTE"].Value = "";
                dtImp.Rows[i].Cells["OBSERVACION"].Value = "Sin valores vigentes al " + WFecha.ToShortDateString();
            }
            else
            {
                dtImp.Rows[i].Cells["IMPORTE"].Value = WSellos.ToString("N2");
                dtImp.Rows[i].Cells["OBSERVACION"].Value = WValores;
            }

            // Retenciones nacionales (ITI, Ganancias) con su alícuota, y lo registrado en el asunto
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // The LEFT JOIN keeps every tax row even when the asunto has no registered amount for
            // it. In that case REGISTRADO comes back empty.
            SqlCommand Comando = new SqlCommand("SELECT T_IMPUESTOS.*, ASUNTOS_IMPUESTOS.IMPORTE AS REGISTRADO FROM T_IMPUESTOS LEFT JOIN ASUNTOS_IMPUESTOS ON ASUNTOS_IMPUESTOS.C_IMPUESTO = T_IMPUESTOS.CODIGO AND ASUNTOS_IMPUESTOS.C_ASUNTO = @C_ASUNTO ORDER BY T_IMPUESTOS.CODIGO", Conexion);
            Comando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            while (Registro.Read())
            {
                decimal WPorcentaje = Convert.ToDecimal(Registro["PORCENTAJE"].ToString());
                i = dtImp.Rows.Add();
                dtImp.Rows[i].Cells["IMPUESTO"].Value = Registro["DESCRIPCION"].ToString().Trim();
                dtImp.Rows[i].Cells["BASE"].Value = WMonto.ToString("N2");
                // For example, 200000 × 1.50 / 100 gives 3000.00. Math.Round on decimals rounds
                // half to even, so 0.125 becomes 0.12.
                dtImp.Rows[i].Cells["IMPORTE"].Value = Math.Round(WMonto * WPorcentaje / 100, 2).ToString("N2");
                // The registered amount is added only when the join found a row for this asunto.
                dtImp.Rows[i].Cells["OBSERVACION"].Value = "Alícuota " + WPorcentaje.ToString("N2") + "%" +
                    (Registro["REGISTRADO"].ToString() != "" ? "; registrado en el asunto " + Convert.ToDecimal(Registro["REGISTRADO"].ToString()).ToString("N2") : "");
            }
            Conexion.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
