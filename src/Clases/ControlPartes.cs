/*
 * Reads the PORCENTAJE of each party of a matter and turns it into a fraction through
 * Varias.Fraccion. It then brings all fractions to one common denominator and writes NUMERADOR and
 * DENOMINADOR back row by row. A zero percentage stays 0/0 and takes no part in the common
 * denominator.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace VelsaRa.Clases
{
    class ControlPartes
    {
        // Pasa los porcentajes de las partes del asunto a fracción (NUMERADOR/DENOMINADOR)
        // con un denominador común, como hacen las grillas de partes (frmASimple, frmImpuestos_ITI_GAN).
        public static void Control_Porcentaje(int C_Asunto)
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter Adaptador = new SqlDataAdapter("SELECT ID_PARTE, PORCENTAJE FROM PARTES WHERE C_ASUNTO = " + C_Asunto + " ORDER BY ID_PARTE", Conexion);
            DataTable WPartes = new DataTable();
            Adaptador.Fill(WPartes);
            // With no parties nothing is written and the connection is never opened.
            if (WPartes.Rows.Count == 0) return;

            int[] WNumerador = new int[WPartes.Rows.Count];
            int[] WDenominador = new int[WPartes.Rows.Count];
            int DenominadorComun = 0;
            for (int i = 0; i < WPartes.Rows.Count; i++)
            {
                string WFraccion = "0/0";
                if (Convert.ToDecimal(WPartes.Rows[i]["PORCENTAJE"]) != 0)
                    WFraccion = Varias.Fraccion(WPartes.Rows[i]["PORCENTAJE"].ToString());
                string[] Parte = WFraccion.Split('/');
                WNumerador[i] = Convert.ToInt32(Parte[0]);
                WDenominador[i] = Convert.ToInt32(Parte[1]);
                // The search starts from the largest denominator, since no common one can be
                // smaller.
                if (DenominadorComun < WDenominador[i]) DenominadorComun = WDenominador[i];
            }

            if (DenominadorComun != 0)
            {
                for (int i = 0; i < WDenominador.Length; i++)
                {
                    // A denominator that doesn't divide the candidate raises it by one and
                    // restarts the check from the first party (i = -1 becomes 0 after i++).
                    // Denominators 4 and 6 start at 6, and the first value both divide is 12.
                    if (WDenominador[i] != 0 && DenominadorComun % WDenominador[i] != 0)
                    {
                        DenominadorComun += 1;
                        i = -1;
                    }
                }
                for (int i = 0; i < WDenominador.Length; i++)
                {
                    if (WDenominador[i] == 0) continue;
                    // With 12 in common, 3/4 becomes 9/12 and 1/6 becomes 2/12.
                    int Integro = DenominadorComun / WDenominador[i];
                    WNumerador[i] = WNumerador[i] * Integro;
                    WDenominador[i] = WDenominador[i] * Integro;
                }
            }

            Conexion.Open();
            for (int i = 0; i < WPartes.Rows.Count; i++)
            {
                SqlCommand Comando = new SqlCommand("UPDATE PARTES SET NUMERADOR = @NUMERADOR, DENOMINADOR = @DENOMINADOR WHERE ID_PARTE = @ID_PARTE", Conexion);
                Comando.Parameters.AddWithValue("@NUMERADOR", WNumerador[i]);
                Comando.Parameters.AddWithValue("@DENOMINADOR", WDenominador[i]);
                Comando.Parameters.AddWithValue("@ID_PARTE", Convert.ToInt32(WPartes.Rows[i]["ID_PARTE"]));
                Comando.ExecuteNonQuery();
            }
            Conexion.Close();
        }
    }
}
