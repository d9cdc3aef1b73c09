/*
 * Copies a property record, with its tax, parcel and unit rows, under a new property code, and
 * rewrites typed property text so that its numbers are spelled out. CopioInmueble uses the
 * jurisdiction to choose the INMPBA or INMCABA table family. It computes the next free code,
 * clones the main row through a stored procedure, and then copies each detail table under that
 * code. Conversor_Esctritos applies the DICCIONARIO table to the text of one TextBox, splits the
 * text into words and passes digit runs to Convierte_Numeros, which builds the wording with
 * Numalet.ToCardinal and adds metre units. All database work opens short-lived SqlConnection
 * objects on Program.Variables.WBaseMG, and in CopioInmueble each insert made while a reader is
 * open uses a connection of its own.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using VelsaRa.Principal.Documentos; 

namespace VelsaRa.Clases
{
    /// <summary>
    /// Holds only static methods and no fields, so the methods share nothing except the connection
    /// string they read.
    /// </summary>
    class Inmuebles
    {
        /// <summary>
        /// Clones property C_INMUEBLE under a fresh code and attaches the clone to C_ASUNTO.
        /// JURISDICCION 1 works on the INMPBA tables and 2 on the INMCABA tables. The new code is
        /// not returned.
        /// </summary>
        public static void CopioInmueble(int C_INMUEBLE, int C_ASUNTO, int JURISDICCION)
        {
            string Sql = "";
            string Sql1 = "";
            int Codigo_Nuevo = 0;

            string Tabla = "";

            // Tabla is the main table name, and the detail tables are named by appending
            // _IMPUESTOS, _PARTIDAS and _UF_UC to it. Only the values 1 and 2 are mapped.
            switch (JURISDICCION)
            {
                case 1:
                    Tabla = "INMPBA";
                    break;

                case 2:
                    Tabla = "INMCABA";
                    break;

            } // switch (JURISDICCION)

            // primero busco el nuevo codigo
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // The new code is the highest code in the whole table plus one, so a maximum of 57
            // gives 58. It is taken before the copy exists, and the copied row keeps the old code
            // until the UPDATE below changes it.
            Sql1 = "SELECT MAX(C_INMUEBLE) AS M FROM " + Tabla;
            SqlCommand Comando = new SqlCommand(Sql1, Conexion);
            SqlDataReader Lector = null;

            Conexion.Open();
            Comando.ExecuteNonQuery();
            Lector = Comando.ExecuteReader();
            // When the reader reports no rows, numbering starts at 1.
            if (!Lector.HasRows)
            {
                Codigo_Nuevo = 1;
            }
            else
            {
                Lector.Read();
                Codigo_Nuevo = Convert.ToInt32(Lector["M"].ToString()) + 1;
            }
            // Closing the connection also ends the reader, which lets the same Conexion be opened
            // again for the next step.
            Conexion.Close();

            // The code lookup above lies outside this try. From here on, the finally block closes
            // Conexion whichever step throws.
            try
            {
                //INMUEBLE
                SqlCommand CommPS = new SqlCommand();
                switch (JURISDICCION)
                {
                    case 1:
                        // The procedure name follows the same jurisdiction mapping as Tabla, so
                        // the clone lands in the table that the later statements update.
                        CommPS = new SqlCommand("CopiarInmuebleBA", Conexion);
                        break;

                    case 2:
                        CommPS = new SqlCommand("CopiarInmuebleCABA", Conexion);
                        break;

                } // switch (JURISDICCION)

                // el procedimiento devuelve el id del registro copiado en un parámetro de salida
                CommPS.Parameters.Add("@ID_INMUEBLE", System.Data.SqlDbType.Int).Direction = System.Data.ParameterDirection.Output;
                // paso el código del inmueble a copiar como parámetro
                CommPS.Parameters.Add("@C_INMUEBLE", System.Data.SqlDbType.Int).Value = C_INMUEBLE;

                Conexion.Open();
                CommPS.CommandType = System.Data.CommandType.StoredProcedure;
                CommPS.ExecuteNonQuery();
                // The output parameter is read only after execution. Its value is the only way to
                // find the copy, because the copy still carries the original C_INMUEBLE.
                int LastRecord = Convert.ToInt32(CommPS.Parameters["@ID_INMUEBLE"].Value);
                Conexion.Close();

                // despues actualizo el inmueble ya copiado con el nuevo código y el asunto
                Sql = "UPDATE " + Tabla + " SET C_INMUEBLE = " + Codigo_Nuevo + ", C_ASUNTO = " + C_ASUNTO +
                       " WHERE ID_INMUEBLE = " + LastRecord;
                // Filtering on ID_INMUEBLE instead of C_INMUEBLE changes only the new row and
                // leaves the source row as it was.
                Conexion.Open();
                CommPS = new SqlCommand(Sql, Conexion);
                CommPS.ExecuteNonQuery();
                Conexion.Close();

                // SEGUNDO LOS IMPUESTOS DE LOS PARTIDAS
                Sql = "SELECT * FROM " + Tabla + "_IMPUESTOS WHERE C_INMUEBLE = " + C_INMUEBLE;
                // The source property's tax rows are read on Conexion, which stays busy with this
                // reader until the loop ends.
                CommPS = new SqlCommand(Sql, Conexion);
                Conexion.Open();
                SqlDataReader ReaderImpuestos = CommPS.ExecuteReader();
                // leo el registro del detalle
                while (ReaderImpuestos.Read())
                {
                    // creo la conexión para la grabación de la copia del detalle
                    SqlConnection ConexionIMP = new SqlConnection(Program.Variables.WBaseMG);
                    // Each tax row is inserted through its own connection, because Conexion still
                    // holds the open reader. Only C_IMPUESTO is copied, and C_INMUEBLE is set to
                    // the new code.
                    Sql1 = "INSERT INTO " + Tabla + "_IMPUESTOS (C_INMUEBLE, C_IMPUESTO) VALUES (" + Codigo_Nuevo + ", @C_IMPUESTO)";
                    ConexionIMP.Open();
                    CommPS = new SqlCommand(Sql1, ConexionIMP);
                    CommPS.Parameters.AddWithValue("@C_IMPUESTO", ReaderImpuestos["C_IMPUESTO"].ToString());
                    CommPS.ExecuteNonQuery();
                    ConexionIMP.Close();
                }
                // Closing Conexion here also ends the tax reader before the connection is reused.
                Conexion.Close();


                // partidas del inmueble (sin unidad)
                Sql1 = "INSERT INTO " + Tabla + "_PARTIDAS (C_INMUEBLE, " + (JURISDICCION == 2 ? "C_INMCABA_UF_UC" : "C_INMPBA_UF_UC") + ", C_PARTIDA, DESCRIPCION) SELECT " + Codigo_Nuevo + ", 0, C_PARTIDA, DESCRIPCION FROM " +
                       Tabla + "_PARTIDAS WHERE C_INMUEBLE = " + C_INMUEBLE + " AND " + (JURISDICCION == 2 ? "C_INMCABA_UF_UC" : "C_INMPBA_UF_UC") + " = 0";
                // Parcels that belong to the property itself carry 0 in the unit column. One
                // INSERT ... SELECT copies them on the server with the new code and unit 0.
                // Parcels of units are copied later inside the unit loop, because they need the
                // renumbered unit key.
                CommPS = new SqlCommand(Sql1, Conexion);
                Conexion.Open();
                CommPS.ExecuteNonQuery();
                Conexion.Close();

                // TERCERO UF_UC Y PARTIDAS
                int Maximo = 0;
                // Keeps the source unit key, so the parcels of that unit can still be found after
                // the unit has been copied under a new key.
                int UFUC_ANTERIOR = 0;

                // leo el maximo de UF_UC
                Sql1 = "SELECT MAX(" + (JURISDICCION == 2 ? "C_INMCABA_UF_UC" : "C_INMPBA_UF_UC") + ") AS MAXIMO FROM  " + Tabla + "_UF_UC WHERE C_INMUEBLE = " + C_INMUEBLE;
                // The maximum is taken only over the units of the source property, not over the
                // whole _UF_UC table.
                CommPS = new SqlCommand(Sql1, Conexion);
                Conexion.Open();
                ReaderImpuestos = CommPS.ExecuteReader();
                if (ReaderImpuestos.HasRows)
                {
                    ReaderImpuestos.Read();
                    // MAX over no rows returns one row holding NULL. The DBNull test then leaves
                    // Maximo at 0, so the copied units start at 1.
                    if (ReaderImpuestos["MAXIMO"] != DBNull.Value)
                        Maximo = Convert.ToInt32(ReaderImpuestos["MAXIMO"].ToString());
                }
                Conexion.Close();

                // leo las UF_UC del inmueble
                Sql1 = "SELECT * FROM  " + Tabla + "_UF_UC WHERE C_INMUEBLE = " + C_INMUEBLE;
                // Each source unit is copied and then its parcels are copied, one unit at a time,
                // while Conexion holds this reader.
                CommPS = new SqlCommand(Sql1, Conexion);
                Conexion.Open();
                ReaderImpuestos = CommPS.ExecuteReader();
                // leo el registro del detalle
                while (ReaderImpuestos.Read())
                {
                    // creo la conexión para la grabación de la copia del detalle
                    // copio uf_uc
                    SqlConnection ConexionIU = new SqlConnection(Program.Variables.WBaseMG);
                    // New unit keys continue after the source's highest key. With source keys 3
                    // and 5, Maximo starts at 5 and the copies get 6 and 7, in the order the
                    // reader returns the rows.
                    Maximo = Maximo + 1;
                    // guardo la clave anterior porque la voy a usar para copiar las partidas
                    switch (JURISDICCION)
                    {
                        case 1:
                            // The key column name depends on the jurisdiction, so the same switch
                            // appears again for the insert and for the parcel queries.
                            UFUC_ANTERIOR = Convert.ToInt32(ReaderImpuestos["C_INMPBA_UF_UC"].ToString());
                            break;
                        
                        case 2:
                            UFUC_ANTERIOR = Convert.ToInt32(ReaderImpuestos["C_INMCABA_UF_UC"].ToString());
                            break;
                    
                    } // switch (JURISDICCION)
                    // Builds the unit insert in pieces, because the key column name differs
                    // between the two table families.
                    Sql1 = "INSERT INTO  " + Tabla + "_UF_UC (C_INMUEBLE, " ;
                    
                    switch (JURISDICCION)
                    {
                        case 1:
                            Sql1 = Sql1 + "C_INMPBA_UF_UC, ";
                            break;
                        
                        case 2:
                            Sql1 = Sql1 + "C_INMCABA_UF_UC, ";
                            break;
                    
                    } // switch (JURISDICCION)
                    
                    // The new property code and the new unit key go into the statement as
                    // literals. Every other column is passed as a parameter taken from the source
                    // row.
                    Sql1 = Sql1 + "C_UF_UC, C_TIPO_UC, NUMERO, SUPERFICIE, PORCENTAJE, VALUACION,POLIGONO, PLANO) VALUES (" + Codigo_Nuevo + ", "
                        + Maximo + ", @C_UF_UC, @C_TIPO_UC, @NUMERO, @SUPERFICIE, @PORCENTAJE, @VALUACION, @POLIGONO, @PLANO)";

                    ConexionIU.Open();
                    CommPS = new SqlCommand(Sql1, ConexionIU);
                    CommPS.Parameters.AddWithValue("@C_UF_UC", ReaderImpuestos["C_UF_UC"].ToString());
                    CommPS.Parameters.AddWithValue("@C_TIPO_UC", ReaderImpuestos["C_TIPO_UC"].ToString());
                    CommPS.Parameters.AddWithValue("@NUMERO", ReaderImpuestos["NUMERO"].ToString());
                    // The three numeric columns are turned into text using the current culture.
                    // Replacing a comma with a dot means a value shown as 12,5 is sent as 12.5.
                    CommPS.Parameters.AddWithValue("@SUPERFICIE", ReaderImpuestos["SUPERFICIE"].ToString().Replace(',', '.'));
                    CommPS.Parameters.AddWithValue("@PORCENTAJE", ReaderImpuestos["PORCENTAJE"].ToString().Replace(',', '.'));
                    CommPS.Parameters.AddWithValue("@VALUACION", ReaderImpuestos["VALUACION"].ToString().Replace(',', '.'));
                    CommPS.Parameters.AddWithValue("@POLIGONO", ReaderImpuestos["POLIGONO"].ToString());
                    CommPS.Parameters.AddWithValue("@PLANO", ReaderImpuestos["PLANO"].ToString());
                    CommPS.ExecuteNonQuery();
                    // ConexionIU is closed after the insert and opened again below to read this
                    // unit's parcels.
                    ConexionIU.Close();

                    // copio las partidas
                    switch (JURISDICCION)
                    {
                        case 1:
                            // Parcels are selected with the old unit key kept in UFUC_ANTERIOR,
                            // since the source rows do not contain the new key.
                            Sql1 = "SELECT * FROM  " + Tabla + "_PARTIDAS WHERE C_INMUEBLE = " + C_INMUEBLE + " AND C_INMPBA_UF_UC = " + UFUC_ANTERIOR;
                            break;

                        case 2:
                            Sql1 = "SELECT * FROM  " + Tabla + "_PARTIDAS WHERE C_INMUEBLE = " + C_INMUEBLE + " AND C_INMCABA_UF_UC = " + UFUC_ANTERIOR;
                            break;

                    } // switch (JURISDICCION)
                    CommPS = new SqlCommand(Sql1, ConexionIU);
                    ConexionIU.Open();
                    SqlDataReader ReaderPartidas = CommPS.ExecuteReader();
                    while (ReaderPartidas.Read())
                    {
                        // grabo la partida
                        SqlConnection ConexionP = new SqlConnection(Program.Variables.WBaseMG);
                        // Each parcel is written through a third connection, because ConexionIU
                        // holds the parcel reader open. The parcel is stored under the new
                        // property code and under the same Maximo value just given to its unit.
                        switch (JURISDICCION)
                        {
                            case 1:
                                Sql1 = "INSERT INTO  " + Tabla + "_PARTIDAS (C_INMUEBLE, C_INMPBA_UF_UC, C_PARTIDA, DESCRIPCION) VALUES (" + Codigo_Nuevo + ", "
                                    + Maximo + ", @C_PARTIDA, @DESCRIPCION)";
                                break;

                            case 2:
                                Sql1 = "INSERT INTO  " + Tabla + "_PARTIDAS (C_INMUEBLE, C_INMCABA_UF_UC, C_PARTIDA, DESCRIPCION) VALUES (" + Codigo_Nuevo + ", "
                                    + Maximo + ", @C_PARTIDA, @DESCRIPCION)";
                                break;

                        } // switch (JURISDICCION)
                        ConexionP.Open();
                        SqlCommand Comando2 = new SqlCommand(Sql1, ConexionP);
                        Comando2.Parameters.AddWithValue("@C_PARTIDA", ReaderPartidas["C_PARTIDA"].ToString());
                        Comando2.Parameters.AddWithValue("@DESCRIPCION", ReaderPartidas["DESCRIPCION"].ToString());
                        Comando2.ExecuteNonQuery();
                        ConexionP.Close();
                    } // cierro while (ReaderPartidas.Read())
                    // The parcel reader is closed before its connection, and the next unit reopens
                    // ConexionIU for its own insert.
                    ReaderPartidas.Close();
                    ConexionIU.Close();
                } // cierro while (ReaderImpuestos.Read())
                // Ends the unit reader. The finally block closes Conexion again, and
                // SqlConnection.Close on a connection that is already closed does not throw.
                Conexion.Close();
            }
            finally
            {
                //cierro la conexión
                Conexion.Close();
            }   //  cierro finale
        }

        /// <summary>
        /// Reads free text from Text2 and writes into Text1 the same text with dictionary keys
        /// replaced and digit runs turned into words, working word by word.
        /// </summary>
        public static void Conversor_Esctritos(TextBox Text1, TextBox Text2)
        {
            string LetraProvider = "";
            string Parte = "";
            string Campo = "";
            string Enteros = "";
            string Decimales = "";

            bool Es_Numero = false;
            char Caracter = ' ';

            string Valor_Desmenuzado = "";
            string Coma = "";
            Valor_Desmenuzado = Text2.Text;

            // Apostrophes become spaces before any other step, so a word written with one is split
            // in two at that point.
            Valor_Desmenuzado = Valor_Desmenuzado.Replace("'", " ");

            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            // Rows with numero = 0 act as plain search-and-replace over the whole text before it
            // is split. They are applied in the order the reader returns them, so later rows work
            // on the output of earlier ones.
            string Sql = "select * from DICCIONARIO where numero=0";
            SqlCommand CommPs = new SqlCommand(Sql, Conexion);
            // realizo la conexion 
            Conexion.Open();
            // ejecuto 
            CommPs.ExecuteNonQuery();
            // leo en el Sql
            SqlDataReader ReaderPs = CommPs.ExecuteReader();

            // en esta tabla vienen las palabras clave que son la equivalencia en el aprovider y además los signos que necesito
            // cambiar para que me lea bien un número en español
            if (ReaderPs.HasRows)
            {
                while (ReaderPs.Read())
                {
                    Valor_Desmenuzado = Valor_Desmenuzado.Replace(ReaderPs["CLAVE"].ToString(), ReaderPs["PALABRA"].ToString());
                }
            }
            Conexion.Close();

            // separo acá los problemas y lo hago en un array para convertir y desmenuzar
            string[] PalabrasDesMenuzadas = Valor_Desmenuzado.Split(Caracter);
            // Caracter holds a single space, so the words are the pieces between spaces in the
            // already rewritten text.
            foreach (string Palabra in PalabrasDesMenuzadas)
            {
                Parte = Palabra;
                // The number parts and the flag are cleared for every word. Coma and Campo are
                // cleared only on the non-dictionary path.
                Enteros = "";
                Decimales = "";
                Es_Numero = false;

                SqlConnection Conexion1 = new SqlConnection(Program.Variables.WBaseMG);
                // tengo que averiguar si la palabra es igual a la clave del diccionario
                string Sql1 = "select * from DICCIONARIO WHERE CLAVE = @CLAVE Collate SQL_Latin1_General_CP1_CS_AS";
                // The case- and accent-sensitive collation means a word is replaced only when it
                // matches a key exactly, including capitals and accents.
                SqlCommand CommPs1 = new SqlCommand(Sql1, Conexion1);
                CommPs1.Parameters.AddWithValue("@CLAVE", Palabra);
                // realizo la conexion 
                Conexion1.Open();
                // ejecuto 
                CommPs1.ExecuteNonQuery();
                // leo en el Sql
                SqlDataReader Reader = CommPs1.ExecuteReader();

                // si es igual => es una clave tengo que leer el equivalente///////////////////
                if (Reader.HasRows)
                {
                    // Only the first matching dictionary row is used.
                    Reader.Read();
                    // en el campo Reader["PALABRA"].ToString() tengo la palabra válida para el provider
                    Parte = Reader["PALABRA"].ToString();

                    // NUMERO is read as text and parsed as a boolean. When it is true, the row's
                    // ENTEROS and DECIMALES feed the spelling step that runs after both branches.
                    Es_Numero = Convert.ToBoolean(Reader["NUMERO"].ToString());
                    if (Es_Numero)
                    {
                        // Si el campo es numero es porque tengo en la clave el valor de numero que pretendo calcular
                        Enteros = Reader["ENTEROS"].ToString();
                        Decimales = Reader["DECIMALES"].ToString();
                    }
                    Conexion1.Close();

                    // uno todas las palabras
                    if (LetraProvider == "")
                        LetraProvider = Parte;
                    else
                        LetraProvider = LetraProvider + " " + Parte;
                }
                else
                {// no es igual pasa por acá directamente  
                    // This space separates the word from the previous text. The numeric paths trim
                    // it again, because Convierte_Numeros begins its output with a space of its
                    // own.
                    LetraProvider = LetraProvider + " ";
                    Enteros = "";
                    Decimales = "";
                    Coma = "";
                    Campo = Palabra;

                    // acá puede venir las dos opciones de escritura
                    // escritura 1
                    if (Campo.Contains("-"))
                    {
                        for (int i = 0; i < Campo.Length; i++)
                        {
                            // A word containing a hyphen spells each digit on its own, in upper
                            // case, and copies every other character as it is. For 12-B, if
                            // Varias.EsNumero accepts each digit, the result is the words for 1
                            // and 2 followed by -B.
                            switch (Campo.Substring(i, 1))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                case "4":
                                case "5":
                                case "6":
                                case "7":
                                case "8":
                                case "9":


                                    Parte = Campo.Substring(i, 1);
                                    if (Varias.EsNumero(Parte))
                                    {
                                        // tengo que pasarlo a numero
                                        Enteros = Parte;
                                        Decimales = "";
                                        LetraProvider = LetraProvider.Trim() + Convierte_Numeros(Enteros, ",", Decimales, Campo).ToUpper();

                                        Parte = "";
                                        Enteros = "";
                                    }
                                    break;

                                default:
                                    if (i < Campo.Length)
                                    {
                                        LetraProvider = LetraProvider + Campo.Substring(i, 1);
                                    }
                                    else
                                    {
                                        i = Campo.Length;
                                    }
                                    break;

                            } //  cierro switch (Campo.Substring(i, 1))
                        } //  cierro for (int i = 0; i < Campo.Length; i++)
                    }   //  cierro if (Campo.Contains("-"))
                    else
                    // escritura 2
                    {
                        // parte o es numero entero o es coma o es numero decimal saco la coma
                        for (int i = 0; i < Campo.Length; i++)
                        {
                            // Without a hyphen, digits before a separator build Enteros and digits
                            // after it build Decimales, and any other character closes the number.
                            switch (Campo.Substring(i, 1))
                            {
                                case "0":
                                case "1":
                                case "2":
                                case "3":
                                case "4":
                                case "5":
                                case "6":
                                case "7":
                                case "8":
                                case "9":
                                    if (Coma == "")
                                    {
                                        Enteros = Enteros + Campo.Substring(i, 1);
                                    }
                                    else
                                    {
                                        Decimales = Decimales + Campo.Substring(i, 1);
                                    }
                                    break;

                                case ",":
                                case ".":
                                    // A second separator followed by a digit shows that the
                                    // earlier one was a thousands mark. For 10.000.000,00, the
                                    // digits fold into Enteros 10000000, and Decimales ends as 00
                                    // after the final comma.
                                    if (Coma != "" && i + 1 < Campo.Length && char.IsDigit(Campo[i + 1]))
                                    {
                                        Enteros = Enteros + Decimales;
                                        Decimales = "";
                                    }
                                    // The last separator seen is kept, and it decides where the
                                    // integer part ends.
                                    Coma = Campo.Substring(i, 1);
                                    break;

                                // Writes out the number collected so far, then the hyphen itself.
                                case "-":
                                    // grabo el número
                                    Parte = Enteros + "," + Decimales;
                                    // acá verifico si el campo es o no un numero
                                    if (Varias.EsNumero(Parte))
                                    {
                                        // tengo que pasarlo a numero
                                        LetraProvider = LetraProvider.Trim() + Convierte_Numeros(Enteros, ",", Decimales, Campo);

                                        // me fijo si hay metros cuadrados al lado
                                        if (Campo.Contains("m2"))
                                        {
                                            // The unit letters are removed from Campo once the
                                            // unit has been written as a word, so they are not
                                            // copied again as plain characters.
                                            Campo = Campo.Replace("m2", "");
                                        }
                                        if (Campo.Contains("m"))
                                        {
                                            Campo = Campo.Replace("m", "");
                                        }

                                        Enteros = "";
                                        Coma = "";
                                        Decimales = "";
                                        Parte = "";
                                    }
                                    if (i < Campo.Length)
                                    {
                                        LetraProvider = LetraProvider + Campo.Substring(i, 1);
                                    }
                                    else
                                    {
                                        i = Campo.Length;
                                    }
                                    break;

                                default:
                                    if (i < Campo.Length)
                                    {
                                        // A letter ends the number. For 25m2, the m at position 2
                                        // causes the wording for 25 plus metros cuadrados to be
                                        // written. Campo then shrinks to 25, so the check below
                                        // fails and the loop stops without copying m2.
                                        Parte = Enteros + Coma + Decimales;
                                        if (Varias.EsNumero(Parte))
                                        {
                                            // tengo que pasarlo a numero
                                            LetraProvider = LetraProvider.Trim() + Convierte_Numeros(Enteros, ",", Decimales, Campo);

                                            if (Campo.Contains("m2"))
                                            {
                                                Campo = Campo.Replace("m2", "");
                                            }
                                            if (Campo.Contains("m"))
                                            {
                                                Campo = Campo.Replace("m", "");
                                            }

                                            Enteros = "";
                                            Coma = "";
                                            Decimales = "";
                                            Enteros = "";
                                            Parte = "";
                                        }

                                        // tengo que evitar el caso de que coloquen 10.000.000,00 (si hay mMas 
                                        // de una coma debo ignorar)
                                        if (i < Campo.Length)
                                        {
                                            // When nothing was spelled out, a separator that is
                                            // still pending is written before the current
                                            // character and then cleared.
                                            LetraProvider = LetraProvider + Coma.Trim() + Campo.Substring(i, 1);
                                            Coma = "";
                                        }
                                        else
                                        {
                                            i = Campo.Length;
                                        }
                                    }
                                    else
                                    {
                                        i = Campo.Length;
                                    }
                                    break;

                            } // switch (Campo.Substring(i, 1))
                        }   //  cierro for (int i = 0; i < Campo.Length; i++)
                    }
                } // cierro else de if (Reader.HasRows)

                // genero acá el desmenuzamienot del numero integer
                Parte = Enteros + "," + Decimales;
                // Spells out the digits still pending after the scan, or the ENTEROS and DECIMALES
                // of a numeric dictionary entry. For 10.000.000,00, Parte is 10000000,00, and if
                // Varias.EsNumero accepts it, the wording for 10000000, con, and the wording for 0
                // are added. Parte has one character only when both parts are empty, which lets a
                // lone comma word be passed through.
                if (Varias.EsNumero(Parte))
                {
                    // tengo que pasarlo a numero
                    LetraProvider = LetraProvider.Trim() + Convierte_Numeros(Enteros, ",", Decimales, Campo);

                    // me fijo si hay metros cuadrados al lado
                    if (Campo.Contains("m2"))
                    {
                        Campo = Campo.Replace("m2", "");
                    }
                    if (Campo.Contains("m"))
                    {
                        Campo = Campo.Replace("m", "");
                    }
                    Enteros = "";
                    Coma = "";
                    Decimales = "";
                    Parte = "";
                }
                else
                {
                    // si solo me lee una coma la necesito en la direccion siguiente
                    // por ejemplo lote 31, cuando no tengo ninguna coma no hago el chequeo del primer caracter
                    // si es una coma solo paso la coma
                    if (Parte.Length == 1)
                        if (Coma == ",")
                            LetraProvider = LetraProvider + Coma.Trim();
                }
                Conexion1.Close();
                // Text1 is rewritten after every word, so it ends holding the whole result with no
                // spaces at either end.
                Text1.Text = LetraProvider.Trim();     //sumo de a una etiqueta 
            }   //  cierro foreach (string Palabra in PalabrasDesMenuzadas) 
        }   //  cierro  public static void Conversor_Esctritos(TextBox Text1, TextBox Text2)

        /// <summary>
        /// Returns the wording for a number split into Enteros and Decimales, using
        /// Numalet.ToCardinal for each part and a unit suffix chosen from what Campo contains.
        /// </summary>
        public static string Convierte_Numeros(string Enteros, string Coma, string Decimales, string Campo)
        {
            string Salida = "";
            string Otra_Prueba = Campo;
            string m2 = "m2";

            // An integer part that Varias.EsNumero rejects is replaced by 0 before it is
            // converted.
            if (!Varias.EsNumero(Enteros))
                Enteros = "0";

            if (Decimales == "")
            {
                // m2 is tested before m because any text containing m2 also contains m. Enteros 25
                // with Campo 25m2 gives the cardinal for 25 followed by metros cuadrados.
                if (Otra_Prueba.Contains(m2))
                {
                    Campo = Campo.Replace("m2", "");
                    Salida = Salida + " " + Numalet.ToCardinal(Convert.ToInt32(Enteros)) + " metros cuadrados";
                }
                else
                {
                    // The same variable is reused to hold the plain metre marker for the second
                    // test.
                    m2 = "m";
                    if (Otra_Prueba.Contains(m2))
                    {
                        Campo = Campo.Replace("m", "");
                        Salida = Salida + " " + Numalet.ToCardinal(Convert.ToInt32(Enteros)) + " metros";
                    }
                    else
                        Salida = Salida + " " + Numalet.ToCardinal(Convert.ToInt32(Enteros));
                }
            }
            else
            {
                // With decimals, the fraction is spelled as a whole number of decímetros or
                // centímetros. Enteros 12, Decimales 50 and Campo 12,50m2 give the cardinal for
                // 12, metros, the cardinal for 50 and decímetros cuadrados. Decimales goes through
                // Convert.ToInt32, so 05 and 5 give the same wording.
                if (Otra_Prueba.Contains(m2))
                {
                    Campo = Campo.Replace("m2", "");
                    Salida = Salida + " " + Numalet.ToCardinal(Convert.ToInt32(Enteros)) + 
                            " metros " + Numalet.ToCardinal(Convert.ToInt32(Decimales)) + " decímetros cuadrados";
                }                    
                else
                {
                    m2 = "m";
                    if (Otra_Prueba.Contains(m2))
                    {
                        Campo = Campo.Replace("m", "");
                        Salida = Salida + " " + Numalet.ToCardinal(Convert.ToInt32(Enteros)) + 
                            " metros " + Numalet.ToCardinal(Convert.ToInt32(Decimales)) + " centímetros";
                    }
                    else
                    {
                        // When Campo holds no unit, the two parts are joined with con.
                        if (Varias.EsNumero(Enteros))
                            Salida = Salida + " " + Numalet.ToCardinal(Convert.ToInt32(Enteros)) +
                                " con " + Numalet.ToCardinal(Convert.ToInt32(Decimales));
                    }
                }
            }
            // Any text returned here begins with a space, which the caller relies on after
            // trimming its own text.
            return Salida;
        }

    }
}
