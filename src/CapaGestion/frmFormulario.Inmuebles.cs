/*
 * Copies the property records ticked in the dgInmueble grid into the INMPBA_PDF table, inserting
 * one row per source record and turning many columns into ready-made text. WC_Jurisdiccion picks
 * the source tables. A value of 1 reads INMPBA, T_INSCRIPCION, INMPBA_UF_UC and INMPBA_PARTIDAS. A
 * value of 2 reads INMCABA, INMCABA_UF_UC and INMCABA_PARTIDAS. For each record, every insert
 * parameter is first defaulted, then filled from the main record, then partly overwritten from the
 * first unit row and its partida rows, and finally inserted. The form fields WTitulares and
 * WFechaEscritura, plus Program.Variables.WBaseMG and WC_Usuario, feed the values, and every
 * nested query opens its own connection from WBaseMG while the outer reader stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace VelsaRa.CapaGestion
{
    public partial class frmFormulario : Form
    {
        /// <summary>
        /// Walks every grid row and acts only on those whose SEL_INMUEBLE cell converts to true,
        /// reading the property by its C_INMUEBLE key. It returns nothing and deletes nothing
        /// beforehand, so running it twice inserts the same rows twice under the same C_USUARIO.
        /// </summary>
        void Cargo_Inmuebles()
        {
            foreach (DataGridViewRow row in dgInmueble.Rows)
            {
                // Convert.ToBoolean gives false for a null cell value, so a checkbox cell that was
                // never set counts as not selected.
                if (Convert.ToBoolean(row.Cells["SEL_INMUEBLE"].Value))
                {
                    // This connection stays open for the whole read loop because the reader dr
                    // holds it; each other query in the loop therefore builds its own connection.
                    SqlConnection conexion = new SqlConnection(Program.Variables.WBaseMG);

                    String sql = "";
                    // Only the values 1 and 2 choose a table. The key is converted to int before
                    // it is appended, so a cell that can't be converted throws here, before any
                    // connection is opened.
                    switch (WC_Jurisdiccion)
                    {
                        case 1:
                            sql = "SELECT *  FROM INMPBA WHERE C_INMUEBLE = " + Convert.ToInt32(row.Cells["C_INMUEBLE"].Value);
                            break;
                        case 2:
                            sql = "SELECT *  FROM INMCABA WHERE C_INMUEBLE = " + Convert.ToInt32(row.Cells["C_INMUEBLE"].Value);
                            break;
                    }

                    SqlCommand comando = new SqlCommand(sql, conexion);
                    conexion.Open();
                    comando.ExecuteNonQuery();
                    // Each row returned for the key produces its own INSERT below; with no rows,
                    // nothing is written for this grid row.
                    SqlDataReader dr = comando.ExecuteReader();
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // A connection with an open data reader can't run another command
                            // unless the connection string enables multiple active result sets, so
                            // the insert gets conexionAux instead of reusing conexion.
                            SqlConnection conexionAux = new SqlConnection(Program.Variables.WBaseMG);
                            // Parameters are bound by name, so the VALUES list does not have to
                            // follow the Parameters.Add order below. Both jurisdictions write into
                            // the same INMPBA_PDF table.
                            comando = new SqlCommand("INSERT INTO INMPBA_PDF (C_USUARIO, INSCRIPCION, LOTE_UF_UC, SUPERFICIE_UF_UC,SUPERFICIE_LOTE_UF_UC, PORCENTAJE, PARTIDO, CODIGO, LOCALIDAD, CIRC, SEC, CHAC_QUIN, CHACRA, QUINTA, FRACCION, MANZANA, PARCELA," +
                                                                       "SUBPARCELA, TITULARES, DESIGNACION, MEDIDAS_LINDEROS, MEDLIN, TITULARES_MEDLIN, SUPERFICIE, POLIGONO, UF, PARTIDA_AYSA, VALUACION, DE_ACUERDO_A, " +
                                                                       "CALLE, NRO, ENTREC1, ENTREC2, ENTRE_CALLE, ZONA, PARTIDA_MUN, INSCRIPCION_DOMINIO, LOTE_TITULO, MANZANA_TITULO, C_Q_F, DESTINO, DIRECCION, PARTIDA_ARBA, PARTIDA_OSN, PARTIDA_ABL, " +
                                                                       "PARTIDA_AGUAS_ARG, MATRICULA, PLANO, UC, DE_ACUERDO_A_MEDLIN, DOMICILIO_ENTRECALLES, DOMICILIO_MINUTA, SUPERFICIE_UF,C_SEGUN_TITULO,C_SEGUN_PLANO,FOLIOANOLEGAJODH,DESIGNACION_NUEVA,INSCRIPCION_DOMINIO_MATRICULA,PARTIDO_Y_CODIGO, " +
                                                                       "NOMENCLATURA_CATASTRAL, UBICACION_SUPERFICIE, UNIDAD_FUNCIONAL, ANTECEDENTE_NOMINIAL, TITULO_PLANO, DESIGNACION_A)  VALUES " +
                                                                       "(@C_USUARIO, @INSCRIPCION, @LOTE_UF_UC, @SUPERFICIE_UF_UC,@SUPERFICIE_LOTE_UF_UC, @PORCENTAJE, @PARTIDO, @CODIGO, @LOCALIDAD, @CIRC, @SEC, @CHAC_QUIN, @CHACRA, @QUINTA, @FRACCION, @MANZANA, @PARCELA, " +
                                                                       "@SUBPARCELA, @TITULARES, @DESIGNACION, @MEDIDAS_LINDEROS, @MEDLIN, @TITULARES_MEDLIN, @SUPERFICIE, @POLIGONO, @UF, @PARTIDA_AYSA, @VALUACION, " +
                                                                       "@DE_ACUERDO_A, @CALLE, @NRO, @ENTREC1, @ENTRE_CALLE, @ENTREC2, @ZONA, @PARTIDA_MUN, @INSCRIPCION_DOMINIO, @LOTE_TITULO, @MANZANA_TITULO, @C_Q_F, @DESTINO, @DIRECCION, @PARTIDA_ARBA, @PARTIDA_OSN, @PARTIDA_ABL, " +
                                                                       "@PARTIDA_AGUAS_ARG, @MATRICULA, @PLANO, @UC, @DE_ACUERDO_A_MEDLIN,@DOMICILIO_ENTRECALLES,@DOMICILIO_MINUTA, " +
                                                                       "@SUPERFICIE_UF,@C_SEGUN_TITULO,@C_SEGUN_PLANO,@FOLIOANOLEGAJODH,@DESIGNACION_NUEVA,@INSCRIPCION_DOMINIO_MATRICULA,@PARTIDO_Y_CODIGO, " +
                                                                       "@NOMENCLATURA_CATASTRAL, @UBICACION_SUPERFICIE, @UNIDAD_FUNCIONAL, @ANTECEDENTE_NOMINIAL, @TITULO_PLANO, @DESIGNACION_A) ", conexionAux);

                            // Every parameter is NVarChar with no size, so all values, including
                            // numbers read from the database, are sent as the text ToString
                            // produced.
                            comando.Parameters.Add("@C_USUARIO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@INSCRIPCION", SqlDbType.NVarChar);
                            comando.Parameters.Add("@LOTE_UF_UC", SqlDbType.NVarChar);
                            comando.Parameters.Add("@SUPERFICIE_UF_UC", SqlDbType.NVarChar);
                            comando.Parameters.Add("@SUPERFICIE_LOTE_UF_UC", SqlDbType.NVarChar);
                            comando.Parameters.Add("@PORCENTAJE", SqlDbType.NVarChar);
                            comando.Parameters.Add("@PARTIDO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@CODIGO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@LOCALIDAD", SqlDbType.NVarChar);
                            comando.Parameters.Add("@CIRC", SqlDbType.NVarChar);
                            comando.Parameters.Add("@SEC", SqlDbType.NVarChar);
                            comando.Parameters.Add("@CHAC_QUIN", SqlDbType.NVarChar);
                            comando.Parameters.Add("@CHACRA", SqlDbType.NVarChar);
                            comando.Parameters.Add("@QUINTA", SqlDbType.NVarChar);
                            comando.Parameters.Add("@FRACCION", SqlDbType.NVarChar);
                            comando.Parameters.Add("@MANZANA", SqlDbType.NVarChar);
                            comando.Parameters.Add("@PARCELA", SqlDbType.NVarChar);
                            comando.Parameters.Add("@SUBPARCELA", SqlDbType.NVarChar);
                            comando.Parameters.Add("@TITULARES", SqlDbType.NVarChar);
                            comando.Parameters.Add("@DESIGNACION", SqlDbType.NVarChar);
                            comando.Parameters.Add("@MEDIDAS_LINDEROS", SqlDbType.NVarChar);
                            comando.Parameters.Add("@SUPERFICIE", SqlDbType.NVarChar);
                            comando.Parameters.Add("@POLIGONO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@UF", SqlDbType.NVarChar);
                            comando.Parameters.Add("@PARTIDA_ARBA", SqlDbType.NVarChar);
                            comando.Parameters.Add("@VALUACION", SqlDbType.NVarChar);
                            comando.Parameters.Add("@MEDLIN", SqlDbType.NVarChar);
                            comando.Parameters.Add("@TITULARES_MEDLIN", SqlDbType.NVarChar);
                            comando.Parameters.Add("@DE_ACUERDO_A", SqlDbType.NVarChar);
                            comando.Parameters.Add("@CALLE", SqlDbType.NVarChar);
                            comando.Parameters.Add("@NRO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@ENTREC1", SqlDbType.NVarChar);
                            comando.Parameters.Add("@ENTREC2", SqlDbType.NVarChar);
                            comando.Parameters.Add("@ENTRE_CALLE", SqlDbType.NVarChar);
                            comando.Parameters.Add("@ZONA", SqlDbType.NVarChar);
                            comando.Parameters.Add("@PARTIDA_MUN", SqlDbType.NVarChar);
                            comando.Parameters.Add("@INSCRIPCION_DOMINIO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@LOTE_TITULO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@MANZANA_TITULO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@C_Q_F", SqlDbType.NVarChar);
                            comando.Parameters.Add("@DESTINO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@DIRECCION", SqlDbType.NVarChar);
                            comando.Parameters.Add("@PARTIDA_AYSA", SqlDbType.NVarChar);
                            comando.Parameters.Add("@PARTIDA_OSN", SqlDbType.NVarChar);
                            comando.Parameters.Add("@PARTIDA_ABL", SqlDbType.NVarChar);
                            comando.Parameters.Add("@PARTIDA_AGUAS_ARG", SqlDbType.NVarChar);
                            comando.Parameters.Add("@MATRICULA", SqlDbType.NVarChar);
                            comando.Parameters.Add("@PLANO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@UC", SqlDbType.NVarChar);
                            comando.Parameters.Add("@DE_ACUERDO_A_MEDLIN", SqlDbType.NVarChar);
                            comando.Parameters.Add("@DOMICILIO_ENTRECALLES", SqlDbType.NVarChar);
                            comando.Parameters.Add("@DOMICILIO_MINUTA", SqlDbType.NVarChar);
                            comando.Parameters.Add("@SUPERFICIE_UF", SqlDbType.NVarChar);
                            comando.Parameters.Add("@C_SEGUN_TITULO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@C_SEGUN_PLANO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@FOLIOANOLEGAJODH", SqlDbType.NVarChar);
                            comando.Parameters.Add("@DESIGNACION_NUEVA", SqlDbType.NVarChar);
                            comando.Parameters.Add("@INSCRIPCION_DOMINIO_MATRICULA", SqlDbType.NVarChar);
                            comando.Parameters.Add("@PARTIDO_Y_CODIGO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@NOMENCLATURA_CATASTRAL", SqlDbType.NVarChar);
                            comando.Parameters.Add("@SEGUN", SqlDbType.NVarChar);
                            comando.Parameters.Add("@UBICACION_SUPERFICIE", SqlDbType.NVarChar);
                            comando.Parameters.Add("@UNIDAD_FUNCIONAL", SqlDbType.NVarChar);
                            comando.Parameters.Add("@ANTECEDENTE_NOMINIAL", SqlDbType.NVarChar);
                            comando.Parameters.Add("@TITULO_PLANO", SqlDbType.NVarChar);
                            comando.Parameters.Add("@DESIGNACION_A", SqlDbType.NVarChar);

                            // Each parameter that a jurisdiction branch may leave untouched starts
                            // as an empty string. A parameter whose Value is never set is sent
                            // without a value, and SQL Server then rejects the whole INSERT.
                            comando.Parameters["@C_USUARIO"].Value = Program.Variables.WC_Usuario;
                            comando.Parameters["@INSCRIPCION"].Value = "";
                            comando.Parameters["@DESTINO"].Value = "";
                            comando.Parameters["@PARTIDO"].Value = "";
                            comando.Parameters["@CODIGO"].Value = "";
                            comando.Parameters["@LOCALIDAD"].Value = "";
                            comando.Parameters["@CHAC_QUIN"].Value = "";
                            comando.Parameters["@CHACRA"].Value = "";
                            comando.Parameters["@QUINTA"].Value = "";
                            comando.Parameters["@FRACCION"].Value = "";
                            comando.Parameters["@SUBPARCELA"].Value = "";
                            comando.Parameters["@DESIGNACION"].Value = "";
                            comando.Parameters["@MEDIDAS_LINDEROS"].Value = "";
                            comando.Parameters["@MEDLIN"].Value = "";
                            comando.Parameters["@TITULARES_MEDLIN"].Value = "";
                            comando.Parameters["@DE_ACUERDO_A"].Value = "";
                            comando.Parameters["@INSCRIPCION_DOMINIO"].Value = "";
                            comando.Parameters["@C_Q_F"].Value = "";
                            comando.Parameters["@MATRICULA"].Value = "";
                            comando.Parameters["@PLANO"].Value = "";
                            comando.Parameters["@UC"].Value = "";
                            comando.Parameters["@DE_ACUERDO_A_MEDLIN"].Value = "";
                            comando.Parameters["@DOMICILIO_ENTRECALLES"].Value = "";
                            comando.Parameters["@DOMICILIO_MINUTA"].Value = "";
                            comando.Parameters["@SUPERFICIE_UF_UC"].Value = "";
                            comando.Parameters["@LOTE_UF_UC"].Value = "";
                            comando.Parameters["@PORCENTAJE"].Value = "";
                            comando.Parameters["@C_SEGUN_TITULO"].Value = "";
                            comando.Parameters["@C_SEGUN_PLANO"].Value = "";
                            comando.Parameters["@FOLIOANOLEGAJODH"].Value = "";
                            comando.Parameters["@DESIGNACION_NUEVA"].Value = "";
                            comando.Parameters["@INSCRIPCION_DOMINIO_MATRICULA"].Value = "";
                            comando.Parameters["@PARTIDO_Y_CODIGO"].Value = "";
                            comando.Parameters["@NOMENCLATURA_CATASTRAL"].Value = "";
                            comando.Parameters["@SEGUN"].Value = "";
                            comando.Parameters["@UBICACION_SUPERFICIE"].Value = "";
                            comando.Parameters["@UNIDAD_FUNCIONAL"].Value = "";
                            comando.Parameters["@ANTECEDENTE_NOMINIAL"].Value = "";
                            comando.Parameters["@DESIGNACION_A"].Value = "";

                            // Case 1 fills most fields from INMPBA columns and T_INSCRIPCION. Case
                            // 2 sets only MATRICULA, PLANO, DOMICILIO_MINUTA and TITULO_PLANO, so
                            // the other branch-specific fields keep the empty defaults.
                            switch (WC_Jurisdiccion)
                            {
                                case 1:
                                    comando.Parameters["@INSCRIPCION"].Value = dr["INSCRIPCION"].ToString().Trim();
                                    comando.Parameters["@DESTINO"].Value = dr["DESTINO"].ToString().Trim();
                                    comando.Parameters["@PARTIDO"].Value = dr["PARTIDO"].ToString().Trim();
                                    comando.Parameters["@CODIGO"].Value = dr["CODIGO"].ToString().Trim();
                                    // For example, PARTIDO "P" and CODIGO "45" give "P (45)".
                                    comando.Parameters["@PARTIDO_Y_CODIGO"].Value = dr["PARTIDO"].ToString().Trim() + " (" + dr["CODIGO"].ToString().Trim() + ")";
                                    comando.Parameters["@LOCALIDAD"].Value = dr["LOCALIDAD"].ToString().Trim();
                                    comando.Parameters["@DOMICILIO_MINUTA"].Value = "";

                                    // Unlike most values here, CHACRA and QUINTA are not trimmed,
                                    // so any surrounding spaces stay. For example, "3" and "B"
                                    // give "3-B".
                                    comando.Parameters["@CHAC_QUIN"].Value = dr["CHACRA"].ToString() + "-" + dr["QUINTA"].ToString();
                                    comando.Parameters["@CHACRA"].Value = dr["CHACRA"].ToString();
                                    comando.Parameters["@QUINTA"].Value = dr["QUINTA"].ToString();
                                    comando.Parameters["@FRACCION"].Value = dr["FRACC"].ToString();
                                    comando.Parameters["@SUBPARCELA"].Value = dr["SUBPARCELA"].ToString();
                                    // DESIGNACION and UBICACION_SUPERFICIE both start from
                                    // UBICACION, and only the second gets the surface text. For
                                    // example, UBICACION "U" with SUPERFICIE "300" becomes "U, con
                                    // una superficie de:300 mc.-".
                                    comando.Parameters["@DESIGNACION"].Value = dr["UBICACION"].ToString().Trim();
                                    comando.Parameters["@UBICACION_SUPERFICIE"].Value = dr["UBICACION"].ToString().Trim();
                                    comando.Parameters["@UBICACION_SUPERFICIE"].Value = comando.Parameters["@UBICACION_SUPERFICIE"].Value + ", con una superficie de:" + dr["SUPERFICIE"].ToString().Trim() + " mc.-";

                                    // The column and parameter names cross here: @MEDIDAS_LINDEROS
                                    // takes the MEDLIN column, while @MEDLIN takes
                                    // MEDLIN_ESCRITOS.
                                    comando.Parameters["@MEDIDAS_LINDEROS"].Value = dr["MEDLIN"].ToString().Trim();
                                    comando.Parameters["@MEDLIN"].Value = dr["MEDLIN_ESCRITOS"].ToString().Trim();
                                    // WTitulares, then a CR/LF line break, then the
                                    // MEDLIN_ESCRITOS text, all in one value.
                                    comando.Parameters["@TITULARES_MEDLIN"].Value = WTitulares + "\r\n" + dr["MEDLIN_ESCRITOS"].ToString().Trim();
                                    comando.Parameters["@DE_ACUERDO_A"].Value = dr["DE_ACUERDO_A"].ToString().Trim();
                                    String inscripcion = "";

                                    // This lookup needs yet another connection because conexion is
                                    // held by dr and conexionAux is not open yet. A null or
                                    // non-numeric C_INSCRIPCION makes Convert.ToInt32 throw.
                                    SqlConnection conexionAux1 = new SqlConnection(Program.Variables.WBaseMG);

                                    String sql1 = "SELECT *  FROM T_INSCRIPCION WHERE C_INSCRIPCION = " + Convert.ToInt32(dr["C_INSCRIPCION"].ToString().Trim()) ;
                                    
                                    SqlCommand comandoInscripcion = new SqlCommand(sql1, conexionAux1);
                                    conexionAux1.Open();
                                    comandoInscripcion.ExecuteNonQuery();
                                    SqlDataReader drInscripcion = comandoInscripcion.ExecuteReader();
                                    // Only the first matching T_INSCRIPCION row is read, and
                                    // inscripcion keeps a trailing ": ". With no match,
                                    // inscripcion stays empty, and INSCRIPCION_DOMINIO_MATRICULA,
                                    // FOLIOANOLEGAJODH and ANTECEDENTE_NOMINIAL keep their empty
                                    // defaults.
                                    if (drInscripcion.HasRows)
                                    {
                                        drInscripcion.Read();
                                        inscripcion = drInscripcion["DESCRIPCION"].ToString().Trim() + ": ";
                                        // This compares trimmed text, so "1" matches and "01" does
                                        // not. Code 1 fills INSCRIPCION_DOMINIO_MATRICULA, and any
                                        // other code fills FOLIOANOLEGAJODH. With code 1,
                                        // INSCRIPCION "123", PARTIDO "P" and CODIGO "45" give an
                                        // ANTECEDENTE_NOMINIAL of "123P (45)", with no space
                                        // before PARTIDO.
                                        if (dr["C_INSCRIPCION"].ToString().Trim() == "1")
                                        {
                                            comando.Parameters["@INSCRIPCION_DOMINIO_MATRICULA"].Value = dr["INSCRIPCION"].ToString().Trim();
                                            comando.Parameters["@ANTECEDENTE_NOMINIAL"].Value = dr["INSCRIPCION"].ToString().Trim() + dr["PARTIDO"].ToString().Trim() + " (" + dr["CODIGO"].ToString().Trim() + ")";
                                        }
                                        else
                                        {
                                            comando.Parameters["@FOLIOANOLEGAJODH"].Value = inscripcion + ": " + dr["INSCRIPCION"].ToString().Trim();
                                            comando.Parameters["@ANTECEDENTE_NOMINIAL"].Value = inscripcion + ": " + dr["INSCRIPCION"].ToString().Trim() + dr["PARTIDO"].ToString().Trim() + " (" + dr["CODIGO"].ToString().Trim() + ")";
                                        }
                                    }
                                    // Closing the connection also ends drInscripcion, which is
                                    // never closed on its own.
                                    conexionAux1.Close();

                                    // For example, inscripcion "D: ", INSCRIPCION "123", PARTIDO
                                    // "P" and CODIGO "45" give "D: 123 P 45".
                                    comando.Parameters["@INSCRIPCION_DOMINIO"].Value = inscripcion + dr["INSCRIPCION"].ToString().Trim()+ " " + dr["PARTIDO"].ToString().Trim() + " " + dr["CODIGO"].ToString().Trim();
                                    // This joins the trimmed parts with no separator, unlike
                                    // CHAC_QUIN. For example, "3", "B" and "1" give "3B1".
                                    comando.Parameters["@C_Q_F"].Value = dr["CHACRA"].ToString().Trim() + dr["QUINTA"].ToString().Trim() + dr["FRACC"].ToString().Trim();
                                    // DE_ACUERDO_A and the MEDLIN column, joined by ", ".
                                    comando.Parameters["@DE_ACUERDO_A_MEDLIN"].Value = dr["DE_ACUERDO_A"].ToString().Trim() + ", " + dr["MEDLIN"].ToString().Trim();
                                    // C_SEGUN "1" marks TITULO "On" and PLANO "Off". Any other
                                    // value, including empty, gives the opposite pair, so exactly
                                    // one of the two is "On".
                                    if (dr["C_SEGUN"].ToString().Trim() == "1")
                                    {
                                        comando.Parameters["@C_SEGUN_TITULO"].Value = "On";
                                        comando.Parameters["@C_SEGUN_PLANO"].Value = "Off";
                                        // Empty LOTE or MANZANA parts are skipped. For example,
                                        // LOTE "5" with an empty MANZANA gives "S/TITULO Lote 5",
                                        // and both empty leaves "S/TITULO".
                                        String TITULO_PLANO = "S/TITULO";
                                        if (dr["LOTE"].ToString().Trim() != "")
                                            TITULO_PLANO = TITULO_PLANO + " Lote " + dr["LOTE"].ToString().Trim();
                                        if (dr["MANZANA"].ToString().Trim() != "")
                                            TITULO_PLANO = TITULO_PLANO + " Mza. " + dr["MANZANA"].ToString().Trim();
                                        comando.Parameters["@TITULO_PLANO"].Value = TITULO_PLANO;
                                    }
                                    else
                                    {
                                        comando.Parameters["@C_SEGUN_TITULO"].Value = "Off";
                                        comando.Parameters["@C_SEGUN_PLANO"].Value = "On";
                                        // Same pattern with three optional parts. For example, an
                                        // empty PLANO, CPARC "3" and MANZANA "B" give "S/PLANO
                                        // Parc. 3 Mza. B".
                                        String TITULO_PLANO = "S/PLANO";
                                        if (dr["PLANO"].ToString().Trim() != "")
                                            TITULO_PLANO = TITULO_PLANO + " Plano " + dr["PLANO"].ToString().Trim();
                                        if (dr["CPARC"].ToString().Trim() != "")
                                            TITULO_PLANO = TITULO_PLANO + " Parc. " + dr["CPARC"].ToString().Trim();
                                        if (dr["MANZANA"].ToString().Trim() != "")
                                            TITULO_PLANO = TITULO_PLANO + " Mza. " + dr["MANZANA"].ToString().Trim();

                                        comando.Parameters["@TITULO_PLANO"].Value = TITULO_PLANO;

                                    }
                                    // Each part starts with a space and nothing trims the result,
                                    // so a leading space stays. For example, an empty SERIE,
                                    // MANZANA "B" and LOTE "7" give " Manzana B Lote 7".
                                    String DESIGNACION_NUEVA = "";
                                    if (dr["SERIE"].ToString().Trim() != "")
                                        DESIGNACION_NUEVA = " Serie " + dr["SERIE"].ToString().Trim(); 
                                    if (dr["MANZANA"].ToString().Trim() != "")
                                       DESIGNACION_NUEVA = DESIGNACION_NUEVA + " Manzana " + dr["MANZANA"].ToString().Trim();
                                    if (dr["LOTE"].ToString().Trim() != "")
                                        DESIGNACION_NUEVA = DESIGNACION_NUEVA + " Lote " + dr["LOTE"].ToString().Trim();

                                    comando.Parameters["@DESIGNACION_NUEVA"].Value = DESIGNACION_NUEVA;

                                    // The empty default is set again here, so DESIGNACION_A is
                                    // empty for both jurisdictions.
                                    comando.Parameters["@DESIGNACION_A"].Value = "";
                                    break;
                                case 2:

                                    // In jurisdiction 2, MATRICULA and PLANO come straight from
                                    // the INMCABA columns.
                                    comando.Parameters["@MATRICULA"].Value = dr["MATRICULA"].ToString().Trim();
                                    comando.Parameters["@PLANO"].Value = dr["PLANO"].ToString().Trim();
                                    // "CABA - " followed by the form's WFechaEscritura value.
                                    comando.Parameters["@DOMICILIO_MINUTA"].Value = "CABA - " + WFechaEscritura;
                                    comando.Parameters["@TITULO_PLANO"].Value = "";

                                    break;
                            }
                            // The fields from here on are shared by both jurisdictions. They read
                            // CCIRC, CSECC, CMANZ, CPARC, CALLE, NRO, PISO, ENTREC1, ENTREC2,
                            // ZONA, LOTE, MANZANA and SUPERFICIE, so both INMPBA and INMCABA rows
                            // must have these columns. UF stays empty unless a unit row is found
                            // below.
                            comando.Parameters["@UF"].Value = "";
                            comando.Parameters["@CIRC"].Value = dr["CCIRC"].ToString().Trim();
                            comando.Parameters["@SEC"].Value = dr["CSECC"].ToString().Trim();
                            comando.Parameters["@MANZANA"].Value = dr["CMANZ"].ToString();
                            comando.Parameters["@PARCELA"].Value = dr["CPARC"].ToString();
                            // For example, "Circ:I;Sec.A;Mza.10; Parc.3", where CMANZ and CPARC
                            // are not trimmed. A unit number may be appended further down.
                            comando.Parameters["@NOMENCLATURA_CATASTRAL"].Value = "Circ:" + dr["CCIRC"].ToString().Trim() + ";Sec." + dr["CSECC"].ToString().Trim()+ ";Mza." + dr["CMANZ"].ToString() + "; Parc." + dr["CPARC"].ToString();
                            comando.Parameters["@TITULARES"].Value = WTitulares;
                            comando.Parameters["@CALLE"].Value = dr["CALLE"].ToString().Trim();
                            comando.Parameters["@NRO"].Value = dr["NRO"].ToString().Trim();
                            comando.Parameters["@ENTREC1"].Value = dr["ENTREC1"].ToString().Trim();
                            // The @ENTREC2 parameter gets both streets as "E1/E2", while
                            // @ENTRE_CALLE gets ENTREC2 alone.
                            comando.Parameters["@ENTREC2"].Value = dr["ENTREC1"].ToString().Trim() + "/" +dr["ENTREC2"].ToString().Trim();
                            comando.Parameters["@ENTRE_CALLE"].Value = dr["ENTREC2"].ToString().Trim();
                            comando.Parameters["@ZONA"].Value = dr["ZONA"].ToString().Trim();
                            comando.Parameters["@LOTE_TITULO"].Value = dr["LOTE"].ToString().Trim();
                            comando.Parameters["@MANZANA_TITULO"].Value = dr["MANZANA"].ToString().Trim();
                            // PISO is not trimmed, and the outer Trim only removes spaces at the
                            // ends. For example, CALLE "C", an empty NRO and PISO "2" give "C  2",
                            // with the double space kept.
                            comando.Parameters["@DIRECCION"].Value = (dr["CALLE"].ToString().Trim() + " " + dr["NRO"].ToString().Trim() + " " + dr["PISO"].ToString()).Trim();
                            // The same address, then five spaces, then "Entre Calles: " with both
                            // streets joined by " / ".
                            comando.Parameters["@DOMICILIO_ENTRECALLES"].Value = (dr["CALLE"].ToString().Trim() + " " + dr["NRO"].ToString().Trim() + " " + dr["PISO"].ToString()).Trim() + "     Entre Calles: " + dr["ENTREC1"].ToString().Trim() + " / " + dr["ENTREC2"].ToString().Trim();
                            // SUPERFICIE and SUPERFICIE_UF both start as the lot surface;
                            // SUPERFICIE_UF is replaced by the unit surface when a unit row
                            // exists.
                            comando.Parameters["@SUPERFICIE"].Value = dr["SUPERFICIE"].ToString().Trim();
                            comando.Parameters["@SUPERFICIE_UF"].Value = dr["SUPERFICIE"].ToString().Trim();
                            // For example, SUPERFICIE "300" gives "FINCA/LOTE: 300", and the unit
                            // surface may be appended below.
                            comando.Parameters["@SUPERFICIE_LOTE_UF_UC"].Value = "FINCA/LOTE: " + dr["SUPERFICIE"].ToString().Trim();
                            // These start empty for every record and are filled only when the unit
                            // query below returns a row.
                            comando.Parameters["@POLIGONO"].Value = "";

                            comando.Parameters["@LOTE_UF_UC"].Value = "";
                            comando.Parameters["@VALUACION"].Value = "";

                            // The six partida parameters are reset to empty so that a record
                            // without matching partida rows still inserts.
                            comando.Parameters["@PARTIDA_ARBA"].Value = "";
                            comando.Parameters["@PARTIDA_MUN"].Value = "";
                            comando.Parameters["@PARTIDA_AYSA"].Value = "";
                            comando.Parameters["@PARTIDA_OSN"].Value = "";
                            comando.Parameters["@PARTIDA_ABL"].Value = "";
                            comando.Parameters["@PARTIDA_AGUAS_ARG"].Value = "";


                            // Unlike the first query, this one passes the key as a parameter. It
                            // is ordered by the unit key, and only the first row is read, so at
                            // most one unit, the one with the lowest key, reaches the output row.
                            SqlConnection conexionAux2 = new SqlConnection(Program.Variables.WBaseMG);
                            switch (WC_Jurisdiccion)
                            {
                                case 1:
                                    sql = "SELECT * FROM INMPBA_UF_UC WHERE C_INMUEBLE = @C_INMUEBLE  ORDER BY C_INMPBA_UF_UC";
                                    break;
                                case 2:
                                    sql = "SELECT * FROM INMCABA_UF_UC WHERE C_INMUEBLE = @C_INMUEBLE  ORDER BY C_INMCABA_UF_UC";
                                    break;
                            }
                            SqlCommand comando1 = new SqlCommand(sql, conexionAux2);
                            // The raw column value is passed as an object, and AddWithValue takes
                            // the SQL type from its runtime type.
                            comando1.Parameters.AddWithValue("@C_INMUEBLE", dr["C_INMUEBLE"]);
                            conexionAux2.Open();
                            comando1.ExecuteNonQuery();
                            SqlDataReader dr1 = comando1.ExecuteReader();
                            if (dr1.HasRows)
                            {
                                dr1.Read();
                                // The unit number becomes UF and is also appended to the cadastral
                                // text, for example "...; Parc.3;U.Func.2".
                                comando.Parameters["@UF"].Value = dr1["NUMERO"].ToString().Trim();
                                comando.Parameters["@NOMENCLATURA_CATASTRAL"].Value = comando.Parameters["@NOMENCLATURA_CATASTRAL"].Value + ";U.Func." + dr1["NUMERO"].ToString().Trim();
                                // For example, NUMERO "2", POLIGONO "00-01", SUPERFICIE "45" and
                                // PLANO "P" give "2. Pol. 00-01 Sup.Total 45 De acuerdo a plano PH
                                // P". Without a unit row, UNIDAD_FUNCIONAL keeps its empty
                                // default.
                                comando.Parameters["@UNIDAD_FUNCIONAL"].Value = dr1["NUMERO"].ToString().Trim() + ". Pol. " + dr1["POLIGONO"].ToString().Trim() + " Sup.Total " + dr1["SUPERFICIE"].ToString().Trim() + " De acuerdo a plano PH " + dr1["PLANO"].ToString().Trim() ;
                                comando.Parameters["@SUPERFICIE_UF_UC"].Value = dr1["SUPERFICIE"].ToString().Trim();
                                comando.Parameters["@SUPERFICIE_UF"].Value = dr1["SUPERFICIE"].ToString().Trim();
                                // The unit surface is appended after two spaces, for example
                                // "FINCA/LOTE: 300  UF/UC: 45".
                                comando.Parameters["@SUPERFICIE_LOTE_UF_UC"].Value = comando.Parameters["@SUPERFICIE_LOTE_UF_UC"].Value + "  UF/UC: " + dr1["SUPERFICIE"].ToString().Trim();
                                comando.Parameters["@PORCENTAJE"].Value = dr1["PORCENTAJE"].ToString().Trim();
                                comando.Parameters["@POLIGONO"].Value = dr1["POLIGONO"].ToString().Trim();
                                // An empty or "0" NUMERO falls back to the property's LOTE only in
                                // jurisdiction 1; in jurisdiction 2, LOTE_UF_UC then stays empty.
                                if (dr1["NUMERO"].ToString().Trim() != "" && dr1["NUMERO"].ToString().Trim() != "0")
                                    comando.Parameters["@LOTE_UF_UC"].Value = dr1["NUMERO"].ToString().Trim();
                                else
                                {
                                    if (WC_Jurisdiccion == 1)
                                        comando.Parameters["@LOTE_UF_UC"].Value = dr["LOTE"].ToString().Trim();
                                }
                                comando.Parameters["@VALUACION"].Value = dr1["VALUACION"].ToString().Trim();

                                // Partidas are filtered by both the property and the single unit
                                // key chosen above, so partidas of other units of the same
                                // property are not read.
                                SqlConnection conexionAux3 = new SqlConnection(Program.Variables.WBaseMG);
                                switch (WC_Jurisdiccion)
                                {
                                    case 1:
                                        sql = "SELECT * FROM INMPBA_PARTIDAS WHERE C_INMUEBLE = @C_INMUEBLE AND C_INMPBA_UF_UC = @C_UF_UC";
                                        break;
                                    case 2:
                                        sql = "SELECT * FROM INMCABA_PARTIDAS WHERE C_INMUEBLE = @C_INMUEBLE AND C_INMCABA_UF_UC = @C_UF_UC";
                                        break;
                                }
                                SqlCommand comando2 = new SqlCommand(sql, conexionAux3);
                                comando2.Parameters.AddWithValue("@C_INMUEBLE", dr["C_INMUEBLE"]);
                                // The unit key column has a different name in each jurisdiction:
                                // C_INMPBA_UF_UC for 1 and C_INMCABA_UF_UC for any other value.
                                comando2.Parameters.AddWithValue("@C_UF_UC", WC_Jurisdiccion == 1 ? dr1["C_INMPBA_UF_UC"] : dr1["C_INMCABA_UF_UC"]);
                                conexionAux3.Open();
                                comando2.ExecuteNonQuery();
                                SqlDataReader dr2 = comando2.ExecuteReader();
                                // Each partida row is routed by its numeric C_PARTIDA. Codes 3 and
                                // 5 share the OSN slot, codes 4 and 6 share the AYSA slot, and
                                // unlisted codes are ignored. When two rows land in the same slot,
                                // the one read later wins, and with no ORDER BY that order is
                                // whatever the server returns. A non-numeric C_PARTIDA makes
                                // Convert.ToInt32 throw.
                                while (dr2.Read())
                                {
                                    switch (Convert.ToInt32(dr2["C_PARTIDA"].ToString()))
                                    {
                                        case 1:
                                            comando.Parameters["@PARTIDA_ARBA"].Value = dr2["DESCRIPCION"].ToString().Trim();
                                            break;
                                        case 2:
                                            comando.Parameters["@PARTIDA_MUN"].Value = dr2["DESCRIPCION"].ToString().Trim();
                                            break;
                                        case 3:
                                        case 5:
                                            comando.Parameters["@PARTIDA_OSN"].Value = dr2["DESCRIPCION"].ToString().Trim();
                                            break;
                                        case 4:
                                        case 6:
                                            comando.Parameters["@PARTIDA_AYSA"].Value = dr2["DESCRIPCION"].ToString().Trim();
                                            break;
                                        case 7:
                                            comando.Parameters["@PARTIDA_ABL"].Value = dr2["DESCRIPCION"].ToString().Trim();
                                            break;
                                        case 12:
                                            comando.Parameters["@PARTIDA_AGUAS_ARG"].Value = dr2["DESCRIPCION"].ToString().Trim();
                                            break;
                                    }

                                }
                                // Closing the connection also ends dr2.
                                conexionAux3.Close();

                            }
                            // This closes the unit connection, and with it dr1, whether or not a
                            // unit row was found.
                            conexionAux2.Close();

                            // conexionAux has not been opened before this point, and Close on a
                            // closed connection does nothing. The INSERT then runs on a freshly
                            // opened connection, which is closed right after, once per record from
                            // dr.
                            conexionAux.Close();
                            conexionAux.Open();
                            comando.ExecuteNonQuery();
                            conexionAux.Close();
                        }
                    }
                    // Closing the outer connection ends dr; the next selected grid row starts over
                    // with a new connection.
                    conexion.Close();
                }
            }
        }
    }
}
