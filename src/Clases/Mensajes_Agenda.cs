/*
 * Fills Windows Forms grids with agenda lines read from SQL Server, using the connection string in
 * Program.Variables.WBaseMG and the current user in Program.Variables.WC_Usuario. Cargo_Mensajes
 * builds the list for a chosen date: the user's agenda messages (sending and clearing pending
 * email copies on the way), low folio stock warnings per registry, holidays and, for dates other
 * than today, deadline lines from two stored procedures. Cargo_Mensajes_Asuntos_dia fills a second
 * grid with deadlines that are due now or within a few days of the current date. Both methods
 * write cells by column name, so the grids must already define Hora, Sobre, Mensaje and
 * ID_MENSAJE, or ABOTON, AMENSAJE and ID_ASUNTO. Whenever a reader is still open on one
 * connection, nested queries run on a separate connection of their own.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace VelsaRa.Clases
{
    /// <summary>
    /// Holds only static methods that take the target grid as a parameter and keep no state between
    /// calls.
    /// </summary>
    class Mensajes_Agenda
    {
        //metodo para cargar los mensajes
        public static void Cargo_Mensajes(DateTime Fecha, DataGridView dgMensajes)
        {
            // Labels indexed by the deadline kind chosen further down: 3 gives "inscripción" and 4
            // gives "reincripción". Entries 0 to 2 are never selected by the code shown.
            String[] tipo ={"   ", "dominio", "inhibición", "inscripción", "reincripción" };
            // Any exception in the whole load is caught at the end. Rows added before the failure
            // stay in the grid.
            try
            {
                //limpio antes de cargar
                dgMensajes.Rows.Clear();
                //armo encabezados
                DataGridViewColumn columnaMensaje = dgMensajes.Columns[0];
                // Widths are integer percentages of the grid width. For a grid 800 pixels wide,
                // the columns get 40, 80 and 600 pixels.
                columnaMensaje.Width = (dgMensajes.Width * 5 / 100);
                DataGridViewColumn columnaTitulo = dgMensajes.Columns[1];
                columnaTitulo.Width = (dgMensajes.Width * 10 / 100);
                DataGridViewColumn columnaTexto = dgMensajes.Columns[2];
                columnaTexto.Width = (dgMensajes.Width * 75 / 100);
                int nro_fila = 0;
                SqlConnection dbc = new SqlConnection(Program.Variables.WBaseMG);
                // Matches on day, month and year separately, so a message at any time of that day
                // is included. Rows come back in time order. MENSAJES.* comes before
                // MENSAJES_USUARIOS.*, so where both tables have a column with the same name, the
                // reader's lookup by name returns the first one.
                string sql = "SELECT MENSAJES.*, MENSAJES_USUARIOS.*, USUARIOS.APYNOM From MENSAJES, MENSAJES_USUARIOS, USUARIOS where MENSAJES.ID_MENSAJE =  MENSAJES_USUARIOS.ID_MENSAJE AND MENSAJES.C_USUARIO = USUARIOS.C_USUARIO AND MENSAJES_USUARIOS.C_USUARIO = @usuario AND DAY(FECHA) = @dia AND MONTH(FECHA) = @mes AND YEAR(FECHA) = @anio ORDER BY FECHA";
                SqlCommand sqlc = new SqlCommand(sql, dbc);
                sqlc.Parameters.AddWithValue("@usuario", Program.Variables.WC_Usuario);
                sqlc.Parameters.AddWithValue("@dia", Fecha.Day);
                sqlc.Parameters.AddWithValue("@mes", Fecha.Month);
                sqlc.Parameters.AddWithValue("@anio", Fecha.Year);
                SqlDataReader dtr = null;
                // This connection stays busy with its reader until the loop ends. That is why
                // every query inside the loop opens its own connection.
                dbc.Open();
                dtr = sqlc.ExecuteReader();
                while(dtr.Read())
                {
                    // The time of day is formatted as HH:mm. It is used both for the Hora cell and
                    // for the email subject.
                    string Hora_Cadena = dtr.GetDateTime(dtr.GetOrdinal("FECHA")).ToString("HH:mm");
                    // Only messages flagged AGENDA get a grid row. The email step below runs for
                    // every returned row, whether or not it is flagged.
                    if (Convert.ToBoolean(dtr["AGENDA"].ToString()) == true)
                    {
                        // Rows.Add returns the new row's index, which is kept in nro_fila so the
                        // following lines can fill that same row.
                        nro_fila = dgMensajes.Rows.Add();
                        dgMensajes.Rows[nro_fila].Cells["Hora"].Value = Hora_Cadena;
                        //fijo estado del mensaje depende de quien lo envio
                        dgMensajes.Rows[nro_fila].Cells["Sobre"].Value = "Editar";
                        dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value = dtr.GetString(dtr.GetOrdinal("ACTO")).ToString();
                        // Because of the column order in the SELECT, C_USUARIO resolves to
                        // MENSAJES.C_USUARIO. So this test compares the message's author with the
                        // logged-in user.
                        if (Convert.ToInt32(dtr["C_USUARIO"].ToString()) != Program.Variables.WC_Usuario)
                        {
                            if (Convert.ToBoolean(dtr["LEIDO"].ToString()))
                                dgMensajes.Rows[nro_fila].Cells["Sobre"].Value = "Leido";
                            else
                            {
                                dgMensajes.Rows[nro_fila].Cells["Sobre"].Style.BackColor = Color.Red;
                                dgMensajes.Rows[nro_fila].Cells["Sobre"].Value = "Leer";
                            }
                        }
                        // For messages marked to remember, a recipient sees the author's name
                        // appended. The author instead sees the list of users who have RECORDAR
                        // set for this message.
                        if (Convert.ToBoolean(dtr["RECORDAR"].ToString()))
                        {
                            if (Convert.ToInt32(dtr["C_USUARIO"].ToString()) != Program.Variables.WC_Usuario)
                            {
                                dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value = dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value + " (Mensaje de " + dtr["APYNOM"].ToString() + ")";
                            }
                            else
                            {
                                // The text is built in steps. The opening " (Recordar a " is added
                                // first, then each name with a trailing space, and finally the
                                // text is trimmed and closed with ")". With two recipients the
                                // text ends in the first name, a space, the second name and ")".
                                // With none it ends in "(Recordar a)".
                                dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value = dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value + " (Recordar a ";
                                // This uses a separate connection because dbc still has an open
                                // reader.
                                SqlConnection dbc3 = new SqlConnection(Program.Variables.WBaseMG);
                                String sql3 = "SELECT MENSAJES_USUARIOS.*, USUARIOS.APYNOM From MENSAJES_USUARIOS, USUARIOS where MENSAJES_USUARIOS.ID_MENSAJE = @id_mensaje and MENSAJES_USUARIOS.C_USUARIO = USUARIOS.C_USUARIO AND MENSAJES_USUARIOS.RECORDAR = 1";
                                SqlCommand sqlc3 = new SqlCommand(sql3, dbc3);
                                sqlc3.Parameters.AddWithValue("@id_mensaje", dtr.GetInt32(dtr.GetOrdinal("ID_MENSAJE")));
                                SqlDataReader dtr3 = null;
                                dbc3.Open();
                                dtr3 = sqlc3.ExecuteReader();
                                while (dtr3.Read())
                                {
                                    dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value = dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value + dtr3["APYNOM"].ToString() + " ";
                                }
                                dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value = dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value.ToString().Trim() + ")";
                                dbc3.Close();
                            }
                        }
                        // ID_MENSAJE stores the message id as text so the grid can identify the
                        // row later. Non-message rows below leave it blank or put an asunto number
                        // there.
                        dgMensajes.Rows[nro_fila].Cells["ID_MENSAJE"].Value = dtr.GetInt32(dtr.GetOrdinal("ID_MENSAJE")).ToString();
                    }
                    // A pending email is sent to the user's mail server with the highest
                    // PRIORITARIO. The subject is "Hoy a las " plus the time, and the body is the
                    // ACTO text.
                    if (Convert.ToBoolean(dtr["EMAIL"].ToString()))
                    {
                        SqlConnection dbcm = new SqlConnection(Program.Variables.WBaseMG);
                        String sqlm = "SELECT ID_SERVER, NOMBRE, EMAIL FROM SERVER_INTERNET WHERE C_USUARIO = @usuario ORDER BY PRIORITARIO DESC";
                        SqlCommand sqlm2 = new SqlCommand(sqlm, dbcm);
                        sqlm2.Parameters.AddWithValue("@usuario", Program.Variables.WC_Usuario);
                        SqlDataReader dtr2 = null;
                        dbcm.Open();
                        dtr2 = sqlm2.ExecuteReader();
                        // Only the first server row is used. If the user has no server, nothing is
                        // sent.
                        if (dtr2.HasRows)
                        {
                            dtr2.Read();
                            int id = Convert.ToInt32(dtr2["ID_SERVER"].ToString());
                            EnviarCorreo.Enviar_Mail(id, dtr2["EMAIL"].ToString(), "Hoy a las " + Hora_Cadena, dtr["ACTO"].ToString(), "");
                        }
                        dbcm.Close();
                        // The flag is cleared even when no server row existed, so the same message
                        // is not picked up for email again on a later load. The sql variable is
                        // reused here, and its previous text is not needed after the reader was
                        // opened.
                        sql = "UPDATE MENSAJES_USUARIOS SET EMAIL = @email WHERE ID_MENSAJE = @id_mensaje AND C_USUARIO = @usuario";
                        // dbcm is reopened for the update because it was closed after the server
                        // query.
                        sqlm2 = new SqlCommand(sql, dbcm);
                        sqlm2.Parameters.AddWithValue("@email", 0);
                        sqlm2.Parameters.AddWithValue("@id_mensaje", dtr["ID_MENSAJE"]);
                        sqlm2.Parameters.AddWithValue("@usuario", Program.Variables.WC_Usuario);
                        dbcm.Open();
                        sqlm2.ExecuteNonQuery();
                        dbcm.Close();
                    }
                }
                dbc.Close();
                //agregar mensajes de avisos de folios
                sql = "SELECT C_REGISTRO, HOJAS_AVISO_F_ACT_NOTARIAL From REGISTROS WHERE HOJAS_AVISO_F_ACT_NOTARIAL > 0";
                sqlc = new SqlCommand(sql, dbc);
                dtr = null;
                dbc.Open();
                dtr = sqlc.ExecuteReader();
                if (dtr.HasRows)
                {
                    while (dtr.Read())
                    {
                        SqlConnection dbc2 = new SqlConnection(Program.Variables.WBaseMG);
                        // C_REGISTRO is trimmed on both sides in the comparison. Because of GROUP
                        // BY, a registry with no unused folios returns no row at all, so the count
                        // of zero never reaches the threshold check.
                        sql = "SELECT COUNT(F_ACT_NOTARIAL) AS CANTIDAD, ltrim(rtrim(C_REGISTRO)) From CERTIFICADOS_F_ACT_NOTARIAL WHERE C_ACTA = 0 AND ltrim(rtrim(C_REGISTRO)) = @registro GROUP BY ltrim(rtrim(C_REGISTRO))";
                        SqlCommand sqlc2 = new SqlCommand(sql, dbc2);
                        sqlc2.Parameters.AddWithValue("@registro", dtr["C_REGISTRO"]);
                        SqlDataReader dtr2 = null;
                        dbc2.Open();
                        dtr2 = sqlc2.ExecuteReader();
                        if (dtr2.HasRows)
                        {
                            dtr2.Read();
                            // A warning is shown only when the stock is strictly below the
                            // threshold. With a threshold of 50 and 12 unused folios, the row
                            // reads "Cuenta con 12 FOLIOS DE ACTUACIÓN"; with 50 or more, nothing
                            // is added.
                            if (Convert.ToInt32(dtr2["CANTIDAD"]) < Convert.ToInt32(dtr["HOJAS_AVISO_F_ACT_NOTARIAL"]))
                            {
                                nro_fila = dgMensajes.Rows.Add();
                                dgMensajes.Rows[nro_fila].Cells["Sobre"].Value = "Registro " + dtr["C_REGISTRO"];
                                dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value = "Cuenta con " + Convert.ToInt32(dtr2["CANTIDAD"]) + " FOLIOS DE ACTUACIÓN";
                                dgMensajes.Rows[nro_fila].Cells["ID_MENSAJE"].Value = "";
                            }
                        }
                        dbc2.Close();
                    }
                }
                dbc.Close();
                // This repeats the folio check for photocopy folios, using their own threshold
                // column.
                sql = "SELECT C_REGISTRO, HOJAS_AVISO_F_FOTOCOPIAS From REGISTROS WHERE HOJAS_AVISO_F_FOTOCOPIAS > 0";
                sqlc = new SqlCommand(sql, dbc);
                dtr = null;
                dbc.Open();
                dtr = sqlc.ExecuteReader();
                if (dtr.HasRows)
                {
                    while (dtr.Read())
                    {
                        SqlConnection dbc2 = new SqlConnection(Program.Variables.WBaseMG);
                        // Unlike the query above, C_REGISTRO is compared here without trimming.
                        sql = "SELECT COUNT(F_FOTOCOPIA) AS CANTIDAD, C_REGISTRO From CERTIFICADOS_F_FOTOCOPIAS WHERE C_FOTOCOPIA = 0 AND C_REGISTRO = @registro GROUP BY C_REGISTRO";
                        SqlCommand sqlc2 = new SqlCommand(sql, dbc2);
                        sqlc2.Parameters.AddWithValue("@registro", dtr["C_REGISTRO"]);
                        SqlDataReader dtr2 = null;
                        dbc2.Open();
                        dtr2 = sqlc2.ExecuteReader();
                        if (dtr2.HasRows)
                        {
                            dtr2.Read();
                            if (Convert.ToInt32(dtr2["CANTIDAD"]) < Convert.ToInt32(dtr["HOJAS_AVISO_F_FOTOCOPIAS"]))
                            {
                                nro_fila = dgMensajes.Rows.Add();
                                dgMensajes.Rows[nro_fila].Cells["Sobre"].Value = "Registro " + dtr["C_REGISTRO"];
                                dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value = "Cuenta con " + Convert.ToInt32(dtr2["CANTIDAD"]) + " FOLIOS DE FOTOCOPIAS";
                                dgMensajes.Rows[nro_fila].Cells["ID_MENSAJE"].Value = "";
                            }
                        }
                        dbc2.Close();
                    }
                }
                dbc.Close();

                // Each holiday on the chosen date becomes a row with a fixed Hora of "14:00" and
                // no id.
                sql = "SELECT * FROM FERIADOS WHERE  DAY(FECHA) = @dia AND MONTH(FECHA) = @mes AND YEAR(FECHA) = @anio";
                sqlc = new SqlCommand(sql, dbc);
                sqlc.Parameters.AddWithValue("@dia", Fecha.Day);
                sqlc.Parameters.AddWithValue("@mes", Fecha.Month);
                sqlc.Parameters.AddWithValue("@anio", Fecha.Year);
                dtr = null;
                dbc.Open();
                dtr = sqlc.ExecuteReader();
                while (dtr.Read())
                {
                    nro_fila = dgMensajes.Rows.Add();
                    dgMensajes.Rows[nro_fila].Cells["Hora"].Value = "14:00" ;
                    dgMensajes.Rows[nro_fila].Cells["Sobre"].Value = "";
                    dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value = dtr["DESCRIPCION"].ToString();
                    dgMensajes.Rows[nro_fila].Cells["ID_MENSAJE"].Value = "";
                }
                dbc.Close();

                //mensajes recordatorios de vencimientos
                if (DateTime.Now.ToShortDateString() != Fecha.ToShortDateString())
                {
                    // podes picks the label in tipo and acts as the "add a row" flag. It is reset
                    // after each row is added.
                    int podes, ingresa;
                    podes = 0;
                    ingresa = 0;
                    //certificacion completa
                    sql = "TraerVencimientosCompleto";
                    sqlc = new SqlCommand(sql, dbc);
                    dtr = null;
                    sqlc.CommandType = CommandType.StoredProcedure;
                    dbc.Open();
                    dtr = sqlc.ExecuteReader();
                    if (dtr.HasRows)
                    {
                        while (dtr.Read())
                        {
                            // The checks run in order: 45-day, 30-day, 180-day, 180R-day. The
                            // first pair that has either date equal to the chosen day wins. For
                            // example, a row whose FECHAVTO30 is that day gets podes 3 and the
                            // label "inscripción".
                            if (Convert.ToDateTime(dtr["FECHAVTO45F"].ToString()).ToShortDateString() == Fecha.ToShortDateString() || Convert.ToDateTime(dtr["FECHAVTO45"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                            {
                                podes = 3;
                                if (Convert.ToDateTime(dtr["FECHAVTO45"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                    ingresa = 1;
                            }else if (Convert.ToDateTime(dtr["FECHAVTO30F"].ToString()).ToShortDateString() == Fecha.ToShortDateString() || Convert.ToDateTime(dtr["FECHAVTO30"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                            {
                                podes = 3;
                                if (Convert.ToDateTime(dtr["FECHAVTO30"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                    ingresa = 1;
                            }else if (Convert.ToDateTime(dtr["FECHAVTO180F"].ToString()).ToShortDateString() == Fecha.ToShortDateString() || Convert.ToDateTime(dtr["FECHAVTO180"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                            {
                                podes = 4;
                                if (Convert.ToDateTime(dtr["FECHAVTO180"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                    ingresa = 1;
                            }else if (Convert.ToDateTime(dtr["FECHAVTO180RF"].ToString()).ToShortDateString() == Fecha.ToShortDateString() || Convert.ToDateTime(dtr["FECHAVTO180R"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                            {
                                podes = 4;
                                if (Convert.ToDateTime(dtr["FECHAVTO180R"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                    ingresa = 1;
                            }
                            //agrego la fila a la grilla
                            if (podes != 0)
                            {
                                nro_fila = dgMensajes.Rows.Add();
                                dgMensajes.Rows[nro_fila].Cells["Sobre"].Value = "Asunto N° " + dtr["C_ASUNTO"].ToString();
                                // "Vence plazo" is shown when FECHAVTODOMINIO falls on the chosen
                                // day. Otherwise the text says "Último plazo".
                                if (Convert.ToDateTime(dtr["FECHAVTODOMINIO"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                    dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value = "Vence plazo de " + tipo[podes] + " de " + dtr["ENCAB"].ToString();
                                else
                                    dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value = "Último plazo de " + tipo[podes] + " de " + dtr["ENCAB"].ToString();
                                // For deadline rows, ID_MENSAJE holds the asunto number instead of
                                // a message id.
                                dgMensajes.Rows[nro_fila].Cells["ID_MENSAJE"].Value = dtr["C_ASUNTO"].ToString();
                                podes = 0;
                                ingresa = 0;
                            }
                        }
                    }
                    dbc.Close();
                    //certificados tramitacion
                    sql = "TraerVencimientosTramites";
                    sqlc = new SqlCommand(sql, dbc);
                    dtr = null;
                    sqlc.CommandType = CommandType.StoredProcedure;
                    dbc.Open();
                    dtr = sqlc.ExecuteReader();
                    if (dtr.HasRows)
                    {
                        while (dtr.Read())
                        {
                            // A procedure row is listed when either FECHAVTODF or FECHAVTODOMINIO
                            // equals the chosen day. The label comes from the row's own
                            // DESCRIPCION rather than from tipo.
                            if (Convert.ToDateTime(dtr["FECHAVTODF"].ToString()).ToShortDateString() == Fecha.ToShortDateString() || Convert.ToDateTime(dtr["FECHAVTODOMINIO"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                            {
                                nro_fila = dgMensajes.Rows.Add();
                                dgMensajes.Rows[nro_fila].Cells["Sobre"].Value = "Asunto N° " + dtr["C_ASUNTO"].ToString();
                                if (Convert.ToDateTime(dtr["FECHAVTODOMINIO"].ToString()).ToShortDateString() == Fecha.ToShortDateString())
                                    dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value = "Vence plazo de " + dtr["DESCRIPCION"].ToString() + " de " + dtr["ENCAB"].ToString();
                                else
                                    dgMensajes.Rows[nro_fila].Cells["Mensaje"].Value = "Último plazo de " + dtr["DESCRIPCION"].ToString() + " de " + dtr["ENCAB"].ToString();
                                dgMensajes.Rows[nro_fila].Cells["ID_MENSAJE"].Value = dtr["C_ASUNTO"].ToString();
                            }
                        }
                    }
                    dbc.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown only as their message text, and the method then returns
                // normally.
                MessageBox.Show(ex.Message);
            }
        }

        //metodo para cargar los vencimientos de los asuntos del dia
        public static void Cargo_Mensajes_Asuntos_dia(DataGridView dtAsuntos)
        {
            // This uses the same labels as in Cargo_Mensajes: podeso 3 selects "inscripción" and 4
            // selects "reincripción".
            String[] tipo = { "   ", "dominio", "inhibición", "inscripción", "reincripción" };
            dtAsuntos.Rows.Clear();
            int hasta_venc = 0;
            int nro_fila = 0;
            int podeso = 0;
            // Everything in this method is measured against the current moment. There is no
            // try/catch here, so database or conversion errors reach the caller.
            DateTime f_c = DateTime.Now ;
            Boolean hay_solicitado = false;
            //certificacion completa
            SqlConnection dbc = new SqlConnection(Program.Variables.WBaseMG);
            string sql = "TraerVencimientosCompleto";
            SqlCommand sqlc = new SqlCommand(sql, dbc);
            SqlDataReader dtr = null;
            sqlc.CommandType = CommandType.StoredProcedure;
            dbc.Open();
            dtr = sqlc.ExecuteReader();
            if (dtr.HasRows)
            {
                while (dtr.Read())
                {
                    // hay_solicitado is set when either requested date has a year after 1900.
                    if (Convert.ToDateTime(dtr["FECHAVTO45"]).Year > 1900 || Convert.ToDateTime(dtr["FECHAVTO30"]).Year > 1900)
                        hay_solicitado = true;
                    // An asunto is listed when today lies within its warning window, inclusive at
                    // both ends. The windows are checked in order: 40F to 45F, then 25F to 30F,
                    // then 175F to 180F, then 175RF to 180RF. The first window that matches sets
                    // the label and the day count.
                    if (f_c.Date >= Convert.ToDateTime(dtr["FECHAVTO40F"].ToString()).Date && f_c.Date <= Convert.ToDateTime(dtr["FECHAVTO45F"].ToString()).Date)
                    {
                        // The days left are the deadline minus today's midnight, built by
                        // reparsing the short date text. TimeSpan.Days drops any partial day. A
                        // deadline two days later at 10:00 gives hasta_venc 2.
                        TimeSpan tiempo = Convert.ToDateTime(dtr["FECHAVTO45F"].ToString()) - Convert.ToDateTime(f_c.ToShortDateString()); hasta_venc = tiempo.Days; podeso = 3;
                    }
                    else
                    {
                        if (f_c.Date >= Convert.ToDateTime(dtr["FECHAVTO25F"].ToString()).Date && f_c.Date <= Convert.ToDateTime(dtr["FECHAVTO30F"].ToString()).Date)
                        {
                            TimeSpan tiempo = Convert.ToDateTime(dtr["FECHAVTO30F"].ToString()) - Convert.ToDateTime(f_c.ToShortDateString()); hasta_venc = tiempo.Days; podeso = 3;
                        }
                        else
                        {
                            if (f_c.Date >= Convert.ToDateTime(dtr["FECHAVTO175F"].ToString()).Date && f_c.Date <= Convert.ToDateTime(dtr["FECHAVTO180F"].ToString()).Date)
                            {
                                TimeSpan tiempo = Convert.ToDateTime(dtr["FECHAVTO180F"].ToString()) - Convert.ToDateTime(f_c.ToShortDateString()); hasta_venc = tiempo.Days; podeso = 4;
                            }
                            else
                            {
                                if (f_c.Date >= Convert.ToDateTime(dtr["FECHAVTO175RF"].ToString()).Date && f_c.Date <= Convert.ToDateTime(dtr["FECHAVTO180RF"].ToString()).Date)
                                {
                                    TimeSpan tiempo = Convert.ToDateTime(dtr["FECHAVTO180RF"].ToString()) - Convert.ToDateTime(f_c.ToShortDateString()); hasta_venc = tiempo.Days; podeso = 4;
                                }
                            }
                        }
                    }
                    //agrego la fila a la grilla
                    if (podeso != 0)
                    {
                        nro_fila = dtAsuntos.Rows.Add();
                        // GetInt32 and GetString read typed values directly. They expect C_ASUNTO
                        // to be an int column and ENCAB to be a non-null string.
                        dtAsuntos.Rows[nro_fila].Cells["ABOTON"].Value = "Asunto N° " + dtr.GetInt32(dtr.GetOrdinal("C_ASUNTO"));
                        // With 0 days left the text says "Hoy", with 1 day "Mañana", and otherwise
                        // "En N días". For example, 3 days left gives "En 3 días vence plazo de
                        // …".
                        if (hasta_venc == 0)
                            dtAsuntos.Rows[nro_fila].Cells["AMENSAJE"].Value = "Hoy vence plazo de " + tipo[podeso] + " de " + dtr.GetString(dtr.GetOrdinal("ENCAB"));
                        else if (hasta_venc == 1)
                            dtAsuntos.Rows[nro_fila].Cells["AMENSAJE"].Value = "Mañana vence plazo de " + tipo[podeso] + " de " + dtr.GetString(dtr.GetOrdinal("ENCAB"));
                        else
                            dtAsuntos.Rows[nro_fila].Cells["AMENSAJE"].Value = "En " + hasta_venc + " días vence plazo de " + tipo[podeso] + " de " + dtr.GetString(dtr.GetOrdinal("ENCAB"));
                        // Here ID_ASUNTO receives the number as an int. The procedure rows below
                        // store it as text instead.
                        dtAsuntos.Rows[nro_fila].Cells["ID_ASUNTO"].Value = dtr.GetInt32(dtr.GetOrdinal("C_ASUNTO"));
                        dtAsuntos.Rows[nro_fila].Cells["ABOTON"].ToolTipText = "Hacer click para ingresar al Asunto N° " + dtr.GetInt32(dtr.GetOrdinal("C_ASUNTO"));
                        dtAsuntos.Rows[nro_fila].Cells["AMENSAJE"].ToolTipText = "Hacer click para ingresar al Asunto N° " + dtr.GetInt32(dtr.GetOrdinal("C_ASUNTO"));
                        podeso = 0;
                    }
                }
            }
            dbc.Close();
            //certificados tramitacion
            sql = "TraerVencimientosTramites";
            sqlc = new SqlCommand(sql, dbc);
            dtr = null;
            sqlc.CommandType = CommandType.StoredProcedure;
            dbc.Open();
            dtr = sqlc.ExecuteReader();
            if (dtr.HasRows)
            {
                while (dtr.Read())
                {
                    // Procedure deadlines are listed only on their exact day, today. There is no
                    // look-ahead window here.
                    if (Convert.ToDateTime(dtr["FECHAVTODF"].ToString()).ToShortDateString() == f_c.ToShortDateString() || Convert.ToDateTime(dtr["FECHAVTODOMINIO"].ToString()).ToShortDateString() == f_c.ToShortDateString())
                    {
                        nro_fila = dtAsuntos.Rows.Add();
                        dtAsuntos.Rows[nro_fila].Cells["ABOTON"].Value = "Asunto N° " + dtr["C_ASUNTO"].ToString();
                        // "Vence plazo" is used when FECHAVTODOMINIO is today. Otherwise the row
                        // came from FECHAVTODF and reads "Último plazo".
                        if (Convert.ToDateTime(dtr["FECHAVTODOMINIO"].ToString()).ToShortDateString() == f_c.ToShortDateString())
                            dtAsuntos.Rows[nro_fila].Cells["AMENSAJE"].Value = "Vence plazo de " + dtr["DESCRIPCION"].ToString() + " de " + dtr["ENCAB"].ToString();
                        else
                            dtAsuntos.Rows[nro_fila].Cells["AMENSAJE"].Value = "Último plazo de " + dtr["DESCRIPCION"].ToString() + " de " + dtr["ENCAB"].ToString();
                        dtAsuntos.Rows[nro_fila].Cells["ID_ASUNTO"].Value = dtr["C_ASUNTO"].ToString();
                    }
                }
            }
            dbc.Close();
        }
    }
}
