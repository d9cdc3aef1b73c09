/*
 * Computes the stamp tax for an asunto and shows it with its half. Nothing is written back to the
 * database. Load reads the jurisdiction, date, amount and valuation, then calls Calcular_Click,
 * which the vivienda única checkbox also triggers. Calcular takes the larger of amount and
 * valuation as the base and passes it to the static Calculo_Sellos. That method reads the most
 * recent VALORES_IMPUESTOS_SELLOS row in force at the date and applies rate, exemption, minimum
 * and maximum.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    public partial class frmImpuestos_Sellos : Form
    {
        int WC_Asunto = 0;
        /// <summary>
        /// Jurisdiction 1 and today's date are used when the asunto is not found.
        /// </summary>
        int WC_Jurisdiccion = 1;
        DateTime WFecha = DateTime.Today;

        public frmImpuestos_Sellos(int C_Asunto)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
        }

        private void frmImpuestos_Sellos_Load(object sender, EventArgs e)
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            string Consulta = "SELECT ASUNTOS.*, PROVINCIAS.DESCRIPCION AS JURISDICCION FROM ASUNTOS LEFT JOIN PROVINCIAS ON PROVINCIAS.C_PROVINCIA = ASUNTOS.C_JURISDICCION WHERE C_ASUNTO = @C_ASUNTO";
            SqlCommand Comando = new SqlCommand(Consulta, Conexion);
            Comando.Parameters.AddWithValue("@C_ASUNTO", WC_Asunto);
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            if (Registro.Read())
            {
                WC_Jurisdiccion = Convert.ToInt32(Registro["C_JURISDICCION"].ToString());
                // A stored date with year 1900 or earlier is treated as empty, and today's date is
                // kept.
                if (Convert.ToDateTime(Registro["FECHA"].ToString()).Year > 1900) WFecha = Convert.ToDateTime(Registro["FECHA"].ToString());
                this.Text = "Impuesto a los Sellos - Asunto N° " + WC_Asunto + " " + Registro["ENCAB"].ToString().Trim();
                LJurisdiccion.Text = "Jurisdicción: " + Registro["JURISDICCION"].ToString() + "    Fecha: " + WFecha.ToShortDateString();
                textMonto.Text = Convert.ToDecimal(Registro["MONTOTOTAL"].ToString()).ToString("N2");
                textValuacion.Text = Convert.ToDecimal(Registro["VALUACIONTOTAL"].ToString()).ToString("N2");
            }
            Conexion.Close();
            // The calculation runs once on open, so the tax fields are filled without a click.
            Calcular_Click(sender, e);
        }

        /// <summary>
        /// Impuesto a los sellos de un monto según los valores vigentes a la fecha para la jurisdicción
        /// (VALORES_IMPUESTOS_SELLOS). Devuelve -1 si la jurisdicción no tiene valores vigentes.
        /// Vivienda única: exenta hasta VALOR_TOPE, sobre el excedente se aplica PORCENTAJE_VU.
        /// El impuesto no baja de VALOR_MINIMO ni supera VALOR_MAXIMO (cuando son distintos de cero).
        /// </summary>
        public static decimal Calculo_Sellos(int C_Jurisdiccion, DateTime Fecha, decimal Monto, bool ViviendaUnica, out string Valores)
        {
            decimal WImpuesto = -1;
            Valores = "";
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // Rows are sorted newest first and TOP 1 keeps the latest dated on or before Fecha.
            // For example, with rows dated 2020 and mid-2022 and Fecha in 2021, the 2020 row is
            // used.
            string Consulta = "SELECT TOP 1 * FROM VALORES_IMPUESTOS_SELLOS WHERE C_JURISDICCION = @C_JURISDICCION AND FECHA <= @FECHA ORDER BY FECHA DESC";
            SqlCommand Comando = new SqlCommand(Consulta, Conexion);
            Comando.Parameters.Add("@C_JURISDICCION", SqlDbType.Int).Value = C_Jurisdiccion;
            Comando.Parameters.Add("@FECHA", SqlDbType.DateTime).Value = Fecha;
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            if (Registro.Read())
            {
                decimal WTope = Convert.ToDecimal(Registro["VALOR_TOPE"].ToString());
                decimal WMinimo = Convert.ToDecimal(Registro["VALOR_MINIMO"].ToString());
                decimal WMaximo = Convert.ToDecimal(Registro["VALOR_MAXIMO"].ToString());
                decimal WPorcentajeVU = Convert.ToDecimal(Registro["PORCENTAJE_VU"].ToString());
                decimal WPorcentaje = Convert.ToDecimal(Registro["PORCENTAJE"].ToString());
                Valores = "Vigentes desde " + Convert.ToDateTime(Registro["FECHA"].ToString()).ToShortDateString() +
                          ": alícuota " + WPorcentaje.ToString("N2") + "%, vivienda única " + WPorcentajeVU.ToString("N2") +
                          "% sobre lo que exceda " + WTope.ToString("N2") + ", mínimo " + WMinimo.ToString("N2") + ", máximo " + WMaximo.ToString("N2");
                // Vivienda única example: tope 1,000,000, PORCENTAJE_VU 2, monto 1,500,000 gives
                // (1,500,000 − 1,000,000) × 2 / 100 = 10,000. Otherwise, with PORCENTAJE 1.2 the
                // same monto gives 18,000.
                if (ViviendaUnica)
                    WImpuesto = Monto > WTope ? (Monto - WTope) * WPorcentajeVU / 100 : 0;
                else
                    WImpuesto = Monto * WPorcentaje / 100;
                // The minimum applies only to a positive tax, so an exempt vivienda única stays 0.
                // Example: tax 300 with minimum 500 becomes 500, while tax 0 stays 0.
                if (WImpuesto > 0 && WMinimo > 0 && WImpuesto < WMinimo) WImpuesto = WMinimo;
                if (WMaximo > 0 && WImpuesto > WMaximo) WImpuesto = WMaximo;
                // Rounding to two decimals happens after the minimum and maximum are applied.
                WImpuesto = Math.Round(WImpuesto, 2);
            }
            Conexion.Close();
            // -1 means no row was found; Valores is then left empty.
            return WImpuesto;
        }

        private void Calcular_Click(object sender, EventArgs e)
        {
            // Both boxes are checked, and focus always goes to the amount box.
            if (!Clases.Varias.EsNumero(textMonto.Text.Trim()) || !Clases.Varias.EsNumero(textValuacion.Text.Trim()))
            {
                MessageBox.Show("Monto y valuación deben ser numéricos", "Impuesto a los Sellos");
                textMonto.Focus();
                return;
            }
            // La base es el mayor entre el monto de la operación y la valuación fiscal
            decimal WMonto = Convert.ToDecimal(textMonto.Text.Trim().Replace(".", ""));
            decimal WValuacion = Convert.ToDecimal(textValuacion.Text.Trim().Replace(".", ""));
            // Example: amount 800,000 and valuation 1,200,000 give a base of 1,200,000.
            decimal WBase = WMonto > WValuacion ? WMonto : WValuacion;
            // The parsed values are written back with N2 so both boxes show the same format as on
            // load.
            textMonto.Text = WMonto.ToString("N2");
            textValuacion.Text = WValuacion.ToString("N2");
            textBase.Text = WBase.ToString("N2");

            string WValores;
            decimal WImpuesto = Calculo_Sellos(WC_Jurisdiccion, WFecha, WBase, checkViviendaUnica.Checked, out WValores);
            // A negative result clears the tax box and explains that no values are in force, and
            // the half box is not written.
            if (WImpuesto < 0)
            {
                textImpuesto.Text = "";
                LValores.Text = "No hay valores de Impuesto a los Sellos vigentes al " + WFecha.ToShortDateString() + " para esta jurisdicción";
                return;
            }
            LValores.Text = WValores;
            textImpuesto.Text = WImpuesto.ToString("N2");
            // Math.Round uses round-half-to-even by default. A tax of 10,000.05 halves to
            // 5,000.025, which shows as 5,000.02.
            textMitad.Text = Math.Round(WImpuesto / 2, 2).ToString("N2");
        }

        private void checkViviendaUnica_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox switches between the general rate and the vivienda única rule
            // immediately.
            Calcular_Click(sender, e);
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
