/*
 * Static helpers for a Windows Forms client on SQL Server: character filters,
 * percentage-to-fraction text, Roman numerals and RTF accent escapes; checks for numbers, dates
 * and an eleven-digit identifier; working-day arithmetic over a FERIADOS table; and lookups on
 * USUARIOS, PERMISOS and ASUNTOS that show message boxes or fill a DataGridView. Each database
 * method opens its own SqlConnection from Program.Variables.WBaseMG, and several read the current
 * user from Program.Variables.WC_Usuario. Control_Estado leaves its results in
 * Program.Variables.WLeyenda1, WLeyenda2 and WWFC, so GrillaAsunto calls it before reading them.
 * Deadlines are found by adding days, then pulled back onto working days through EsFeriado and
 * LibresEntre.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Principal;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Media;

namespace VelsaRa.Clases
{
    /// <summary>
    /// Has only static members and no fields of its own; the only state that outlives a call is
    /// what the database methods write into Program.Variables.
    /// </summary>
    public class Varias
    {
        /// <summary>
        /// Returns only the letters of the value. Digits are set aside, and every other character
        /// goes through Letras, which keeps it only if Char.IsLetter holds, so accented letters
        /// survive. Example: "AB-12é" gives "ABé". A null value throws at Length.
        /// </summary>
        public static String SeparoCampos(String Wvalor)
        {
            String WValorNuevo = "";
            String WValorLetras = "";
            for (int i = 0; i < Wvalor.Length; i++)
            {
                if(EsEntero(Wvalor.Substring(i, 1)))                
                    WValorNuevo = WValorNuevo + Wvalor.Substring(i, 1);                
                else
                    WValorLetras = WValorLetras + Letras(Wvalor.Substring(i, 1));
            }
            return (WValorLetras);
        }

        /// <summary>
        /// Keeps each character that EsEntero accepts on its own, which for a single character
        /// means an ASCII digit 0–9; hyphens, spaces and letters are dropped. Example: "20-1234-5"
        /// gives "2012345". Empty input gives an empty string.
        /// </summary>
        public static String SacoGuiones(String Wvalor)
        {
            String WValorNuevo = "";
            for (int i = 0; i < Wvalor.Length; i++)
            {
                if (EsEntero(Wvalor.Substring(i, 1)))
                    WValorNuevo = WValorNuevo + Wvalor.Substring(i, 1);
            }
            return (WValorNuevo);
        }

        /// <summary>
        /// Solo devuelve números
        /// </summary>
        public static string CamposNumericos(string WValor)
        {
            String WValorNumero = "";
            // The pattern is tested on one-character substrings, so only ASCII digits pass, kept
            // in their original order: "1.234,5" gives "12345".
            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("[0-9]");
            for (int i = 0; i < WValor.Length; i++)
            {
                if (rgx.IsMatch(WValor.Substring(i, 1)))
                    WValorNumero = WValorNumero + WValor.Substring(i, 1);
            }
            return (WValorNumero);
        }

        /// <summary>
        /// Keeps only unaccented ASCII letters, since [a-zA-Z] is matched one character at a time;
        /// unlike Letras, "Peña" gives "Pea" because ñ and accented vowels fail the pattern.
        /// </summary>
        public static String CamposLetras(String WValor)
        {
            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("[a-zA-Z]");
            String WValorLetras = "";
            for (int i = 0; i < WValor.Length; i++)
            {
                if (rgx.IsMatch(WValor.Substring(i, 1)))
                    WValorLetras = WValorLetras + WValor.Substring(i, 1);
            }
            return (WValorLetras);
        }

        /// <summary>
        /// Keeps every character for which Char.IsLetter is true, which includes accented and other
        /// non-ASCII letters; digits, spaces and punctuation are removed.
        /// </summary>
        public static String Letras(String input)
        {
            StringBuilder retValue = new StringBuilder();
            foreach (var ch in input)
            {
                if (Char.IsLetter(ch))
                {
                    retValue.Append(ch);
                }
            }
            return retValue.ToString();
        }

        /// <summary>
        /// Keeps letters, numeric characters and Unicode separator characters (Char.IsSeparator,
        /// which covers the ordinary space) and drops punctuation, symbols, tabs and line breaks.
        /// Example: "N° 12-B, ok!" gives "N 12B ok".
        /// </summary>
        public static String SoloNumerosLetras(String input)
        {
            StringBuilder retValue = new StringBuilder();
            foreach (var ch in input)
            {
                if (Char.IsLetter(ch) || Char.IsNumber(ch) || Char.IsSeparator(ch))
                    retValue.Append(ch);
            }
            return retValue.ToString();
        }
        /// <summary>
        /// Turns a percentage given as text into a fraction of the whole, or "" for zero. The value
        /// times 100 becomes a numerator over 10000, so the pair stands for value/100; shared
        /// factors 100, 5 and 4 are divided out, then one more factor 2. Example: "50" goes
        /// 5000/10000, 50/100, 10/20, 2/4 and ends as "1/2"; "0,25" ends as "1/400". Values whose
        /// scaled numerator has none of those factors use the fallback below. Parsing follows the
        /// current culture, with a comma read as decimal separator.
        /// </summary>
        public static String Fraccion(String Texto)
        {
            String Wwfrac = "";
            int di = 0;
            int d2 = 0;
            int d3 = 10000;
            int d5 = 0;
            int d6 = 0;
            // Zero in any form Convert.ToDecimal accepts, such as "0,00", returns the empty
            // string; text that does not parse throws FormatException here.
            if (Convert.ToDecimal(Texto) == 0)
                return Wwfrac;
            else
            {
                // Por 2,4,5 y 100
                int d1 = Convert.ToInt32(Convert.ToDecimal(Texto) * 100);
                // The loop runs while d1 has a factor 2, 5 or 100 (a factor 4 implies 2), but a
                // pass only divides when d1 and d3 share 100, else 5, else 4; when none is shared,
                // as with d1 = 2 or 6, it breaks. d5 and d6 hold the last reduced pair and stay 0
                // when no division happened.
                while (d1 % 2 == 0 || d1 % 4 == 0 || d1 % 5 == 0 || d1 % 100 == 0)
                {
                    if (d1 % 100 == 0 && d3 % 100 == 0)
                    {
                        d5 = d1 / 100;
                        d6 = d3 / 100;
                        d1 = d5;
                        d3 = d6;
                    }
                    else
                    {
                        if (d1 % 5 == 0 && d3 % 5 == 0)
                        {
                            d5 = d1 / 5;
                            d6 = d3 / 5;
                            d1 = d5;
                            d3 = d6;
                        }
                        else
                        {
                            if (d1 % 4 == 0 && d3 % 4 == 0)
                            {
                                d5 = d1 / 4;
                                d6 = d3 / 4;
                                d1 = d5;
                                d3 = d6;
                            }
                            else
                                break;
                        }
                    }
                }
                // d5 still 0 means nothing was divided, e.g. "0,03" gives d1 = 3, which never
                // enters the loop. Such values under 10 are written over 100, so "0,03" gives
                // "3/100"; larger ones use their integer part in the search below.
                if (d5 == 0)
                {
                    if (Convert.ToDecimal(Texto) == 0)
                        return Wwfrac;
                    // Wn marks a comma decimal separator; text without one is read as a whole
                    // number.
                    int Wn = Texto.IndexOf(",", 0);
                    if (Wn < 0)
                    {
                        di = Convert.ToInt32(Texto);
                        if (di < 10)
                        {
                            Wwfrac = Convert.ToString(di) + "/100";
                            return Wwfrac;
                        }
                    }
                    else
                    {
                        if (Convert.ToDecimal(Texto) < 10)
                        {
                            di = Convert.ToInt32(Convert.ToDecimal(Texto) * 100);
                            Wwfrac = Convert.ToString(di) + "/100";
                            return Wwfrac;
                        }
                        di = Convert.ToInt32(Texto.Substring(0, Wn));
                    }
                    // Brute-force search over numerators r and denominators n from 1 to 100, in
                    // that order: the integer part of r/n×100 is cut from the text before its
                    // comma, and the first pair whose integer part equals di or is one less wins.
                    // Example: "33,33" gives di = 33 and, at r = 1, n = 3 (33,333…), the result
                    // "1/3". With no match the result is "".
                    for (int r = 1; r <= 100; r++)
                    {
                        for (int n = 1; n <= 100; n++)
                        {
                            decimal m = Convert.ToDecimal(r) / Convert.ToDecimal(n) * 100;
                            Wn = Convert.ToString(m).IndexOf(",", 0);
                            if (Wn < 0)
                                d2 = Convert.ToInt32(m);
                            else
                                d2 = Convert.ToInt32(Convert.ToString(m).Substring(0, Wn));

                            if (d2 == di || d2 + 1 == di)
                            {
                                Wwfrac = Convert.ToString(r) + "/" + Convert.ToString(n);
                                return Wwfrac;
                            }
                        }
                    }
                    return Wwfrac;
                }
                else
                {
                    // One extra halving when both are still even, because the loop divides by 2
                    // only through a shared 4; "50" reaches 2/4 and leaves as "1/2".
                    if (d5 % 2 == 0 && d6 % 2 == 0)
                    {
                        d5 = d5 / 2;
                        d6 = d6 / 2;
                    }
                    Wwfrac = d5.ToString() + "/" + d6.ToString();
                    return Wwfrac;
                }
            }
        }

        /// <summary>
        /// Like Fraccion's fallback, without the factor reduction: zero gives "", whole numbers
        /// under 10 give n/100 ("5" gives "5/100"), decimals under 10 are scaled by 10 over 1000
        /// ("2,5" gives "25/1000"), and everything else searches r/n from 1 to 100 for the first
        /// pair whose percentage, truncated, equals the integer part or is one below it. Example:
        /// "12,5" gives "1/8", since 1/8×100 = 12,5 truncates to 12.
        /// </summary>
        public static String Fraccion2(String Texto)
        {
            int d1 = 0;
            int d2 = 0;

            String Wwfrac = "";

            if (Convert.ToDecimal(Texto) == 0)
                return Wwfrac;
            int Wn = Texto.IndexOf(",", 0);

            if (Wn < 0)
            {
                d2 = Convert.ToInt32(Texto);
                if (d2 < 10)
                {
                    Wwfrac = Convert.ToString(d2) + "/100";
                    return Wwfrac;
                }
            }
            else
            {
                if (Convert.ToDecimal(Texto) < 10)
                {
                    // Convert.ToInt32 rounds the scaled value half to even, so "2,55" gives 25,5
                    // and then 26.
                    d2 = Convert.ToInt32(Convert.ToDecimal(Texto) * 10);
                    Wwfrac = Convert.ToString(d2) + "/1000";
                    return Wwfrac;
                }
                d2 = Convert.ToInt32(Texto.Substring(0, Wn));
            }
            for (int r = 1; r <= 100; r++)
            {
                for (int n = 1; n <= 100; n++)
                {
                    decimal m = Convert.ToDecimal(r) / Convert.ToDecimal(n) * 100;
                    // The truncation keeps the digits before a comma in the decimal's string form,
                    // so it relies on the current culture writing a comma; a whole result such as
                    // 50 has no comma and is converted directly.
                    Wn = Convert.ToString(m).IndexOf(",", 0);
                    if (Wn < 0)
                        d1 = Convert.ToInt32(m);
                    else
                        d1 = Convert.ToInt32(Convert.ToString(m).Substring(0, Wn));

                    if (d1 == d2 || d1 + 1 == d2)
                    {
                        Wwfrac = Convert.ToString(r) + "/" + Convert.ToString(n);
                        return Wwfrac;
                    }
                }
            }
            return Wwfrac;
        }

        /// <summary>
        /// Checks that the application user in Program.Variables.WC_Usuario still has a USUARIOS
        /// row tied to the current Windows account name. When none matches it shows a cancellation
        /// notice and calls Application.Exit, which asks the message loop to close all forms rather
        /// than leaving this method, so the lines after it still run.
        /// </summary>
        public static void Cancelacion_de_Terminales()
        {
            WindowsIdentity UsuarioActual = WindowsIdentity.GetCurrent();
            SqlConnection oConnection = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            String WSqlTexto = "SELECT * FROM USUARIOS WHERE C_USUARIO = " + Program.Variables.WC_Usuario + " AND USUARIO_W = '" + UsuarioActual.Name.Replace("'", "''") + "'";
            SqlCommand cmd = new SqlCommand(WSqlTexto, oConnection);
            SqlDataReader oDataReader = null;
            oConnection.Open();
            oDataReader = cmd.ExecuteReader();
            if (!oDataReader.HasRows)
            {
                oConnection.Close();
                MessageBox.Show("Su USUARIO acaba de ser cancelado por su administrador." + System.Environment.NewLine + "Averigue antes de entrar nuevamente al sistema" + "El sistema se cerrara.", "Cancelación del sistema");
                Application.Exit();
            }
            oConnection.Close();
        }

        /// <summary>
        /// Wraps each input line to about rowLength characters, preferring to break at spaces.
        /// Lines no longer than rowLength are copied with NewLine appended. Longer lines are cut
        /// into n = ceil(length/rowLength) pieces; each break is the last space at or before
        /// rowLength×(i+1), or before the final character on the last piece, and that space stays
        /// at the start of the next piece. Example with rowLength 10: "hello world foo" gives
        /// "hello", " world" and " foo" on separate lines.
        /// </summary>
        public static string ConvertToMultiLineText(string value, int rowLength)
        {
            StringBuilder newValue = new StringBuilder();
            string[] lines = value.Split(new[] { System.Environment.NewLine }, StringSplitOptions.None);
            foreach (var line in lines)
            {
                if (line.Length > rowLength)
                {
                    int index = 0;
                    var div = line.Length / (decimal)rowLength;
                    var n = Math.Ceiling(div);

                    for (int i = 0; i < n; i++)
                    {
                        if (line.Contains(" "))
                        {
                            int len = rowLength;
                            if (i != 0)
                                len = rowLength * (i + 1);
                            if (i == n - 1)
                                len = line.Length - 1;
                            var lastIndexOf = line.LastIndexOf(" ", len, StringComparison.Ordinal);
                            if (lastIndexOf > -1)
                            {
                                // r is the distance from the previous break index to the space
                                // just found and serves as the substring length for this piece.
                                var r = lastIndexOf <= index ? index - lastIndexOf : lastIndexOf - index;
                                if (i == n - 1)
                                    newValue.Append(line.Substring(index, r) + System.Environment.NewLine +
                                                    line.Substring(lastIndexOf, line.Length - lastIndexOf));
                                else
                                    newValue.Append(line.Substring(index, r) + System.Environment.NewLine);
                                index = lastIndexOf;
                            }
                            else
                            {
                                // No space at or before the limit: the piece becomes a hard cut of
                                // rowLength characters, and the last piece takes whatever remains.
                                if (i == n - 1)
                                    newValue.Append(line.Substring(index, line.Length - (rowLength * ((int)n - 1))));
                                else
                                    newValue.Append(line.Substring(index, rowLength) + System.Environment.NewLine);
                                index += rowLength;
                            }
                        }
                        else
                        {
                            // Lines without any space are cut into fixed chunks of rowLength; the
                            // last takes length − rowLength×(n−1) characters, so 25 characters at
                            // width 10 give 10, 10 and 5.
                            if (i == n - 1)
                                newValue.Append(line.Substring(index, line.Length - (rowLength * ((int)n - 1))));
                            else
                                newValue.Append(line.Substring(index, rowLength) + System.Environment.NewLine);
                            index += rowLength;
                        }
                    }
                }
                else
                {
                    newValue.Append((line.Substring(0, line.Length) + System.Environment.NewLine));
                }
            }

            return String.Format("{0}", newValue); ;
        }

        /// <summary>
        /// Trims the text and upper-cases it only for the Tipo values APELLIDO, NOMBRES and
        /// PREFIJO, each when its own Program.Variables flag is set; any other Tipo returns just
        /// the trimmed text. The match on Tipo is exact and case-sensitive.
        /// </summary>
        public static string ControlTexto(string str, string Tipo)
        {
            string result = str.Trim();
            switch (Tipo)
            {
                case "APELLIDO":
                    if (Program.Variables.WMApellido) result = result.ToUpper();
                    break;
                case "NOMBRES":
                    if (Program.Variables.WMNombres) result = result.ToUpper();
                    break;
                case "PREFIJO":
                    if (Program.Variables.WMPrefijo) result = result.ToUpper();
                    break;
            }
            return result;
        }

            /// <summary>
            /// Keeps ASCII letters, digits, '.' and '_' only, so spaces, hyphens and accented
            /// letters disappear: "Año-2 x.pdf" gives "Ao2x.pdf".
            /// </summary>
            public static string RemoveSpecialCharacters(string str)
            {
                StringBuilder sb = new StringBuilder();
                foreach (char c in str)
                {
                    if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_')
                    {
                        sb.Append(c);
                    }
                }
                return sb.ToString();
            }
 
        /// <summary>
        /// Database NULL and any value Convert.ToDateTime rejects both come back as DateTime.Today
        /// at midnight, never as an exception.
        /// </summary>
        public static DateTime ToDateTime(object field)
        {
            try
            {
                if (Convert.IsDBNull(field))
                {
                    return DateTime.Today;
                }
                return Convert.ToDateTime(field);
            }
            catch
            {
                return DateTime.Today;
            }
        }

        /// <summary>
        /// When the text has a comma it is read as the decimal separator and all dots are first
        /// removed as thousands separators, so "1.234,56" becomes "1234,56". More than one comma
        /// returns false; otherwise the result is whether Convert.ToDecimal parses the text under
        /// the current culture. Text without a comma keeps its dots, so "1.5" depends on that
        /// culture. A null argument throws at IndexOf, outside the try.
        /// </summary>
        public static bool EsNumero(string cadena)
        {
            if (!(cadena.IndexOf(",", 0) == -1))
            {
                cadena = cadena.Replace(".", "").Replace(".", ",");
            }
            char[] delimitador = { ',' };
            string[] parte = cadena.Split(delimitador);
            if ((parte.Count() > 2)) return false;

            try
            {
                decimal Numero = Convert.ToDecimal(cadena);
                return (true);
            }
            catch
            {
                return (false);
            }
        }

        /// <summary>
        /// Same dot stripping as EsNumero, then true only if Convert.ToInt32 parses the text within
        /// the Int32 range; "12,5" fails, and so does "3000000000". On a single character, as
        /// SeparoCampos and SacoGuiones pass it, only '0'–'9' succeed, since a lone sign or space
        /// does not parse.
        /// </summary>
        public static bool EsEntero(string cadena)
        {
            if (!(cadena.IndexOf(",", 0) == -1))
            {
                cadena = cadena.Replace(".", "").Replace(".", ",");
            }

            try
            {
                int Numero = Convert.ToInt32(cadena);
                return (true);
            }
            catch
            {
                return (false);
            }
        }

        /// <summary>
        /// Doubles every single quote so the text can sit between quotes in a SQL literal: "it's"
        /// becomes "it''s". A null argument throws.
        /// </summary>
        public static string CtrSql(string str)
        {
            string result = str;
            result = result.Replace("'", "''");
            return result.ToString();
        }

        /// <summary>
        /// Null or empty text counts as valid. Otherwise the text must parse with DateTime.Parse
        /// under the current culture and have a year after 1900; the callers in this class use the
        /// false result for dates in 1900 or earlier to treat a field as having no date.
        /// </summary>
        public static bool EsFecha(string fecha)
        {
            if (fecha == null || fecha == "")
            {
                return true;
            }
            try
            {
                DateTime.Parse(fecha);

                DateTime Wfecha = DateTime.Parse(fecha);
                int WAno = Wfecha.Year;
                if (WAno <= 1900)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Validates an eleven-digit identifier with a check digit. Hyphens are removed and the
        /// ends trimmed; the first ten digits are each multiplied by the digit at the same position
        /// in numero (only its first ten are used) and summed. The check value is (sum×10) mod 11,
        /// with 10 mapped to 0, and it must equal the eleventh digit. Any length other than 11
        /// returns false; a non-digit among the eleven characters throws FormatException from
        /// Convert.ToInt32.
        /// </summary>
        public static bool EsCUIT(string CUIT)
        {
            string numero = "54327654325432765432";

            int error = 0;
            string wcuit = CUIT;
            wcuit = wcuit.Replace("-", "").Trim();
            if (wcuit.Length == 11)
            {
                for (int i = 0; i <= 9; i++)
                {
                    error = Convert.ToInt32(wcuit.Substring(i, 1)) * Convert.ToInt32(numero.Substring(i, 1)) + error;
                }
            }
            else
            {
                return false;
            }
            int x = (error * 10) % 11;
            if (x >= 10) x = 0;
            if (Convert.ToInt32(wcuit.Substring(10, 1)) != x)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns whether T_OPCIONES_MENSAJES has any row for the given option code. The finally
        /// block closes reader and connection on every path, including the early return and any SQL
        /// exception, which still reaches the caller.
        /// </summary>
        public static bool MensajesOpcion(Int32 CODIGO)
        {
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader oDataReader = null;

            try
            {
                oConnection.Open();
                SqlCommand cmd = new SqlCommand("SELECT * from T_OPCIONES_MENSAJES WHERE C_OPCION_MENSAJE = " + CODIGO, oConnection);
                cmd.ExecuteNonQuery();

                oDataReader = cmd.ExecuteReader();
                if (oDataReader.HasRows)
                {
                    return (true);
                }
                return (false);
            }
            finally
            {
                if (oDataReader != null)
                {
                    oDataReader.Close();
                }
                if (oConnection != null)
                {
                    oConnection.Close();
                }
            }
        }

        /// <summary>
        /// True when some PERMISOS row shares the user's C_PERFIL from USUARIOS and names the given
        /// program code; a user without a USUARIOS row, or whose profile lacks that program, gets
        /// false. Reader and connection are closed in finally.
        /// </summary>
        public static bool Permiso(Int32 Usuario, Int32 Programa)
        {
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader oDataReader = null;
            try
            {
                oConnection.Open();
                SqlCommand cmd = new SqlCommand("SELECT * from PERMISOS, USUARIOS WHERE PERMISOS.C_PERFIL = USUARIOS.C_PERFIL AND C_USUARIO = " + Usuario + " AND C_PROGRAMA = " + Programa, oConnection);
                cmd.ExecuteNonQuery();
                oDataReader = cmd.ExecuteReader();
                if (oDataReader.HasRows)
                {
                    return (true);
                }
                return (false);
            }
            finally
            {
                if (oDataReader != null)
                {
                    oDataReader.Close();
                }
                if (oConnection != null)
                {
                    oConnection.Close();
                }
            }
        }
        /// <summary>
        /// Adds add working days to a date, skipping weekends and weekday holidays from FERIADOS. A
        /// start on Saturday or Sunday first moves to Monday. Each full block of five days adds two
        /// weekend days; when the target's weekday number is lower than the start's the week
        /// wrapped and two more days are added, and a target on Saturday moves two days on.
        /// Example: Thursday plus 3 lands on Sunday, whose number 0 is below Thursday's 4, so add
        /// becomes 5 and the result is the following Tuesday.
        /// </summary>
        public static DateTime DateAgregarLaborales(int add, DateTime FechaInicial)
        {
            if (FechaInicial.DayOfWeek == DayOfWeek.Saturday)
            {
                FechaInicial = FechaInicial.AddDays(2); // Cambio el sábado por el Lunes
            }
            if (FechaInicial.DayOfWeek == DayOfWeek.Sunday)
            {
                FechaInicial = FechaInicial.AddDays(1); // Cambio el Domigo por el Lunes
            }

            // add / 5 is already integer division, so Math.Floor changes nothing: 7 days give
            // addSemana 1 and add 9.
            int addSemana = (int)Math.Floor((decimal)(add / 5));// busco la cantidad de semanas que hay, sabado y domingo
            add = add + (addSemana * 2);// Agrego las fechas sabados y domingos no laborables en caso de ser mayor a 7 días

            if ((int)FechaInicial.DayOfWeek > (int)FechaInicial.AddDays(add).DayOfWeek)
            {
                add = add + 2; // Le agrego un fin de semana si tengo que pasar de una semana a otra, 
            }

            if (FechaInicial.AddDays(add).DayOfWeek == DayOfWeek.Saturday)
            {
                add = add + 2;
            } // si le agregue un fin de semana, agrego uno más en caso que caiga sábado la fecha
            // Holidays are counted from the possibly moved start to the target, both included;
            // when any fall on weekdays the target is pushed that many calendar days and the
            // method recurses with add = 0, which moves a weekend result to Monday and repeats
            // until the date reached is not a weekday holiday.
            int Libres = LibresEntre(FechaInicial, FechaInicial.AddDays(add));

            if (Libres > 0)
            {
                return (DateAgregarLaborales(0, (FechaInicial.AddDays(Libres + add))));

            }
            else
                return (FechaInicial.AddDays(add));
        }

        /// <summary>
        /// Mirror of DateAgregarLaborales: weekend starts are pulled back to Friday, and add is
        /// changed by −2 instead of +2 when the weekday number wraps or the result falls on
        /// Saturday. The five-day block still adds addSemana×2 with the sign of add, since integer
        /// division truncates toward zero (−7/5 is −1). Holidays are then counted between the
        /// result and the start, or the day before the start when add is negative, and the result
        /// moves back by that count before recursing with add = 0.
        /// </summary>
        public static DateTime DateRestarLaborales(int add, DateTime FechaInicial)
        {
            if (FechaInicial.DayOfWeek == DayOfWeek.Saturday)
            {
                FechaInicial = FechaInicial.AddDays(-1); // Cambio el sábado por el viernes
            }
            if (FechaInicial.DayOfWeek == DayOfWeek.Sunday)
            {
                FechaInicial = FechaInicial.AddDays(-2); // Cambio el Domigo por el Viernes
            }

            int addSemana = (int)Math.Floor((decimal)(add / 5));// busco la cantidad de semanas que hay, sabado y domingo
            add = add + (addSemana * 2);// Agrego las fechas sabados y domingos no laborables en caso de ser mayor a 7 días

            if ((int)FechaInicial.DayOfWeek > (int)FechaInicial.AddDays(add).DayOfWeek)
            {
                add = add - 2; // Le agrego un fin de semana si tengo que pasar de una semana a otra, 
            }
            if (FechaInicial.AddDays(add).DayOfWeek == DayOfWeek.Saturday)
            {
                add = add - 2;
            } // si le agregue un fin de semana, Urto uno más en caso que caiga sábado la fecha
            int Libres = LibresEntre(FechaInicial.AddDays(add), FechaInicial.AddDays(add < 0 ? -1 : 0));

            if (Libres > 0)
            {
                return (DateRestarLaborales(0, (FechaInicial.AddDays(add - Libres))));
            }
            else
                return (FechaInicial.AddDays(add));
        }

        /// <summary>
        /// Counts FERIADOS rows dated from Fi to Ff inclusive, compared as yyyyMMdd strings, that
        /// do not fall on weekday 1 or 7 of SQL Server's DATEPART(dw); under the default DATEFIRST
        /// those are Sunday and Saturday, so only weekday holidays count. ISNULL turns an empty
        /// range, including Fi after Ff, into 0.
        /// </summary>
        public static int LibresEntre(DateTime Fi, DateTime Ff)
        {
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            String W1 = "select isnull(sum(case when datepart(dw,fecha)=1 or datepart(dw,fecha)=7 then 0 else 1 end),0) from FERIADOS where fecha >='" + Fi.ToString("yyyyMMdd") + "' and fecha<='" + Ff.ToString("yyyyMMdd") + "'";

            SqlCommand cmd = new SqlCommand(W1, oConnection);
            SqlDataReader odatareader = null;
            oConnection.Open();
            odatareader = cmd.ExecuteReader();
            int Wdias = 0;

            // The aggregate always yields exactly one row, so this loop reads a single value.
            while (odatareader.Read())
            {
                Wdias = odatareader.GetInt32(0);
            }
            odatareader.Close();
            oConnection.Close();
            cmd.Dispose();

            return (Wdias);
        }

        /// <summary>
        /// Works out a status text and a deadline for an asunto whose act has INSCRIBE = 1 and
        /// reports them through Program.Variables: WLeyenda1 gets the status, WLeyenda2 the
        /// deadline caption and date, WWFC the deadline pulled back to a working day. The return
        /// value is the unmoved deadline as text, or "" when no deadline applies or nothing
        /// matches. Both legends are cleared first, so a non-matching asunto leaves them empty; if
        /// several rows match, the last one read decides.
        /// </summary>
        public static String Control_Estado(int Asunto)
        {
            Program.Variables.WLeyenda1 = "";
            Program.Variables.WLeyenda2 = "";
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataReader oDataReader = null;
            String Wwfc = "";
            try
            {
                String WSqlTexto;
                WSqlTexto = "select ASUNTOS.*, NOTARIOS.*, ACTOS.INSCRIBE, ACTOS.REGISTRO from ASUNTOS, NOTARIOS, ACTOS WHERE ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO AND ASUNTOS.C_ACTO = ACTOS.C_ACTO AND C_ASUNTO = " + Asunto + " AND ACTOS.INSCRIBE = 1";
                SqlCommand cmd = new SqlCommand(WSqlTexto, oConnection);
                oConnection.Open();
                cmd.ExecuteNonQuery();
                oDataReader = cmd.ExecuteReader();
                if ((oDataReader.HasRows))
                {
                    Program.Variables.WLeyenda1 = "EN TRÁMITE";
                    while ((oDataReader.Read()))
                    {
                        // A date field counts as present only when its year is after 1900 (see
                        // EsFecha); the round trip through DateTime and text only serves that
                        // check. FECHA present with NUMERO or FOLIO other than "0" gives
                        // "PENDIENTE DE INSCRIPCIÓN"; FEC_ING_R present then gives "EN TRAMITE DE
                        // INSCRIPCIÓN", and FEC_INSCRI present gives "INSCRIPTO PREPARANDO
                        // DOCUMENTACIÓN" with no deadline.
                        if (EsFecha(Convert.ToString(Convert.ToDateTime(oDataReader["FECHA"].ToString()))))
                        {
                            if (oDataReader["NUMERO"].ToString() != "0" || oDataReader["FOLIO"].ToString() != "0")
                            {
                                Program.Variables.WLeyenda1 = "PENDIENTE DE INSCRIPCIÓN";
                                if (EsFecha(Convert.ToString(Convert.ToDateTime(oDataReader["FEC_ING_R"].ToString()))))
                                {
                                    Program.Variables.WLeyenda1 = "EN TRAMITE DE INSCRIPCIÓN";
                                    if (EsFecha(Convert.ToString(Convert.ToDateTime(oDataReader["FEC_INSCRI"].ToString()))))
                                    {
                                        Program.Variables.WLeyenda1 = "INSCRIPTO PREPARANDO DOCUMENTACIÓN";
                                    }
                                    else
                                    {
                                        // With FEC_INSCRI absent, the deadline counts
                                        // VTO_REINSCRIPCION days from FEC_REINGR when present,
                                        // else from FEC_ING_R. Example: a Wednesday plus 10 days
                                        // is a Saturday; the returned text keeps that Saturday,
                                        // while WWFC gets the Friday before, or an earlier day if
                                        // that Friday is a holiday.
                                        if (EsFecha(Convert.ToString(Convert.ToDateTime(oDataReader["FEC_REINGR"].ToString()))))
                                        {
                                            DateTime Wvfecha = oDataReader.GetDateTime(oDataReader.GetOrdinal("FEC_REINGR")).AddDays(Convert.ToInt32(oDataReader["VTO_REINSCRIPCION"].ToString()));
                                            DateTime WvfechaT = Varias.DateRestarSabadosDomingosyFeriados(Wvfecha);
                                            DateTime WvfechaO = Wvfecha.AddDays(Convert.ToInt32(oDataReader["VTO_DIASAGENDA"].ToString()) * -1);
                                            WvfechaO = Varias.DateRestarSabadosDomingosyFeriados(WvfechaO);
                                            Wwfc = Convert.ToString(Wvfecha);
                                            Program.Variables.WLeyenda2 = "Vto.Inscrip.Provisional" + System.Environment.NewLine + Wvfecha.ToString("dd/MM/yyyy");
                                            Program.Variables.WWFC = Convert.ToString(WvfechaT);
                                        }
                                        else
                                        {
                                            DateTime Wvfecha = oDataReader.GetDateTime(oDataReader.GetOrdinal("FEC_ING_R")).AddDays(Convert.ToInt32(oDataReader["VTO_REINSCRIPCION"].ToString()));
                                            DateTime WvfechaT = Varias.DateRestarSabadosDomingosyFeriados(Wvfecha);
                                            DateTime WvfechaO = Wvfecha.AddDays(Convert.ToInt32(oDataReader["VTO_DIASAGENDA"].ToString()) * -1);
                                            WvfechaO = Varias.DateRestarSabadosDomingosyFeriados(WvfechaO);
                                            Wwfc = Convert.ToString(Wvfecha);
                                            Program.Variables.WLeyenda2 = "Vto.Inscrip.Provisional" + System.Environment.NewLine + Wvfecha.ToString("dd/MM/yyyy");
                                            Program.Variables.WWFC = Convert.ToString(WvfechaT);
                                        }
                                    }
                                }
                                else
                                {
                                    DateTime Wvfecha;
                                    // Without FEC_ING_R the deadline runs from FECHA:
                                    // VTO_INSCRIPCION days when the act's REGISTRO flag is false,
                                    // VTO_REGISTRO days when true; REGISTRO must read as "True" or
                                    // "False" for Convert.ToBoolean.
                                    if (!Convert.ToBoolean(oDataReader["REGISTRO"].ToString()))
                                        Wvfecha = oDataReader.GetDateTime(oDataReader.GetOrdinal("FECHA")).AddDays(Convert.ToInt32(oDataReader["VTO_INSCRIPCION"].ToString()));
                                    else
                                        Wvfecha = oDataReader.GetDateTime(oDataReader.GetOrdinal("FECHA")).AddDays(Convert.ToInt32(oDataReader["VTO_REGISTRO"].ToString()));
                                    DateTime WvfechaT = Varias.DateRestarSabadosDomingosyFeriados(Wvfecha);
                                    DateTime WvfechaO = Wvfecha.AddDays(Convert.ToInt32(oDataReader["VTO_DIASAGENDA"].ToString()) * -1);
                                    WvfechaO = Varias.DateRestarSabadosDomingosyFeriados(WvfechaO);
                                    Wwfc = Convert.ToString(Wvfecha);
                                    Program.Variables.WLeyenda2 = "Vencimiento Inscripción" + System.Environment.NewLine + Wvfecha.ToString("dd/MM/yyyy");
                                    Program.Variables.WWFC = Convert.ToString(WvfechaT);
                                }
                            }
                        }
                        else
                        {
                            Program.Variables.WLeyenda1 = "EN TRÁMITE";
                        }
                        // Delivery overrides the states above: a present FECHA_ENTREGA gives
                        // "ENTREGADA", and without it a true PARA_ENTREGAR gives "LISTO PARA
                        // ENTREGAR"; WLeyenda2 and WWFC keep whatever was set before.
                        if (!(EsFecha(Convert.ToString(Convert.ToDateTime(oDataReader["FECHA_ENTREGA"].ToString())))))
                        {
                            if (Convert.ToBoolean(oDataReader["PARA_ENTREGAR"].ToString()))
                            {
                                Program.Variables.WLeyenda1 = "LISTO PARA ENTREGAR";
                            }
                        }
                        else
                        {
                            Program.Variables.WLeyenda1 = "ENTREGADA";
                        }
                    }
                }
            }
            finally
            {
                if (oDataReader != null)
                {
                    oDataReader.Close();
                }
                if (oConnection != null)
                {
                    oConnection.Close();
                }
            }
            return (Wwfc);
        }

        /// <summary>
        /// Returns the working day on or before the given date, looking back over at most two
        /// holidays. A weekday not in FERIADOS comes back unchanged. A holiday Monday goes to the
        /// previous Friday, or Thursday if that Friday is a holiday too; another holiday weekday
        /// goes back one day, or two when the day before is also a holiday, a Tuesday then jumping
        /// to Friday or Thursday. Saturday and Sunday go to Friday, then one or two days further
        /// back for holidays on Friday and Thursday. Each check is one EsFeriado query.
        /// </summary>
        public static DateTime DateRestarSabadosDomingosyFeriados(DateTime FechaInicial)
        {
            if (FechaInicial.DayOfWeek != DayOfWeek.Saturday && FechaInicial.DayOfWeek != DayOfWeek.Sunday)
            {
                if (EsFeriado(FechaInicial))
                {
                    if (FechaInicial.DayOfWeek == DayOfWeek.Monday)
                    {
                        if (EsFeriado(FechaInicial.AddDays(-3)))
                            return FechaInicial.AddDays(-4);
                        else
                            return FechaInicial.AddDays(-3);
                    }
                    else
                    {
                        if (EsFeriado(FechaInicial.AddDays(-1)))
                        {
                            if (FechaInicial.DayOfWeek == DayOfWeek.Tuesday)
                            {
                                if (EsFeriado(FechaInicial.AddDays(-4)))
                                    return FechaInicial.AddDays(-5);
                                else
                                    return FechaInicial.AddDays(-4);
                            }
                            else
                                return FechaInicial.AddDays(-2);
                        }
                        else
                            return FechaInicial.AddDays(-1);
                    }
                }
                else
                    return FechaInicial;
            }
            else
            {
                if (FechaInicial.DayOfWeek == DayOfWeek.Saturday)
                {
                    FechaInicial = FechaInicial.AddDays(-1); // Cambio el sábado por el viernes
                }
                if (FechaInicial.DayOfWeek == DayOfWeek.Sunday)
                {
                    FechaInicial = FechaInicial.AddDays(-2); // Cambio el Domingo por el Viernes
                }
                if (EsFeriado(FechaInicial))
                {
                    if (EsFeriado(FechaInicial.AddDays(-1)))
                        return FechaInicial.AddDays(-2);
                    else
                        return FechaInicial.AddDays(-1);
                }
                else
                    return FechaInicial;
            }
        }

        /// <summary>
        /// Checks a new asunto's numbers before saving. With Carpeta above 0 it lists every ASUNTOS
        /// row already using that CARPETA (ENCAB and C_ASUNTO) and asks Yes/No, No returning false.
        /// With both Escritura and Folio above 0, any asunto in Fecha_Escritura's year with that
        /// NUMERO and FOLIO pair is reported and false returned. Zero or negative values skip their
        /// check, and neither query filters on BAJA; true means no objection.
        /// </summary>
        public static Boolean Control_Asuntos_Nuevo(int Carpeta, int Escritura, int Folio, DateTime Fecha_Escritura)
        {
            String WSqlTexto = "";
            String Mensaje = "";
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            SqlCommand cmd;
            SqlDataReader oDataReader;

            if (Carpeta > 0)
            {
                WSqlTexto = "SELECT * FROM ASUNTOS WHERE CARPETA = " + Carpeta;
                cmd = new SqlCommand(WSqlTexto, oConnection);
                oDataReader = null;
                oConnection.Open();
                oDataReader = cmd.ExecuteReader();

                if (oDataReader.HasRows)
                {
                    while (oDataReader.Read())
                    {
                        if (Mensaje == "") 
                            Mensaje = "La CARPETA N° " + Carpeta + " pertence a:";
                        Mensaje = Mensaje + System.Environment.NewLine + oDataReader["ENCAB"].ToString() + " del ASUNTO N° " + oDataReader["C_ASUNTO"].ToString();
                    }
                    oConnection.Close();
                }
                oConnection.Close();
                if (Mensaje != "")
                {
                    if (MessageBox.Show(Mensaje + System.Environment.NewLine + "¿Continúa con la CARPETA N° " + Carpeta + "?", "Control N° de CARPETA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        return false;
                }
            }
            if (Escritura > 0 && Folio > 0)
            {
                WSqlTexto = "SELECT * FROM ASUNTOS WHERE YEAR(FECHA) = " + Fecha_Escritura.Year + " AND NUMERO = " + Escritura + " AND FOLIO = " + Folio;
                cmd = new SqlCommand(WSqlTexto, oConnection);
                oDataReader = null;
                oConnection.Open();
                oDataReader = cmd.ExecuteReader();

                if (oDataReader.HasRows)
                {
                    oDataReader.Read();
                    MessageBox.Show("El N° de escritura y folio pertenece al Asunto N° " + oDataReader["C_ASUNTO"].ToString());
                    oConnection.Close();
                    return false;
                }
                oConnection.Close();
            }
            return (true);
        }

        /// <summary>
        /// Comparo la fecha por día, no por hora
        /// </summary>
        /// <param name="FechaInicial">fecha a validar</param>
        public static Boolean EsFeriado(DateTime FechaInicial)
        {
            // Builds a BETWEEN range from 00:00 to 23:59 of the date's day and returns HasRows, so
            // the result is true when FERIADOS has at least one row in that range, whatever its
            // weekday.
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            String desde = "'" + FechaInicial.ToString("yyyy-dd-MM") + " 00:00' AND '" + FechaInicial.ToString("yyyy-dd-MM") + " 23:59')";
            String WSqlTexto = "SELECT FECHA FROM FERIADOS WHERE (FECHA BETWEEN " + desde + "  ORDER BY FECHA";
            SqlDataReader oDataReader = null;
            oConnection.Open();
            SqlCommand cmd = new SqlCommand(WSqlTexto, oConnection);
            oDataReader = cmd.ExecuteReader();
            Boolean Feriado = oDataReader.HasRows;
            oConnection.Close();
            return (Feriado);
        }

        /// <summary>
        /// Fills a label/value DataGridView with one asunto's data: header, state, dates and
        /// deadlines or pending tramites, amount, parts, participants, omission status, properties
        /// with their partidas, linked invoices, documents and COTI entries. The grid must already
        /// have columns 0, 1 and 2 plus a column named TIPO, which marks section rows with "M",
        /// "P", "I", "F", "D", "PDF" or "COTI". It runs Control_Estado and reads its
        /// Program.Variables outputs, issues one query per section, and always returns true.
        /// </summary>
        public static Boolean GrillaAsunto(DataGridView Control, int Asunto)
        {
            String Cadena;
            int Provincia = 0;
            // Rows are cleared first, so each call replaces the grid content; wrapping on the
            // first two columns with AllCells sizing lets multi-line values such as deadlines show
            // in full.
            Control.Rows.Clear();
            Control.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            Control.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            Control.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DateTime FechaEscri;
            DateTime Fvto;
            DateTime FvtoC;
            Boolean Wbajas = false;

            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            Cadena = "SELECT ASUNTOS.*, NOTARIOS.NOMBRES, NOTARIOS.JURISDICCION, NOTARIOS.VTO_DIASAGENDA, NOTARIOS.VTO_JURISDICCION,NOTARIOS.APELLIDO, NOTARIOS.NOMBRES, NOTARIOS.VTO_DIASAGENDA, NOTARIOS.VTO_INSCRIPCION, NOTARIOS.VTO_REINSCRIPCION, ACTOS.INSCRIBE, NOTARIOS.VTO_OTRAS FROM (ASUNTOS LEFT JOIN NOTARIOS ON ASUNTOS.C_NOTARIO = NOTARIOS.C_NOTARIO), ACTOS WHERE ASUNTOS.C_ASUNTO = " + Asunto + " AND ASUNTOS.C_ACTO = ACTOS.C_ACTO";
            SqlDataAdapter ComandoBase = new SqlDataAdapter(Cadena, oConnection);
            DataTable ElementosBase = new DataTable();
            // SqlDataAdapter.Fill opens and closes the connection itself when it is closed, so
            // oConnection is reused by the later Fill calls and commands. One row is expected per
            // C_ASUNTO; with none, only the sections after this loop are added and Provincia stays
            // 0.
            ComandoBase.Fill(ElementosBase);
            int indexrow = 0;
            for (int i = 0; i <= ElementosBase.Rows.Count - 1; i++)
            {
                System.Data.DataRow Fila_Base = ElementosBase.Rows[i];
                // OMISION from the last asunto row read decides the APROBADA or NO APROBADA text
                // near the end.
                Wbajas = Convert.ToBoolean(Fila_Base["OMISION"].ToString());
                int DiasJurisd = Convert.ToInt32(Fila_Base["VTO_JURISDICCION"].ToString()) - 1;
                int DiasIns = Convert.ToInt32(Fila_Base["VTO_INSCRIPCION"].ToString());
                int DiasReins = Convert.ToInt32(Fila_Base["VTO_REINSCRIPCION"].ToString());

                Control.ColumnHeadersVisible = true;
                indexrow = Control.Rows.Add();
                Control.Rows[indexrow].Cells[1].Style.BackColor = Color.LawnGreen;
                Control.Rows[indexrow].Cells[0].Value = "N° de Asunto";
                if (Convert.ToBoolean(Fila_Base["BAJA"].ToString()))
                    Control.Rows[indexrow].Cells[1].Value = Fila_Base["C_ASUNTO"].ToString() + " (Asunto ANULADO)";
                else
                    Control.Rows[indexrow].Cells[1].Value = Fila_Base["C_ASUNTO"].ToString();

                // A C_USUARIO other than the current user adds a red warning naming that user
                // through Asunto_Usuario; Control_Asunto_Usuario is where this column gets
                // written.
                if (Convert.ToInt32(Fila_Base["C_USUARIO"].ToString()) != Program.Variables.WC_Usuario)
                {
                    indexrow = Control.Rows.Add();
                    Control.Rows[indexrow].Cells[1].Value = "El asunto está siendo utilizado por " + Varias.Asunto_Usuario(Convert.ToInt32(Fila_Base["C_USUARIO"].ToString()));
                    Control.Rows[indexrow].Cells[1].Style.BackColor = Color.Red;
                    Control.Rows[indexrow].Cells[1].Style.ForeColor = Color.White;
                }

                indexrow = Control.Rows.Add();
                Control.Rows[indexrow].Cells[0].Value = "Ingreso a la escribanía";
                DateTime FechaEntradaEsc = Convert.ToDateTime(Fila_Base["FEC_ING_E"].ToString());
                if (Varias.EsFecha(FechaEntradaEsc.ToString("dd/MM/yyyy")))
                    Control.Rows[indexrow].Cells[1].Value = FechaEntradaEsc.ToString("dd/MM/yyyy");

                indexrow = Control.Rows.Add();
                Control.Rows[indexrow].Cells[0].Value = "Notario";
                Control.Rows[indexrow].Cells[1].Value = Fila_Base["APELLIDO"].ToString() + " " + Fila_Base["NOMBRES"].ToString();

                indexrow = Control.Rows.Add();
                Control.Rows[indexrow].Cells[0].Value = "Acto";
                Control.Rows[indexrow].Cells[1].Value = Fila_Base["ACTO"].ToString();

                indexrow = Control.Rows.Add();
                Control.Rows[indexrow].Cells[0].Value = "Encabezado";
                Control.Rows[indexrow].Cells[1].Value = Fila_Base["ENCAB"].ToString();

                indexrow = Control.Rows.Add();
                Control.Rows[indexrow].Cells[0].Value = "Jurisdicción";
                // C_JURISDICCION "2" selects the INMCABA tables later; every other value, empty
                // included, sets Provincia to 1 and uses INMPBA.
                if (Fila_Base["C_JURISDICCION"].ToString() == "2")
                {
                    Provincia = 2;
                    Control.Rows[indexrow].Cells[1].Value = "Ciudad Autonoma de Buenos Aires";
                }
                else
                {
                    Provincia = 1;
                    Control.Rows[indexrow].Cells[1].Value = "Provincia de Buenos Aires";
                }

                // Must run before the Estado row, which shows WLeyenda1, and before the deadline
                // rows, which compare its return value with WWFC.
                String FechaVen = Varias.Control_Estado(Convert.ToInt32(Asunto));

                indexrow = Control.Rows.Add();
                Control.Rows[indexrow].Cells[0].Value = "Estado";
                Control.Rows[indexrow].Cells[1].Value = Program.Variables.WLeyenda1;

                FechaEscri = Convert.ToDateTime(Fila_Base["FECHA"].ToString());

                // With a valid FECHA the deed data are listed; otherwise the else branch lists
                // tramites instead. In the checks below, dates with a year before 1910 are handled
                // as absent.
                if (Varias.EsFecha(FechaEscri.ToString("dd/MM/yyyy")))
                {
                    if (Fila_Base["NUMERO"].ToString() != "0")
                    {
                        indexrow = Control.Rows.Add();
                        Control.Rows[indexrow].Cells[0].Value = "N° Carpeta";
                        Control.Rows[indexrow].Cells[1].Value = Fila_Base["CARPETA"].ToString();
                        indexrow = Control.Rows.Add();
                        Control.Rows[indexrow].Cells[0].Value = "N° Escritura";
                        Control.Rows[indexrow].Cells[1].Value = Fila_Base["NUMERO"].ToString();
                        indexrow = Control.Rows.Add();
                        Control.Rows[indexrow].Cells[0].Value = "N° Folio";
                        Control.Rows[indexrow].Cells[1].Value = Fila_Base["FOLIO"].ToString();
                    }
                    indexrow = Control.Rows.Add();
                    Control.Rows[indexrow].Cells[0].Value = "Fecha de escritura";
                    Control.Rows[indexrow].Cells[1].Value = FechaEscri.ToString("dd/MM/yyyy");
                    // FEC_INSCRI before 1910 counts as absent: a deadline row then appears after a
                    // FEC_ING_R only while FEC_REINGR is also before 1910, or from the deed date
                    // when FEC_ING_R is absent, and only when Control_Estado returned a deadline.
                    // The "Último día" row appears only when WWFC differs from that deadline.
                    if (Convert.ToDateTime(Fila_Base["FEC_INSCRI"].ToString()).Year < 1910)
                    {
                        if (Convert.ToDateTime(Fila_Base["FEC_ING_R"].ToString()).Year > 1910)
                        {
                            FechaEscri = Convert.ToDateTime(Fila_Base["FEC_ING_R"].ToString());
                            indexrow = Control.Rows.Add();
                            Control.Rows[indexrow].Cells[0].Value = "Fecha ingreso registro";
                            Control.Rows[indexrow].Cells[1].Value = FechaEscri.ToString("dd/MM/yyyy");

                            if (Convert.ToDateTime(Fila_Base["FEC_REINGR"].ToString()).Year < 1910)
                            {
                                if (FechaVen != "")
                                {
                                    indexrow = Control.Rows.Add();
                                    Control.Rows[indexrow].Cells[0].Value = "Vencimiento Reinscripción";
                                    Fvto = Convert.ToDateTime(FechaVen);
                                    Control.Rows[indexrow].Cells[1].Value = Fvto.ToString("dd/MM/yyyy");
                                    FvtoC = Convert.ToDateTime(Program.Variables.WWFC);
                                    if (Fvto != FvtoC)
                                    {
                                        indexrow = Control.Rows.Add();
                                        Control.Rows[indexrow].Cells[0].Value = "Último día Reinscripción";
                                        Control.Rows[indexrow].Cells[1].Value = FvtoC.ToString("dd/MM/yyyy");
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (FechaVen != "")
                            {
                                indexrow = Control.Rows.Add();
                                Control.Rows[indexrow].Cells[0].Value = "Vencimiento Inscripción";
                                Fvto = Convert.ToDateTime(FechaVen);
                                Control.Rows[indexrow].Cells[1].Value = Fvto.ToString("dd/MM/yyyy");
                                FvtoC = Convert.ToDateTime(Program.Variables.WWFC);
                                if (Fvto != FvtoC)
                                {
                                    indexrow = Control.Rows.Add();
                                    Control.Rows[indexrow].Cells[0].Value = "Último día Inscripción";
                                    Control.Rows[indexrow].Cells[1].Value = FvtoC.ToString("dd/MM/yyyy");
                                }
                            }
                        }
                    }
                    else
                    {
                        FechaEscri = Convert.ToDateTime(Fila_Base["FEC_INSCRI"].ToString());
                        if (Varias.EsFecha(FechaEscri.ToString("dd/MM/yyyy")))
                        {
                            indexrow = Control.Rows.Add();
                            Control.Rows[indexrow].Cells[0].Value = "Fecha de inscripción";
                            // dddd and MMMM write the weekday and month names in the current
                            // culture's language.
                            Control.Rows[indexrow].Cells[1].Value = FechaEscri.ToString("dddd dd MMMM yyyy");
                        }
                    }
                }
                else
                {
                    String WSqlTexto;
                    SqlConnection cConnection = new SqlConnection(Program.Variables.WBaseMG);
                    // The PARTIDA expression depends on jurisdiction: for 1 it joins INMPBA and
                    // appends SUBPARCELA, otherwise it joins INMCABA with four parts. Only
                    // TRAMITES with CLASIFICACION = 1 are listed, ordered by C_TRAMITE, on a
                    // connection of their own.
                    if (Convert.ToInt32(Fila_Base["C_JURISDICCION"].ToString()) == 1)
                        WSqlTexto = "SELECT TRAMITES.*, RTRIM(LTRIM(CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES)) AS GESTOR, CLIENTES.C_CLIENTE AS C_GESTOR, T_TRAMITE.DESCRIPCION AS TRAMITE,  CCIRC +'.' + CSECC  +'.' + CMANZ  +'.' + CPARC + '.' + SUBPARCELA AS PARTIDA, PARTES.NOMBRES + ' ' + PARTES.APELLIDO AS PARTES, PARTICIPANTES.NOMBRES + ' ' + PARTICIPANTES.APELLIDO AS PARTICIPANTE FROM TRAMITES LEFT JOIN CLIENTES ON TRAMITES.C_CLIENTE = CLIENTES.C_CLIENTE LEFT JOIN T_TRAMITE ON TRAMITES.C_TRAMITE = T_TRAMITE.C_TRAMITE LEFT JOIN INMPBA ON INMPBA.C_INMUEBLE = TRAMITES.C_INMUEBLE LEFT JOIN PARTES ON PARTES.ID_PARTE = TRAMITES.C_PARTE LEFT JOIN PARTICIPANTES ON PARTICIPANTES.ID_PARTICIPANTE = TRAMITES.C_PARTICIPANTE WHERE TRAMITES.C_ASUNTO = " + Asunto + " AND CLASIFICACION = 1 ORDER BY C_TRAMITE";
                    else
                        WSqlTexto = "SELECT TRAMITES.*, RTRIM(LTRIM(CLIENTES.APELLIDO + ' ' + CLIENTES.NOMBRES)) AS GESTOR, CLIENTES.C_CLIENTE AS C_GESTOR, T_TRAMITE.DESCRIPCION AS TRAMITE, CCIRC +'.' + CSECC  +'.' + CMANZ  +'.' + CPARC AS PARTIDA, PARTES.NOMBRES + ' ' + PARTES.APELLIDO AS PARTES, PARTICIPANTES.NOMBRES + ' ' + PARTICIPANTES.APELLIDO AS PARTICIPANTE FROM TRAMITES LEFT JOIN CLIENTES ON TRAMITES.C_CLIENTE = CLIENTES.C_CLIENTE LEFT JOIN T_TRAMITE ON TRAMITES.C_TRAMITE = T_TRAMITE.C_TRAMITE LEFT JOIN INMCABA ON INMCABA.C_INMUEBLE = TRAMITES.C_INMUEBLE LEFT JOIN PARTES ON PARTES.ID_PARTE = TRAMITES.C_PARTE LEFT JOIN PARTICIPANTES ON PARTICIPANTES.ID_PARTICIPANTE = TRAMITES.C_PARTICIPANTE WHERE TRAMITES.C_ASUNTO = " + Asunto + " AND CLASIFICACION = 1 ORDER BY C_TRAMITE";

                    SqlCommand cmd = new SqlCommand(WSqlTexto, cConnection);
                    SqlDataReader oDataReader = null;
                    cConnection.Open();
                    oDataReader = cmd.ExecuteReader();

                    while (oDataReader.Read())
                    {
                        indexrow = Control.Rows.Add();

                        // C_TRAMITE 1, 2 and 10 get red, blue and orange text; other codes keep
                        // the default colour.
                        switch (Convert.ToInt32(oDataReader["C_TRAMITE"].ToString()))
                        {
                            case 1:
                                Control.Rows[indexrow].Cells[0].Style.ForeColor = Color.Red;
                                Control.Rows[indexrow].Cells[1].Style.ForeColor = Color.Red;
                                break;
                            case 2:
                                Control.Rows[indexrow].Cells[0].Style.ForeColor = Color.Blue;
                                Control.Rows[indexrow].Cells[1].Style.ForeColor = Color.Blue;
                                break;
                            case 10:
                                Control.Rows[indexrow].Cells[0].Style.ForeColor = Color.Orange;
                                Control.Rows[indexrow].Cells[1].Style.ForeColor = Color.Orange;
                                break;
                        }

                        String ClsTtl = oDataReader["TRAMITE"].ToString() + ": " + oDataReader["PARTIDA"].ToString();
                        // Trimming after each append drops the trailing space left when PARTES or
                        // PARTICIPANTE is empty.
                        ClsTtl = (ClsTtl + " " + oDataReader["PARTES"].ToString()).Trim();
                        ClsTtl = (ClsTtl + " " + oDataReader["PARTICIPANTE"].ToString()).Trim();
                        DateTime FchReg = Convert.ToDateTime(oDataReader["FECHA_REGISTRO"].ToString());

                        Control.Rows[indexrow].Cells[0].Value = ClsTtl;
                        Control.Rows[indexrow].Cells[1].Value = "Fecha de Registro " + FchReg.ToShortDateString();

                        // The deadline uses VTO_JURISDICCION days when the notary's JURISDICCION
                        // equals the asunto's C_JURISDICCION, otherwise VTO_OTRAS; FvtoC is that
                        // date pulled back to a working day and is shown only when it differs.
                        // Example: FECHA_REGISTRO on a Monday plus 5 days is a Saturday, so
                        // "Último día" shows the Friday before unless it is a holiday.
                        if (Fila_Base["JURISDICCION"].ToString() == Fila_Base["C_JURISDICCION"].ToString())
                            Fvto = FchReg.AddDays(Convert.ToInt32(Fila_Base["VTO_JURISDICCION"].ToString()));
                        else
                            Fvto = FchReg.AddDays(Convert.ToInt32(Fila_Base["VTO_OTRAS"].ToString()));

                        FvtoC = Varias.DateRestarSabadosDomingosyFeriados(Fvto);

                        Control.Rows[indexrow].Cells[1].Value = Control.Rows[indexrow].Cells[1].Value + System.Environment.NewLine + "Fecha de Vencimiento " + Fvto.ToShortDateString();
                        Control.Rows[indexrow].Cells[1].Value = Control.Rows[indexrow].Cells[1].Value + " (" + oDataReader["OBSERVACION"].ToString().Trim() + ")";
                        if (Fvto != FvtoC)
                        {
                            Control.Rows[indexrow].Cells[1].Value = Control.Rows[indexrow].Cells[1].Value + System.Environment.NewLine + "Último día " + FvtoC.ToShortDateString();
                        }
                    }
                    cConnection.Close();
                }
                decimal xPesos = 0;
                indexrow = Control.Rows.Add();
                // Any C_MONEDA other than "PES" looks up the currency description and divides
                // MONTOTOTAL by COTIZACION for the foreign amount, leaving 0 when COTIZACION is 0.
                // Example: MONTOTOTAL 1000 and COTIZACION 4 show 250.00 in that currency beside
                // 1,000.00 pesos, with separators from the current culture's N2 format.
                if (Fila_Base["C_MONEDA"].ToString() != "PES")
                {
                    SqlConnection moConnection = new SqlConnection(Program.Variables.WBaseMG);
                    Cadena = "SELECT DESCRIPCION FROM T_MONEDA WHERE C_MONEDA = @Moneda";
                    SqlCommand mcmd = new SqlCommand(Cadena, moConnection);
                    mcmd.Parameters.AddWithValue("@Moneda", Fila_Base["C_MONEDA"].ToString());
                    SqlDataReader MoDataReader = null;
                    moConnection.Open();
                    MoDataReader = mcmd.ExecuteReader();
                    MoDataReader.Read();
                    if (Convert.ToDecimal(Fila_Base["COTIZACION"].ToString()) != 0)
                        xPesos = Convert.ToDecimal(Fila_Base["MONTOTOTAL"].ToString()) / Convert.ToDecimal(Fila_Base["COTIZACION"].ToString());
                    Control.Rows[indexrow].Cells[0].Value = "Monto de la operación" + MoDataReader["DESCRIPCION"].ToString();
                    Control.Rows[indexrow].Cells[1].Value = "En " + MoDataReader["DESCRIPCION"].ToString() + " " +
                        xPesos.ToString("N2") + " PESOS: " + Convert.ToDecimal(Fila_Base["MONTOTOTAL"].ToString()).ToString("N2");
                    Control.Rows[indexrow].Cells["TIPO"].Value = "M";
                    moConnection.Close();
                }
                else
                {
                    Control.Rows[indexrow].Cells[0].Value = "Monto de la operación";
                    Control.Rows[indexrow].Cells[1].Value = "En PESOS " + Convert.ToDecimal(Fila_Base["MONTOTOTAL"].ToString()).ToString("N2");
                    Control.Rows[indexrow].Cells["TIPO"].Value = "M";
                }
            }
            oConnection.Close();
            Boolean WV = false;
            Boolean W = false;
            Cadena = "SELECT PARTES.APELLIDO, PARTES.NOMBRES, T_PARTES.DESCRIPCION, T_PARTES.CODIGO FROM PARTES, T_PARTES WHERE PARTES.C_PARTE = T_PARTES.C_PARTE AND C_ASUNTO = " + Asunto;
            ComandoBase = new SqlDataAdapter(Cadena, oConnection);
            ElementosBase = new DataTable();
            ComandoBase.Fill(ElementosBase);
            // IndexRow continues from the last row index; each section below adds its own green
            // header row only when it has data.
            int IndexRow = indexrow;

            if (ElementosBase.Rows.Count != 0)
            {
                IndexRow = Control.Rows.Add();
                Control.Rows[IndexRow].Cells[1].Value = "PARTES";
                Control.Rows[IndexRow].Cells[1].Style.BackColor = Color.LawnGreen;
                Control.Rows[IndexRow].Cells["TIPO"].Value = "P";
                for (int i = 0; i <= ElementosBase.Rows.Count - 1; i++)
                {
                    System.Data.DataRow FilaBase = ElementosBase.Rows[i];
                    // WV records a part with CODIGO 1 and W a part with any other code; together
                    // they decide whether the OMISIÓN row is added.
                    if (Convert.ToInt16(FilaBase["CODIGO"].ToString()) == 1)
                        WV = true;
                    if ((Convert.ToInt16(FilaBase["CODIGO"].ToString()) != 1))
                        W = true;

                    IndexRow = Control.Rows.Add();
                    Control.Rows[IndexRow].Cells[0].Value = FilaBase["DESCRIPCION"].ToString();
                    Control.Rows[IndexRow].Cells[1].Value = FilaBase["APELLIDO"].ToString() + ", " + FilaBase["NOMBRES"].ToString();
                    Control.Rows[IndexRow].Cells["TIPO"].Value = "";
                }
            }
            oConnection.Close();
            Cadena = "SELECT PARTICIPANTES.APELLIDO, PARTICIPANTES.NOMBRES, T_PARTICIPANTES.DESCRIPCION, T_PARTICIPANTES.C_PARTICIPANTE FROM PARTICIPANTES, T_PARTICIPANTES WHERE PARTICIPANTES.C_TIPO_PARTICIPANTE = T_PARTICIPANTES.C_PARTICIPANTE AND C_ASUNTO = " + Asunto;
            ComandoBase = new SqlDataAdapter(Cadena, oConnection);
            ElementosBase = new DataTable();
            ComandoBase.Fill(ElementosBase);
            if (ElementosBase.Rows.Count != 0)
            {
                IndexRow = Control.Rows.Add();
                Control.Rows[IndexRow].Cells[1].Value = "PARTICIPANTES";
                Control.Rows[IndexRow].Cells[1].Style.BackColor = Color.LawnGreen;
                Control.Rows[IndexRow].Cells["TIPO"].Value = "P";
                for (int i = 0; i <= ElementosBase.Rows.Count - 1; i++)
                {
                    System.Data.DataRow FilaBase = ElementosBase.Rows[i];
                    IndexRow = Control.Rows.Add();
                    Control.Rows[IndexRow].Cells[0].Value = FilaBase["DESCRIPCION"].ToString();
                    Control.Rows[IndexRow].Cells[1].Value = FilaBase["APELLIDO"].ToString() + ", " + FilaBase["NOMBRES"].ToString();
                    Control.Rows[IndexRow].Cells["TIPO"].Value = "";
                }
            }
            oConnection.Close();
            // OMISIÓN is shown unless at least one part with CODIGO 1 and one with another code
            // exist; its text follows the asunto's OMISION flag, blue "APROBADA" when true, red
            // "NO APROBADA" otherwise, including when no asunto row was read.
            if ((WV == true & W == true) == false)
            {
                IndexRow = Control.Rows.Add();
                Control.Rows[IndexRow].Cells[0].Value = "OMISIÓN";
                if (Wbajas == true)
                {

                    Control.Rows[IndexRow].Cells[1].Value = "APROBADA";
                    Control.Rows[IndexRow].Cells[0].Style.ForeColor = Color.Blue;
                    Control.Rows[IndexRow].Cells[1].Style.ForeColor = Color.Blue;
                }
                else
                {
                    Control.Rows[IndexRow].Cells[1].Value = "NO APROBADA";
                    Control.Rows[IndexRow].Cells[0].Style.ForeColor = Color.Red;
                    Control.Rows[IndexRow].Cells[1].Style.ForeColor = Color.Red;
                }
            }
            // Provincia 2 reads addresses from INMCABA (street, number, COMUNA); any other value
            // reads INMPBA (street, number, PARTIDO, LOCALIDAD).
            if (Provincia == 2)
            {
                Cadena = "SELECT CALLE + SPACE(1) + NRO + SPACE(1) + COMUNA AS PB, C_INMUEBLE FROM INMCABA WHERE C_ASUNTO = " + Asunto;
            }
            else
            {
                Cadena = "SELECT CALLE + SPACE(1) + NRO + SPACE(1) + PARTIDO + SPACE(1) + LOCALIDAD AS PB, C_INMUEBLE FROM INMPBA WHERE C_ASUNTO = " + Asunto;
            }
            ComandoBase = new SqlDataAdapter(Cadena, oConnection);
            ElementosBase = new DataTable();
            ComandoBase.Fill(ElementosBase);
            if (ElementosBase.Rows.Count != 0)
            {
                IndexRow = Control.Rows.Add();
                Control.Rows[IndexRow].Cells[1].Style.BackColor = Color.LawnGreen;
                Control.Rows[IndexRow].Cells[1].Value = "INMUEBLES";
                Control.Rows[IndexRow].Cells["TIPO"].Value = "I";
                for (int i = 0; i <= ElementosBase.Rows.Count - 1; i++)
                {
                    IndexRow = Control.Rows.Add();
                    System.Data.DataRow FilaBase = ElementosBase.Rows[i];
                    if (Provincia == 1)
                    {
                        Control.Rows[IndexRow].Cells[0].Value = "";
                        Control.Rows[IndexRow].Cells[1].Value = FilaBase["PB"].ToString() + ", BS.AS.";
                    }
                    else
                    {
                        Control.Rows[IndexRow].Cells[0].Value = "";
                        Control.Rows[IndexRow].Cells[1].Value = FilaBase["PB"].ToString() + ", CABA";
                    }
                    // Each property's partidas are read on a connection opened and closed per
                    // property; every partida adds a row with its type description in cell 0 and
                    // its value in cell 1.
                    if (Provincia == 1)
                        Cadena = "select INMPBA_PARTIDAS.DESCRIPCION AS PARTIDA, T_PARTIDAS.DESCRIPCION AS DPARTIDA  from INMPBA , iNMPBA_PARTIDAS, T_PARTIDAS WHERE INMPBA.c_inmueble = INMPBA_PARTIDAS.c_inmueble  and T_PARTIDAS.C_PARTIDA = INMPBA_PARTIDAS.C_PARTIDA and INMPBA_PARTIDAS.C_INMUEBLE = " + FilaBase["C_INMUEBLE"].ToString();
                    else
                        Cadena = "select INMCABA_PARTIDAS.DESCRIPCION AS PARTIDA, T_PARTIDAS.DESCRIPCION AS DPARTIDA  from INMCABA , INMCABA_PARTIDAS, T_PARTIDAS WHERE INMCABA.c_inmueble = INMCABA_PARTIDAS.c_inmueble  and T_PARTIDAS.C_PARTIDA = INMCABA_PARTIDAS.C_PARTIDA and INMCABA_PARTIDAS.C_INMUEBLE = " + FilaBase["C_INMUEBLE"].ToString();

                    SqlConnection sConnection = new SqlConnection(Program.Variables.WBaseMG);
                    SqlCommand cmd = new SqlCommand(Cadena, sConnection);
                    SqlDataReader oDataReader = null;
                    sConnection.Open();
                    oDataReader = cmd.ExecuteReader();
                    while (oDataReader.Read())
                    {
                        IndexRow = Control.Rows.Add();
                        Control.Rows[IndexRow].Cells[0].Value = oDataReader["DPARTIDA"].ToString().Trim();
                        Control.Rows[IndexRow].Cells[1].Value = oDataReader["PARTIDA"].ToString().Trim();
                    }
                    sConnection.Close();
                }
            }
            oConnection.Close();
            // The two invoice queries share the Wx flag: only the first invoice row of either
            // query gets the green label, so FACTURAS rows are labelled only when FACTURAS_C
            // returned none. In FACTURAS_C, C_TIPO_AFIP 11 is shown as Factura and 12 or 13 as
            // Nota de crédito.
            Cadena = "select FACTURAS_C.*, ASUNTOS_FACTURA.TIPO  from ASUNTOS_FACTURA, FACTURAS_C WHERE C_ASUNTO =  " + Asunto + " AND ASUNTOS_FACTURA.ID_FACTURA = FACTURAS_C.ID_FACTURA AND (C_TIPO_AFIP = 11 OR C_TIPO_AFIP = 12 OR C_TIPO_AFIP = 13)";
            SqlCommand ccmd = new SqlCommand(Cadena, oConnection);
            SqlDataReader coDataReader = null;
            oConnection.Open();
            coDataReader = ccmd.ExecuteReader();
            Boolean Wx = true;
            while (coDataReader.Read())
            {
                IndexRow = Control.Rows.Add();
                if (Wx)
                {
                    Wx = false;
                    Control.Rows[IndexRow].Cells[0].Style.ForeColor = Color.LightGreen;
                    Control.Rows[IndexRow].Cells[0].Value = "Facturas asociadas";
                }
                else
                    Control.Rows[IndexRow].Cells[0].Value = "";

                // Point of sale and voucher number are left-padded with zeros to 4 and 8 digits: 3
                // and 125 give "0003 00000125". Cell 2 holds TIPO plus ID_FACTURA as the row's
                // key.
                if (Convert.ToInt32(coDataReader["C_TIPO_AFIP"]) == 11) // tipo factura
                    Control.Rows[IndexRow].Cells[1].Value = "Factura '" + coDataReader["TIPO"].ToString().Trim() + "' N°: " +
                        coDataReader["PUNTO_VENTA"].ToString().PadLeft(4).Replace(" ", "0") + " " + coDataReader["NRO_COMPROBANTE"].ToString().PadLeft(8).Replace(" ", "0");
                else
                    Control.Rows[IndexRow].Cells[1].Value = "Nota de crédito '" + coDataReader["TIPO"].ToString().Trim() + "' N°: " +
                        coDataReader["PUNTO_VENTA"].ToString().PadLeft(4).Replace(" ", "0") + " " + coDataReader["NRO_COMPROBANTE"].ToString().PadLeft(8).Replace(" ", "0");

                Control.Rows[IndexRow].Cells[2].Value = coDataReader["TIPO"].ToString().Trim() + coDataReader["ID_FACTURA"].ToString().Trim();
                Control.Rows[IndexRow].Cells["TIPO"].Value = "F";
            }
            oConnection.Close();
            Cadena = "select FACTURAS.*, ASUNTOS_FACTURA.TIPO  from ASUNTOS_FACTURA, FACTURAS WHERE C_ASUNTO =  " + Asunto + " AND ASUNTOS_FACTURA.ID_FACTURA = FACTURAS.ID_FACTURA AND (C_TIPO_AFIP = 1 OR C_TIPO_AFIP = 2 OR C_TIPO_AFIP = 3 OR C_TIPO_AFIP = 6 OR C_TIPO_AFIP = 7 OR C_TIPO_AFIP = 8)";
            ccmd = new SqlCommand(Cadena, oConnection);
            coDataReader = null;
            oConnection.Open();
            coDataReader = ccmd.ExecuteReader();
            while (coDataReader.Read())
            {
                IndexRow = Control.Rows.Add();
                if (Wx)
                {
                    Wx = false;
                    Control.Rows[IndexRow].Cells[0].Style.ForeColor = Color.LightGreen;
                    Control.Rows[IndexRow].Cells[0].Value = "Facturas asociados";
                }
                else
                    Control.Rows[IndexRow].Cells[0].Value = "";

                // In FACTURAS, codes 1 and 6 are shown as Factura and 2, 3, 7 and 8 as Nota de
                // crédito.
                if (Convert.ToInt32(coDataReader["C_TIPO_AFIP"]) == 1 ||
                    Convert.ToInt32(coDataReader["C_TIPO_AFIP"]) == 6) // tipo factura
                    Control.Rows[IndexRow].Cells[1].Value = "Factura '" + coDataReader["TIPO"].ToString().Trim() + "' N°: " +
                        coDataReader["PUNTO_VENTA"].ToString().PadLeft(4).Replace(" ", "0") + " " + coDataReader["NRO_COMPROBANTE"].ToString().PadLeft(8).Replace(" ", "0");
                else
                    Control.Rows[IndexRow].Cells[1].Value = "Nota de crédito '" + coDataReader["TIPO"].ToString().Trim() + "' N°: " +
                        coDataReader["PUNTO_VENTA"].ToString().PadLeft(4).Replace(" ", "0") + " " + coDataReader["NRO_COMPROBANTE"].ToString().PadLeft(8).Replace(" ", "0");

                Control.Rows[IndexRow].Cells[2].Value = coDataReader["TIPO"].ToString().Trim() + coDataReader["ID_FACTURA"].ToString().Trim();
                Control.Rows[IndexRow].Cells["TIPO"].Value = "F";
            }
            oConnection.Close();
            Cadena = "select *  from DOCUMENTOS WHERE C_ASUNTO =  " + Asunto;
            ccmd = new SqlCommand(Cadena, oConnection);
            coDataReader = null;
            oConnection.Open();
            coDataReader = ccmd.ExecuteReader();
            // Wx is reset so the documents section gets its own red label on its first row.
            Wx = true;
            while (coDataReader.Read())
            {
                IndexRow = Control.Rows.Add();
                if (Wx)
                {
                    Wx = false;
                    Control.Rows[IndexRow].Cells[0].Style.ForeColor = Color.Red;
                    Control.Rows[IndexRow].Cells[0].Value = "Documentos asociados";
                }
                else
                    Control.Rows[IndexRow].Cells[0].Value = "";

                Control.Rows[IndexRow].Cells[1].Value = '(' + coDataReader["NOMBRE"].ToString().Trim() + ") " + coDataReader["DESCRIPCION"].ToString().Trim();
                Control.Rows[IndexRow].Cells[2].Value = coDataReader["NOMBRE"].ToString().Trim();
                Control.Rows[IndexRow].Cells["TIPO"].Value = "D";

                // A non-empty NOMBRE_PDF that exists on disk adds a PDF row showing the text after
                // the last backslash, so a path ending in \docs\a.pdf shows "a.pdf", with the full
                // path kept in cell 2.
                if (coDataReader["NOMBRE_PDF"].ToString() != "")
                {
                    if (System.IO.File.Exists(coDataReader["NOMBRE_PDF"].ToString().Trim()))
                    {
                        IndexRow = Control.Rows.Add();
                        String NombreFichero = "";
                        char delimitador = '\\';
                        String[] parte = coDataReader["NOMBRE_PDF"].ToString().Trim().Split(delimitador);
                        foreach (String Nombre in parte)
                        {
                            NombreFichero = Nombre;
                        }
                        Control.Rows[IndexRow].Cells[1].Value = '(' + NombreFichero + ") " + coDataReader["DESCRIPCION"].ToString().Trim();
                        Control.Rows[IndexRow].Cells[2].Value = coDataReader["NOMBRE_PDF"].ToString().Trim();
                        Control.Rows[IndexRow].Cells["TIPO"].Value = "PDF";
                    }
                }
            }
            oConnection.Close();

            Cadena = "SELECT ASUNTOS_COTI.*, T_PARTES.DESCRIPCION + '-' + APELLIDO + ' ' + NOMBRES AS APYNOM FROM ASUNTOS_COTI LEFT JOIN PARTES ON PARTES.C_COD_PARTE = ASUNTOS_COTI.C_PARTE AND PARTES.C_ASUNTO = ASUNTOS_COTI.C_ASUNTO LEFT JOIN T_PARTES ON T_PARTES.C_PARTE = PARTES.C_PARTE WHERE ASUNTOS_COTI.C_ASUNTO = " + Asunto ;
            ccmd = new SqlCommand(Cadena, oConnection);
            coDataReader = null;
            oConnection.Open();
            coDataReader = ccmd.ExecuteReader();
            if (coDataReader.HasRows)
            {
                IndexRow = Control.Rows.Add();
                Control.Rows[IndexRow].Cells[1].Style.BackColor = Color.LawnGreen;
                Control.Rows[IndexRow].Cells[1].Value = "COTI";
                Control.Rows[IndexRow].Cells["TIPO"].Value = "COTI";
                while (coDataReader.Read())
                {
                    IndexRow = Control.Rows.Add();
                    Control.Rows[IndexRow].Cells[0].Value = "N° " + coDataReader["COTI"].ToString();
                    Control.Rows[IndexRow].Cells[1].Value = coDataReader["APYNOM"].ToString() +
                        " (" + Convert.ToDateTime(coDataReader["FECHA_D"].ToString()).ToShortDateString() + "-" + Convert.ToDateTime(coDataReader["FECHA_H"].ToString()).ToShortDateString() + ")";
                    Control.Rows[IndexRow].Cells[2].Value = "";
                }
            }
            oConnection.Close();

            // Rows added without a section mark get an empty TIPO string, so every row's TIPO
            // value ends up a string and never null.
            foreach (DataGridViewRow Lista in Control.Rows) {
                if (Lista.Cells["TIPO"].Value == null) {
                    Lista.Cells["TIPO"].Value = "";
                }
            }

            return true;
        }

        /// <summary>
        /// Looks up CLAVE in DICCIONARIO and returns PALABRA, the NUMERO flag, ENTEROS and
        /// DECIMALES; with no match the key itself comes back with false and two empty strings. A
        /// null key is queried as "" but returned as null. When several rows match, the last one
        /// read wins.
        /// </summary>
        public static Tuple<string, bool, string, string> Palabras(string Clave)
        {
            string str = Clave;
            string Enteros = "";
            string Decimales = "";
            Boolean Numeros = false;

            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            String StrSql = "select * from DICCIONARIO WHERE CLAVE = @Clave";
            SqlCommand cmd = new SqlCommand(StrSql, oConnection);
            cmd.Parameters.AddWithValue("@Clave", Clave ?? "");
            oConnection.Open();
            cmd.ExecuteNonQuery();

            SqlDataReader oDataReader = cmd.ExecuteReader();
            if ((oDataReader.HasRows))
            {
                while ((oDataReader.Read()))
                {
                    str = oDataReader["PALABRA"].ToString();
                    Numeros = Convert.ToBoolean(oDataReader["NUMERO"].ToString());
                    Enteros = oDataReader["ENTEROS"].ToString();
                    Decimales = oDataReader["DECIMALES"].ToString();
                }
            }
            oConnection.Close();
            return new Tuple<String, Boolean, String, String>(str, Numeros, Enteros, Decimales);
        }

        /// <summary>
        /// Rewrites accented vowels and ñ/Ñ as RTF \'hh hex escapes for use inside RTF markup;
        /// every other character, including ü and plain text, is copied unchanged. The lowercase í
        /// additionally gets a U+00AD character after its escape.
        /// </summary>
        public static string Conversor_Acentos(String DocAcentos)
        {
            String RtfAcento = "";
            for (int i = 0; i < DocAcentos.Length; i++)
            {
                switch (DocAcentos.Substring(i, 1))
                {
                    case "Á":
                        RtfAcento = RtfAcento + @"\'c1";
                        break;
                    case "á":
                        RtfAcento = RtfAcento + @"\'e1";
                        break;
                    case "É":
                        RtfAcento = RtfAcento + @"\'c9";
                        break;
                    case "é":
                        RtfAcento = RtfAcento + @"\'e9";
                        break;
                    case "Í":
                        RtfAcento = RtfAcento + @"\'cd";
                        break;
                    case "í":
                        RtfAcento = RtfAcento + @"\'ed" + "\u00AD";
                        break;
                    case "ó":
                        RtfAcento = RtfAcento + @"\'f3";
                        break;
                    case "Ó":
                        RtfAcento = RtfAcento + @"\'d3";
                        break;
                    case "Ú":
                        RtfAcento = RtfAcento + @"\'da";
                        break;
                    case "ú":
                        RtfAcento = RtfAcento + @"\'fa";
                        break;
                    case "ñ":
                        RtfAcento = RtfAcento + @"\'f1";
                        break;
                    case "Ñ":
                        RtfAcento = RtfAcento + @"\'d1";
                        break;
                    default:
                        RtfAcento = RtfAcento + DocAcentos.Substring(i, 1);
                        break;
                }
            }
            return RtfAcento;
        }
        /// <summary>
        /// Returns the code of another user holding the asunto (C_USUARIO above 0 and not the
        /// current user), or 0 after claiming it: the UPDATE writes the current user and
        /// GetUTCDate() into F_INGRESO_ASUNTO. A C_ASUNTO with no row also returns 0, since the
        /// UPDATE then touches nothing.
        /// </summary>
        public static int Control_Asunto_Usuario(int C_ASUNTO)
        {
            int xUsuario = 0;
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            String Cadena;
            Cadena = "SELECT * From ASUNTOS WHERE C_USUARIO > 0 AND C_USUARIO <> " + Program.Variables.WC_Usuario + " AND C_ASUNTO = " + C_ASUNTO;
            SqlCommand cmd = new SqlCommand(Cadena, oConnection);
            SqlDataReader oDataReader = null;
            oConnection.Open();
            oDataReader = cmd.ExecuteReader();
            if (oDataReader.HasRows)
            {
                oDataReader.Read();
                xUsuario = Convert.ToInt32(oDataReader["C_USUARIO"].ToString());
            }
            else
            {
                SqlConnection aConnection = new SqlConnection(Program.Variables.WBaseMG);
                Cadena = "UPDATE ASUNTOS SET C_USUARIO = " + Program.Variables.WC_Usuario + ", F_INGRESO_ASUNTO =  GetUTCDate() WHERE C_ASUNTO = " + C_ASUNTO;
                cmd = new SqlCommand(Cadena, aConnection);
                aConnection.Open();
                cmd.ExecuteNonQuery();
                aConnection.Close();
            }
            oConnection.Close();
            return xUsuario;
        }

        /// <summary>
        /// Returns APYNOM for the user code, or "" when USUARIOS has no such row; GrillaAsunto uses
        /// it in the warning about another user.
        /// </summary>
        public static String Asunto_Usuario(int Usuario)
        {
            String Asunto_Usuario = "";
            SqlConnection oConnection = new SqlConnection(Program.Variables.WBaseMG);
            String Cadena = "SELECT * From USUARIOS WHERE C_USUARIO = " + Usuario;
            SqlCommand cmd = new SqlCommand(Cadena, oConnection);
            SqlDataReader oDataReader = null;
            oConnection.Open();
            oDataReader = cmd.ExecuteReader();
            if (oDataReader.HasRows)
            {
                oDataReader.Read();
                Asunto_Usuario = oDataReader["APYNOM"].ToString();
            }
            oConnection.Close();
            return Asunto_Usuario;
        }

        /// <summary>
        /// Pads a line with extra spaces until its printed width, measured with the TextBox's font
        /// on the page's Graphics, reaches Ancho. Blank text returns "". Text containing "►" loses
        /// its last two characters and is returned unpadded. Otherwise gaps are widened one at a
        /// time, left to right and round-robin: "a b c" becomes "a  b c", then "a  b  c", then "a
        /// b  c", re-measuring after each. Text with no space after its first character is returned
        /// trimmed.
        /// </summary>
        public static String JuestificarTexto( String Texto, int Ancho, PrintPageEventArgs e, TextBox Fuente)
	{
		if (Texto.Trim()== "")
			return Texto.Trim();
		
		if (Texto.IndexOf( "►", 0)  > -1) {
			Texto = Texto.Substring( 0, Texto.Length-2);	
			return Texto;
		}
//                                                                          nombre de la fuente a utilizar        
		int Ancho_Texto =  (int)e.Graphics.MeasureString(Texto, Fuente.Font).Width;		
		int i = 1;
		while( Ancho_Texto < Ancho) {
		        if (Texto.IndexOf(" ", i) == -1) {
				if (Texto.IndexOf(" ", 1) == -1)
					break;
				i = 0;
			} else {			
				i = Texto.IndexOf(" ", i);
				Texto = Texto.Substring( 0, i) + " " + Texto.Substring(i, Texto.Length-i);
				i = i + 1;			
				// Skips the run of spaces just widened so the next search starts at the following
				// word.
				while (Texto.Substring( i, 1) == " ")                                       
		                     i = i + 1;		           
			}			
			Ancho_Texto =  (int)e.Graphics.MeasureString(Texto, Fuente.Font).Width;
			i = i + 1;
		}
		return  Texto.Trim();
	}

        /// <summary>
        /// Validates a deed number, folio and date against other asuntos with BAJA = 0 in the same
        /// year, showing a message box for each problem; Asunto 0 means a new record, otherwise
        /// that asunto is left out of every query. Number and folio must be nonzero and unused, the
        /// date must lie between its numeric neighbours' dates, the number should follow the
        /// previous one, and the folio must fall strictly between the neighbours' folios. A date
        /// after the upper bound and a non-consecutive number can be accepted by the user; the
        /// other failures return false.
        /// </summary>
        public static Boolean Validar_Escritura(DateTime Fecha, int Numero, int Folio, int Asunto)
	{
		if (Numero == 0) {
			MessageBox.Show( "Se debe cargar un Número de Escritura");
               		return false;
               	}
               	if (Folio == 0)
               	{
                       	MessageBox.Show( "Se debe cargar un Número de Folio");
               		return false;
		}

		String WSqlTexto = "";
		SqlConnection oConnection; 
		SqlCommand cmd;
		SqlDataReader oDataReader;
		if (Asunto == 0) {
			// The first asunto found with the same NUMERO, and then one with the same FOLIO, in
			// Fecha's year is reported with its ENCAB and C_ASUNTO.
			WSqlTexto = "SELECT * FROM ASUNTOS WHERE BAJA = 0 AND NUMERO = " + Numero + " AND YEAR(FECHA) = " + Fecha.Year;
		} else {
			WSqlTexto = "SELECT * FROM ASUNTOS WHERE BAJA = 0 AND NUMERO = " + Numero + " AND YEAR(FECHA) = " + Fecha.Year + " AND C_ASUNTO <> " + Asunto;
		}

		oConnection = new SqlConnection( Program.Variables.WBaseMG );
		cmd  = new SqlCommand(WSqlTexto , oConnection);
		oDataReader = null;
		oConnection.Open();
		oDataReader = cmd.ExecuteReader();
		if (oDataReader.HasRows) {
			oDataReader.Read();
			MessageBox.Show( "El número de escritura pertenece a " + oDataReader["ENCAB"].ToString() + " del Asunto N° " + oDataReader["C_ASUNTO"].ToString(), "Error N° de Escritura");
			return false;
               	}
		oConnection.Close();		

		if (Asunto == 0) {
			WSqlTexto = "SELECT * FROM ASUNTOS WHERE BAJA = 0 AND FOLIO = " + Folio + " AND YEAR(FECHA) = " + Fecha.Year;
		} else {
			WSqlTexto = "SELECT * FROM ASUNTOS WHERE BAJA = 0 AND FOLIO = " + Folio + " AND YEAR(FECHA) = " + Fecha.Year + " AND C_ASUNTO <> " + Asunto;
		}

		oConnection = new SqlConnection( Program.Variables.WBaseMG );
		cmd  = new SqlCommand(WSqlTexto , oConnection);
		oDataReader = null;
		oConnection.Open();
		oDataReader = cmd.ExecuteReader();
		if (oDataReader.HasRows) {
			oDataReader.Read();
			MessageBox.Show( "El número de folio pertenece a " + oDataReader["ENCAB"].ToString() + " del Asunto N° " + oDataReader["C_ASUNTO"].ToString(), "Error N° de Folio");
			return false;
                }
		oConnection.Close();
		
		// WFhasta starts as today without time, passed through yyyy-MM-dd text.
		DateTime WFhasta = Convert.ToDateTime( DateTime.Now.ToString("yyyy-MM-dd"));
		DateTime WFdesde = Convert.ToDateTime("1900-01-01");

		// WFdesde becomes the date of the latest-dated asunto with a lower number that year
		// (1900-01-01 if none) and WFhasta the earliest date among higher numbers (today if none).
		// Example: number 10, with number 9 dated on a Monday and number 11 on a Wednesday,
		// accepts only Monday to Wednesday.
		if (Asunto == 0) {
			WSqlTexto = "SELECT C_ASUNTO, FECHA, NUMERO, FOLIO FROM ASUNTOS WHERE BAJA = 0 AND NUMERO <> 0 AND YEAR(FECHA) = " + Fecha.Year + " AND NUMERO < " + Numero + " ORDER BY FECHA DESC, NUMERO DESC, FOLIO DESC";                        
		} else {
			WSqlTexto = "SELECT C_ASUNTO, FECHA, NUMERO, FOLIO FROM ASUNTOS WHERE BAJA = 0 AND NUMERO <> 0 AND YEAR(FECHA) = " + Fecha.Year + " AND NUMERO < " + Numero + " AND C_ASUNTO <> " + Asunto + " ORDER BY FECHA DESC, NUMERO DESC, FOLIO DESC";

		}

		oConnection = new SqlConnection( Program.Variables.WBaseMG );
		cmd  = new SqlCommand(WSqlTexto , oConnection);
		oDataReader = null;
		oConnection.Open();
		oDataReader = cmd.ExecuteReader();
		if (oDataReader.HasRows) {
		oDataReader.Read();
			WFdesde = Convert.ToDateTime( oDataReader["FECHA"].ToString());
		}
		oConnection.Close();		

		if (Asunto == 0) {
			WSqlTexto = "SELECT C_ASUNTO, FECHA, NUMERO, FOLIO FROM ASUNTOS WHERE BAJA = 0 AND NUMERO <> 0 AND YEAR(FECHA) = " + Fecha.Year + " AND NUMERO > " + Numero + " ORDER BY FECHA, NUMERO, FOLIO";  
		} else {
			WSqlTexto = "SELECT C_ASUNTO, FECHA, NUMERO, FOLIO FROM ASUNTOS WHERE BAJA = 0 AND NUMERO <> 0 AND YEAR(FECHA) = " + Fecha.Year + " AND NUMERO > " + Numero + " AND C_ASUNTO <> " + Asunto + " ORDER BY FECHA, NUMERO, FOLIO";  
		}

		oConnection = new SqlConnection( Program.Variables.WBaseMG );
		cmd  = new SqlCommand(WSqlTexto , oConnection);
		oDataReader = null;
		oConnection.Open();
		oDataReader = cmd.ExecuteReader();
		if (oDataReader.HasRows) {
			oDataReader.Read();
			WFhasta = Convert.ToDateTime( oDataReader["FECHA"].ToString());
		}
		
		if (Fecha < WFdesde || Fecha > WFhasta) {
			MessageBox.Show( "Número de escritura debe estar comprendido entre las fechas " + Convert.ToString( WFdesde.ToString("dd/MM/yyyy")) + " - " + Convert.ToString( WFhasta.ToString("dd/MM/yyyy")), "Error Fecha Escritura");
			// A date after WFhasta can be confirmed by the user; a date before WFdesde always
			// fails.
			if (WFhasta < Fecha) {
				if (MessageBox.Show ("La fecha de escritura que está ingresando es mayor a la que corresponde." + System.Environment.NewLine + "¿Continúa?", "Control fecha de escritura FUTURA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            		            return false;
			} else 
				return false;
		}
		oConnection.Close();		
		
		int pTequ = 1;
		// For an existing asunto the expected number is the highest lower NUMERO dated inside the
		// window plus one; for a new one it is the lowest NUMERO in the window plus one. When a
		// new record's window has no numbered asunto, MIN gives NULL, EsNumero rejects the empty
		// text and the expected value stays 1. A mismatch only asks whether to continue.
		if (Asunto == 0)
			WSqlTexto = "SELECT MIN(NUMERO) AS NRO FROM ASUNTOS WHERE BAJA = 0 AND NUMERO <> 0 AND FECHA >='" + WFdesde.ToString("yyyyMMdd") + "' and FECHA <= '" + WFhasta.ToString("yyyyMMdd") + "'";
		else
   		    WSqlTexto = "SELECT NUMERO AS NRO FROM ASUNTOS WHERE BAJA = 0 AND NUMERO <" + Numero + " AND FECHA >='" +WFdesde.ToString("yyyyMMdd") + "' and FECHA <= '" + WFhasta.ToString("yyyyMMdd") + "' AND C_ASUNTO <> " + Asunto + " order by numero desc";
	    
		oConnection = new SqlConnection( Program.Variables.WBaseMG );
		cmd  = new SqlCommand(WSqlTexto , oConnection);
		oDataReader = null;
		oConnection.Open();
		oDataReader = cmd.ExecuteReader();
		if (oDataReader.HasRows) {
		 	oDataReader.Read();
		        if (Varias.EsNumero(oDataReader["NRO"].ToString()))
		  	    pTequ = Convert.ToInt32(oDataReader["NRO"].ToString()) + 1; 
			if (pTequ != Numero){
				if (MessageBox.Show ("Número de escritura no correlativa." + System.Environment.NewLine + "¿Continúa?", "Control número de escritura", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
               					return false;
			}
		}
		oConnection.Close();		

		// Wfol1 is the folio of the highest lower number that year (0 if none) and Wfol the folio
		// of the lowest higher number (999999 if none); Folio must lie strictly between. Example:
		// number 10 between number 9 at folio 40 and number 11 at folio 45 accepts folios 41 to
		// 44.
		int Wfol = 999999;
		int Wfol1 = 0;

                if (Asunto == 0) {
			WSqlTexto = "SELECT C_ASUNTO, FECHA, NUMERO, FOLIO FROM ASUNTOS WHERE BAJA = 0 AND YEAR(FECHA) = " + Fecha.Year + " AND NUMERO < " + Numero + " ORDER BY NUMERO DESC, FOLIO DESC"; 
		} else {
			WSqlTexto = "SELECT C_ASUNTO, FECHA, NUMERO, FOLIO FROM ASUNTOS WHERE BAJA = 0 AND YEAR(FECHA) = " + Fecha.Year + " AND NUMERO < " + Numero + "  AND C_ASUNTO <> " + Asunto + " ORDER BY NUMERO DESC, FOLIO DESC";
		}

		oConnection = new SqlConnection( Program.Variables.WBaseMG );
		cmd  = new SqlCommand(WSqlTexto , oConnection);
		oDataReader = null;
		oConnection.Open();
		oDataReader = cmd.ExecuteReader();
		if (oDataReader.HasRows) {
			oDataReader.Read();
			Wfol1= Convert.ToInt32(oDataReader["FOLIO"].ToString());
		}
		oConnection.Close();	

                if (Asunto == 0) {		
			WSqlTexto = "SELECT C_ASUNTO, FECHA, NUMERO, FOLIO FROM ASUNTOS WHERE BAJA = 0 AND YEAR(FECHA) = " + Fecha.Year + " AND NUMERO > " + Numero + " ORDER BY NUMERO, FOLIO"; 
		} else {
			WSqlTexto = "SELECT C_ASUNTO, FECHA, NUMERO, FOLIO FROM ASUNTOS WHERE BAJA = 0 AND YEAR(FECHA) = " + Fecha.Year + " AND NUMERO > " + Numero + "  AND C_ASUNTO <> " + Asunto + " ORDER BY NUMERO, FOLIO";
		}

		oConnection = new SqlConnection( Program.Variables.WBaseMG );
		cmd  = new SqlCommand(WSqlTexto , oConnection);
		oDataReader = null;
		oConnection.Open();
		oDataReader = cmd.ExecuteReader();
		if (oDataReader.HasRows) {
		 	oDataReader.Read();
			Wfol= Convert.ToInt32(oDataReader["FOLIO"].ToString());
		}
		oConnection.Close();
		
		if (Folio <= Wfol1 || Folio >= Wfol) {
			// Wfol still 999999 means no higher number exists, so the usual failure there is Folio
			// not above Wfol1, reported as the last used folio being larger.
			if (Wfol == 999999)
	               		MessageBox.Show("El último folio utilizado es mayor al ingresado", "Error N° de Folio" );
			else
				MessageBox.Show("Número de folio debe estar entre " + Wfol1 + " - " + Wfol, "Error N° de Folio" );
			return false;
		}
		return  true;
	}

        /// <summary>
        /// Plays the alert sound chosen for the current user in T_MENU: Tipo 0, 1 or 2 selects
        /// ALARMA_SISTEMA_GESTION, ALARMA_MENSAJE_P or ALARMA_MENSAJE_O. Without a row for the
        /// user, the row with C_USUARIO 0 supplies the file name. The file is looked for in a
        /// RINGTONES folder beside the executable; SoundPlayer.Play starts it without waiting, and
        /// any exception while loading or playing is swallowed.
        /// </summary>
        public static void Sonidos(int Tipo)
	{
		String SSonido = "";
		SqlConnection oConnection = new SqlConnection( Program.Variables.WBaseMG );
		SqlCommand cmd = new SqlCommand( "select * from T_MENU WHERE C_USUARIO = " + Program.Variables.WC_Usuario, oConnection );
		SqlDataReader oDataReader = null;
		oConnection.Open();
		
		oDataReader = cmd.ExecuteReader();
		if (oDataReader.HasRows) {
			oDataReader.Read();
			switch( Tipo) {
			   case 0:
			   //'Sistema de gestion
			        SSonido = oDataReader["ALARMA_SISTEMA_GESTION"].ToString();
			        break;
			   case 1:
			   //'Mensaje personal
			        SSonido = oDataReader["ALARMA_MENSAJE_P"].ToString();
			        break;
			   case 2:
			   //'Mensaje otro
			        SSonido = oDataReader["ALARMA_MENSAJE_O"].ToString();
			        break;
			}			
		} else {
			// Closing the connection also releases the first reader before the fallback query
			// reuses the same connection.
			oConnection.Close();		
			cmd = new SqlCommand( "select * from T_MENU WHERE C_USUARIO = 0", oConnection );
			oDataReader = null;
			oConnection.Open();
			
			oDataReader = cmd.ExecuteReader();
			if (oDataReader.HasRows) {
				oDataReader.Read();
				switch( Tipo) {
				   case 0:
				   //'Sistema de gestion
				        SSonido = oDataReader["ALARMA_SISTEMA_GESTION"].ToString();
				        break;
				   case 1:
				   //'Mensaje personal
				        SSonido = oDataReader["ALARMA_MENSAJE_P"].ToString();	
				        break;
				   case 2:
				   //'Mensaje otro
				        SSonido = oDataReader["ALARMA_MENSAJE_O"].ToString();	
				        break;
				}
			}
		}
		oConnection.Close();		

		try {
            SoundPlayer sonsonido = new SoundPlayer( Path.GetDirectoryName( Application.ExecutablePath) + @"\RINGTONES\" + SSonido );
			sonsonido.Play();
	    } catch { }
	    finally
	    {
	    }
	}

    /// <summary>
    /// Binds a ComboBox to the rows of the given SQL, which must return DESCRIPCION and C_ID
    /// columns, and feeds the descriptions to its custom auto-complete list. DataSource is set
    /// inside the loop, so with no rows the combo stays unbound and empty after being cleared.
    /// Setting DataSource to null first lets Items.Clear run on a combo that was bound before.
    /// </summary>
    public static void Cargo_Combo( ComboBox ComboB, String SQL, String DescTabla)
	{
		ComboB.DataSource = null;
		ComboB.Items.Clear();
		ComboB.AutoCompleteSource =  AutoCompleteSource.CustomSource ;
		AutoCompleteStringCollection CtrComboB = new AutoCompleteStringCollection();
	    SqlConnection oConnection = new SqlConnection( Program.Variables.WBaseMG );
        SqlDataAdapter ComandoComboB = new SqlDataAdapter( SQL , oConnection );
		DataTable ElementosComboB  = new DataTable();
		ComandoComboB.Fill( ElementosComboB );
        for (int i = 0; i < ElementosComboB.Rows.Count; i++)
		{
			System.Data.DataRow  FilaComboB = ElementosComboB.Rows[i];
			CtrComboB.Add( FilaComboB["DESCRIPCION"].ToString());
			ComboB.DataSource = ElementosComboB;
			ComboB.DisplayMember = "DESCRIPCION";
			ComboB.ValueMember  = "C_ID";
		}
		ComboB.AutoCompleteCustomSource = CtrComboB;
    oConnection.Close();
	}

    /// <summary>
    /// Replaces acute-accented vowels with plain ones in both cases; ñ, ü and other marks are kept.
    /// A null argument throws.
    /// </summary>
    public static String SacoAcentos( String Campo)
	{
		Campo = Campo.Replace( "Á", "A").Replace( "á", "a").Replace("É", "E").Replace( "é", "e").Replace("Í", "I").Replace( "í", "i").Replace("Ó", "O").Replace( "ó", "o").Replace("Ú", "U").Replace( "ú", "u");
		return Campo;
	}

    /// <summary>
    /// Converts a whole number in text to Roman numerals by greedy subtraction over the value
    /// table, largest first: 1994 takes M, CM, XC and IV to give "MCMXCIV". Blank text and numbers
    /// of 4000 or more come back unchanged; zero or negative numbers give "", as does null, which
    /// Convert.ToInt32 reads as 0. Text that is not an integer throws FormatException.
    /// </summary>
    public static String Arabigo_a_Romano( String Campo)
	{
        if (Campo != null && Campo.Trim().Length == 0)
			return Campo;
		int n = Convert.ToInt32(Campo);
		if (n >= 4000)
			return Campo;
		//							    M    CM   D    CD   C    XC   L    XL   X    IX   V    IV   I
		String[] dig1 = new string[] {"M","CM", "D","CD", "C","XC", "L","XL", "X","IX", "V","IV", "I"};
		int[] dig2 = new int[]{			1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1};

		String WR = String.Empty;
		for (int I = 0; I < dig1.Length; I++)
		{
			while (n >= dig2[I])
			{
				n = n - dig2[I];
				WR = WR + dig1[I];
			}
		}
		return WR;
	}

    /// <summary>
    /// Sums the values of uppercase Roman letters, subtracting a letter whose right neighbour is
    /// larger: "MCMXCIV" is 1000 − 100 + 1000 − 10 + 100 − 1 + 5 = 1994. Any other character,
    /// lowercase included, returns 0, as does an empty string. Forms are not checked for being
    /// canonical, so "IIII" gives 4 and "IC" gives 99.
    /// </summary>
    public static Int32 Romano_a_Arabigo(string roman)
	{
    
        Dictionary<char, short> map = new Dictionary<char, short>();
        map.Add('M',(short)1000);
        map.Add('D',(short)500);
        map.Add('C',(short)100);
        map.Add('L',(short)50);
        map.Add('X',(short)10);
        map.Add('V',(short)5);
        map.Add('I',(short)1);    

        int total = 0;
        for(int i = 0; i < roman.Count(); i++)      
        {
            if (!map.ContainsKey(roman[i]))
                return 0;  //it is not a number or a roman character

            if (i == roman.Count() - 1)
            {
                total = total+ map[roman[i]];
            }
            else
            {
                if (map[roman[i + 1]] > map[roman[i]])
                    total = total - map[roman[i]];
                else
                {
                    total = total + map[roman[i]];
                }
            }
        }
        return total;
    
	}
    }
}
