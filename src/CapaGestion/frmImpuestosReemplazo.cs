/*
 * Records a housing replacement for an asunto as an ASUNTOS_IMPUESTOS row under tax code 172, with
 * PORCENTAJE and IMPORTE set to zero. Load reads the asunto's header and total amount, then lets
 * an existing 172 row override the amount and the certificate number. Confirmar validates both
 * inputs and queries for the row to choose UPDATE or INSERT. It then writes the row and deletes
 * the ASUNTOS_IMPUESTOS_PARTES rows for that code. Nothing is written until Confirmar runs.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    /// <summary>
    /// Reemplazo de vivienda: el vendedor no sufre la retención del ITI (172) y se registra
    /// el número del certificado de no retención en ASUNTOS_IMPUESTOS.NUMERO.
    /// </summary>
    public partial class frmImpuestosReemplazo : Form
    {
        /// <summary>
        /// Key of the asunto passed to the constructor; every query filters by it.
        /// </summary>
        int WC_Asunto = 0;
        /// <summary>
        /// Tax code under which the replacement row is read, written and cleared from the parties
        /// table.
        /// </summary>
        const int WCODIGO = 172;
        /// <summary>
        /// Stays 0 when the asunto is not found, so the amount box then shows 0 formatted with N2.
        /// </summary>
        decimal WMONTOTOTAL = 0;

        public frmImpuestosReemplazo(int C_Asunto)
        {
            InitializeComponent();
            WC_Asunto = C_Asunto;
        }

        private void frmImpuestosReemplazo_Load(object sender, EventArgs e)
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT ENCAB, MONTOTOTAL FROM ASUNTOS WHERE C_ASUNTO = " + WC_Asunto, Conexion);
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            if (Registro.Read())
            {
                this.Text = "Reemplazo de vivienda - Asunto N° " + WC_Asunto + " " + Registro["ENCAB"].ToString().Trim();
                WMONTOTOTAL = Convert.ToDecimal(Registro["MONTOTOTAL"].ToString());
            }
            Conexion.Close();
            textMonto.Text = WMONTOTOTAL.ToString("N2");

            // An existing 172 row takes precedence over the asunto's total. It shows the amount
            // and certificate recorded earlier.
            Comando = new SqlCommand("SELECT * FROM ASUNTOS_IMPUESTOS WHERE C_ASUNTO = " + WC_Asunto + " AND C_IMPUESTO = " + WCODIGO, Conexion);
            Conexion.Open();
            Registro = Comando.ExecuteReader();
            if (Registro.Read())
            {
                textMonto.Text = Convert.ToDecimal(Registro["MONTO_OPERACION"].ToString()).ToString("N2");
                textCertificado.Text = Registro["NUMERO"].ToString().Trim();
                // The warning appears only when no certificate is stored but a non-zero IMPORTE
                // is, meaning a retention was registered. Confirming overwrites that IMPORTE with
                // 0.
                if (textCertificado.Text == "" && Convert.ToDecimal(Registro["IMPORTE"].ToString()) != 0)
                    LAviso.Text = "El asunto tiene registrada una retención de ITI de " + Convert.ToDecimal(Registro["IMPORTE"].ToString()).ToString("N2") + ": al confirmar se reemplaza.";
            }
            Conexion.Close();
        }

        private void Confirmar_Click(object sender, EventArgs e)
        {
            if (textCertificado.Text.Trim() == "")
            {
                MessageBox.Show("Ingrese el número del certificado de no retención", "Reemplazo de vivienda");
                textCertificado.Focus();
                return;
            }
            // The amount must pass Clases.Varias.EsNumero before it is parsed for the parameter
            // below.
            if (!Clases.Varias.EsNumero(textMonto.Text.Trim()))
            {
                MessageBox.Show("Monto de la operación erroneo.", "Monto de la operación");
                textMonto.Focus();
                return;
            }

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand Comando = new SqlCommand("SELECT * FROM ASUNTOS_IMPUESTOS WHERE C_ASUNTO = " + WC_Asunto + " AND C_IMPUESTO = " + WCODIGO, Conexion);
            Conexion.Open();
            SqlDataReader Registro = Comando.ExecuteReader();
            // Only existence matters here. Closing the connection also closes the open reader, so
            // the connection can be opened again for the write.
            bool WExiste = Registro.HasRows;
            Conexion.Close();

            string Consulta;
            // Both branches store PORCENTAJE and IMPORTE as 0, so a retention computed earlier for
            // this asunto is replaced rather than kept.
            if (WExiste)
                Consulta = "UPDATE ASUNTOS_IMPUESTOS SET MONTO_OPERACION = @MONTO_OPERACION, PORCENTAJE = 0, IMPORTE = 0, NUMERO = @NUMERO WHERE C_ASUNTO = " + WC_Asunto + " AND C_IMPUESTO = " + WCODIGO;
            else
                Consulta = "INSERT INTO ASUNTOS_IMPUESTOS (C_ASUNTO, C_IMPUESTO, MONTO_OPERACION, PORCENTAJE, IMPORTE, NUMERO) VALUES (" + WC_Asunto + ", " + WCODIGO + ", @MONTO_OPERACION, 0, 0, @NUMERO)";
            Comando = new SqlCommand(Consulta, Conexion);
            // Dots are removed from the displayed text before it is converted to decimal.
            Comando.Parameters.AddWithValue("@MONTO_OPERACION", Convert.ToDecimal(textMonto.Text.Trim().Replace(".", "")));
            Comando.Parameters.AddWithValue("@NUMERO", textCertificado.Text.Trim());
            Conexion.Open();
            Comando.ExecuteNonQuery();
            Conexion.Close();

            // Sin retención: ninguna parte tiene ITI
            Comando = new SqlCommand("DELETE FROM ASUNTOS_IMPUESTOS_PARTES WHERE C_ASUNTO = " + WC_Asunto + " AND C_IMPUESTO = " + WCODIGO, Conexion);
            Conexion.Open();
            Comando.ExecuteNonQuery();
            Conexion.Close();

            this.Close();
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
