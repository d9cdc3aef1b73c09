#pragma warning disable 1591
using System;

namespace VelsaRa.CapaGestion
{
    partial class frmFormulario
    {
        /// <summary>
        /// Gathers the selected parties and inserts exactly one PARTES_PDF row for the current
        /// user. Much depends on comboF.SelectedValue. Form 37 reads the slot parties only from
        /// C_PARTE 2 and collects C_PARTE 1 names into APELLIDO_NOMBRE_VENDEDOR. Forms 6, 16, 9, 39
        /// and 54 send non-natural persons to slot 6. Nothing is returned; the effects are the
        /// inserted row and the values left in WTitulares and WCalle.
        /// </summary>
        private void Cargo_Partes()
        {
            #region 
            // cnP has two jobs: it carries the PARTES reader for each grid row, and afterwards the
            // final INSERT. That reader stays open on cnP while a row is being processed.
            // SqlClient allows only one open reader per connection unless multiple active result
            // sets are enabled. So every nested lookup below opens its own connection (cn2, cnT,
            // cn3).
            System.Data.SqlClient.SqlConnection cnP = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
            // The column list and the VALUES list are matched by position, so a column added to
            // one must go in the same place in the other. Each @name used here also needs a cmdP
            // parameter below. Slots 3 to 6 have no civil status, spouse or parent columns, and
            // slot 6 has no FEC_NAC columns. SEXO, LOCALIDAD, CP, PROVINCIA, EMAIL, PROFESION,
            // PADRE_COMPLETO and DOMICILIO exist only for slot 1. That is why each case below
            // fills a different set of fields.
            System.Data.SqlClient.SqlCommand cmdP = new System.Data.SqlClient.SqlCommand("INSERT INTO PARTES_PDF (C_USUARIO, ORDEN1, APELLIDO1, NOMBRES1, TIPO_DOCUMENTO1, NRO_DOCUMENTO1, DIA1, MES1, AÑO1, NOMBRE_MATERNO1, APELLIDO_MATERNO1, APELLIDO_NOMBRES1, DNI1, CUIT1,CUIT1S, TELEFONO1, ESTADO_CIVIL1, NUPCIAS1, CONYUGE1, NACIONALIDAD1, NOMBRE_PADRE1, NOMBRE_APELLIDO_MADRE1, " +
                    "ORDEN2, APELLIDO2, NOMBRES2, TIPO_DOCUMENTO2, NRO_DOCUMENTO2, DIA2, MES2, AÑO2, NOMBRE_MATERNO2, APELLIDO_MATERNO2, APELLIDO_NOMBRES2, DNI2, CUIT2,CUIT2S, TELEFONO2, " +
                    "ESTADO_CIVIL2, NUPCIAS2, CONYUGE2, NACIONALIDAD2, NOMBRE_PADRE2, NOMBRE_APELLIDO_MADRE2, " +
                    "ORDEN3, APELLIDO3, NOMBRES3, TIPO_DOCUMENTO3, NRO_DOCUMENTO3, DIA3, MES3, AÑO3, NOMBRE_MATERNO3, APELLIDO_MATERNO3, APELLIDO_NOMBRES3, DNI3, CUIT3,CUIT3S, TELEFONO3, " +
                    "ORDEN4, APELLIDO4, NOMBRES4, TIPO_DOCUMENTO4, NRO_DOCUMENTO4, DIA4, MES4, AÑO4, NOMBRE_MATERNO4, APELLIDO_MATERNO4, APELLIDO_NOMBRES4, DNI4, CUIT4,CUIT4S, TELEFONO4, " +
                    "ORDEN5, APELLIDO5, NOMBRES5, TIPO_DOCUMENTO5, NRO_DOCUMENTO5, DIA5, MES5, AÑO5, NOMBRE_MATERNO5, APELLIDO_MATERNO5, APELLIDO_NOMBRES5, DNI5, CUIT5,CUIT5S, TELEFONO5, " +
                    "ORDEN6, APELLIDO6, NOMBRES6, TIPO_DOCUMENTO6, NRO_DOCUMENTO6, DIA6, MES6, AÑO6, NOMBRE_MATERNO6, APELLIDO_MATERNO6, APELLIDO_NOMBRES6, DNI6, CUIT6,CUIT6S, TELEFONO6, " +
                    "DIRECCION1, DIRECCION2, DIRECCION3, DIRECCION4, DIRECCION5, DIRECCION6, " +
                    "APELLIDO_NOMBRE_VENDEDOR,FEC_NAC1,FEC_NAC2,FEC_NAC3,FEC_NAC4,FEC_NAC5, " +
                    "AÑO1_C,AÑO2_C,AÑO3_C,AÑO4_C,AÑO5_C,AÑO6_C,CUITCOD,CUITNUME,CUITDIGI,SEXO1,LOCALIDAD1,CP1,PROVINCIA1,EMAIL1,PROFESION1,PADRE_COMPLETO1,DOMICILIO1,FEC_NAC_C1, " +
                    "PARTES_TODAS, FEC_NAC_C2, FEC_NAC_C3, FEC_NAC_C4, FEC_NAC_C5, COMPARECENCIA, PROPORCION, GRAVAMENES, CANCELACIONES) " + 
                    " VALUES (@C_USUARIO, @ORDEN1, @APELLIDO1, @NOMBRES1, @TIPO_DOCUMENTO1, @NRO_DOCUMENTO1, @DIA1, @MES1, @AÑO1, @NOMBRE_MATERNO1, " +
                    "@APELLIDO_MATERNO1, @APELLIDO_NOMBRES1, @DNI1, @CUIT1, @CUIT1S, @TELEFONO1, @ESTADO_CIVIL1, @NUPCIAS1, @CONYUGE1, @NACIONALIDAD1, @NOMBRE_PADRE1, @NOMBRE_APELLIDO_MADRE1, " +
                    "@ORDEN2, @APELLIDO2, @NOMBRES2, @TIPO_DOCUMENTO2, @NRO_DOCUMENTO2, @DIA2, @MES2, @AÑO2, @NOMBRE_MATERNO2, @APELLIDO_MATERNO2, @APELLIDO_NOMBRES2, @DNI2, " +
                    "@CUIT2, @CUIT2S, @TELEFONO2, @ESTADO_CIVIL2, @NUPCIAS2, @CONYUGE2, @NACIONALIDAD2, @NOMBRE_PADRE2, @NOMBRE_APELLIDO_MADRE2, " +
                    "@ORDEN3, @APELLIDO3, @NOMBRES3, @TIPO_DOCUMENTO3, @NRO_DOCUMENTO3, @DIA3, @MES3, @AÑO3, @NOMBRE_MATERNO3, @APELLIDO_MATERNO3, @APELLIDO_NOMBRES3, @DNI3, @CUIT3, @CUIT3S, @TELEFONO3, " +
                    "@ORDEN4, @APELLIDO4, @NOMBRES4, @TIPO_DOCUMENTO4, @NRO_DOCUMENTO4, @DIA4, @MES4, @AÑO4, @NOMBRE_MATERNO4, @APELLIDO_MATERNO4, @APELLIDO_NOMBRES4, @DNI4, @CUIT4, @CUIT4S, @TELEFONO4, " +
                    "@ORDEN5, @APELLIDO5, @NOMBRES5, @TIPO_DOCUMENTO5, @NRO_DOCUMENTO5, @DIA5, @MES5, @AÑO5, @NOMBRE_MATERNO5, @APELLIDO_MATERNO5, @APELLIDO_NOMBRES5, @DNI5, @CUIT5, @CUIT5S, @TELEFONO5, " +
                    "@ORDEN6, @APELLIDO6, @NOMBRES6, @TIPO_DOCUMENTO6, @NRO_DOCUMENTO6, @DIA6, @MES6, @AÑO6, @NOMBRE_MATERNO6, @APELLIDO_MATERNO6, @APELLIDO_NOMBRES6, @DNI6, @CUIT6, @CUIT6S, @TELEFONO6, " +
                    "@DIRECCION1, @DIRECCION2, @DIRECCION3, @DIRECCION4, @DIRECCION5, @DIRECCION6, @APELLIDO_NOMBRE_VENDEDOR,@FEC_NAC1,@FEC_NAC2,@FEC_NAC3,@FEC_NAC4,@FEC_NAC5, " +
                    "@AÑO1_C,@AÑO2_C,@AÑO3_C,@AÑO4_C,@AÑO5_C,@AÑO6_C,@CUITCOD,@CUITNUME,@CUITDIGI,@SEXO1,@LOCALIDAD1,@CP1,@PROVINCIA1,@EMAIL1,@PROFESION1,@PADRE_COMPLETO1,@DOMICILIO1,@FEC_NAC_C1, " +
                    "@PARTES_TODAS, @FEC_NAC_C2, @FEC_NAC_C3, @FEC_NAC_C4, @FEC_NAC_C5, @COMPARECENCIA, @PROPORCION, @GRAVAMENES, @CANCELACIONES)", cnP);

            // Parameters are looked up by name everywhere below, so the order of these Add calls
            // need not follow the SQL text. All text parameters are NVarChar with no size given,
            // and @C_USUARIO is the only Int.
            cmdP.Parameters.Add("@C_USUARIO", System.Data.SqlDbType.Int);
            cmdP.Parameters.Add("@ORDEN1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRES1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@TIPO_DOCUMENTO1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NRO_DOCUMENTO1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DIA1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@MES1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@AÑO1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@AÑO1_C", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@FEC_NAC1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRE_MATERNO1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_MATERNO1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_NOMBRES1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DNI1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUIT1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUIT1S", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@TELEFONO1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@ESTADO_CIVIL1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NUPCIAS1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CONYUGE1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NACIONALIDAD1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRE_PADRE1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRE_APELLIDO_MADRE1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@ORDEN2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRES2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@TIPO_DOCUMENTO2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NRO_DOCUMENTO2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DIA2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@MES2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@AÑO2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@AÑO2_C", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@FEC_NAC2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRE_MATERNO2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_MATERNO2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_NOMBRES2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DNI2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUIT2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUIT2S", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@TELEFONO2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@ESTADO_CIVIL2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NUPCIAS2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CONYUGE2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NACIONALIDAD2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRE_PADRE2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRE_APELLIDO_MADRE2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@ORDEN3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRES3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@TIPO_DOCUMENTO3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NRO_DOCUMENTO3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DIA3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@MES3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@AÑO3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@AÑO3_C", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@FEC_NAC3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRE_MATERNO3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_MATERNO3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_NOMBRES3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DNI3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUIT3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUIT3S", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@TELEFONO3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@ORDEN4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRES4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@TIPO_DOCUMENTO4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NRO_DOCUMENTO4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DIA4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@MES4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@AÑO4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@AÑO4_C", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@FEC_NAC4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRE_MATERNO4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_MATERNO4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_NOMBRES4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DNI4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUIT4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUIT4S", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@TELEFONO4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@ORDEN5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRES5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@TIPO_DOCUMENTO5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NRO_DOCUMENTO5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DIA5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@MES5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@AÑO5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@AÑO5_C", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@FEC_NAC5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_NOMBRES5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DNI5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUIT5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUIT5S", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@TELEFONO5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRE_MATERNO5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_MATERNO5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@PARTES_TODAS", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DOCUMENTOS_TODAS", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@ORDEN6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRES6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@TIPO_DOCUMENTO6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NRO_DOCUMENTO6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DIA6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@MES6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@AÑO6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@AÑO6_C", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@NOMBRE_MATERNO6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_MATERNO6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_NOMBRES6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DNI6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUIT6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUIT6S", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUITCOD", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUITNUME", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CUITDIGI", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@TELEFONO6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DIRECCION1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DIRECCION2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DIRECCION3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DIRECCION4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DIRECCION5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DIRECCION6", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@APELLIDO_NOMBRE_VENDEDOR", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@SEXO1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@LOCALIDAD1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CP1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@PROVINCIA1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@EMAIL1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@PROFESION1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@PADRE_COMPLETO1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@DOMICILIO1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@FEC_NAC_C1", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@FEC_NAC_C2", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@FEC_NAC_C3", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@FEC_NAC_C4", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@FEC_NAC_C5", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@COMPARECENCIA", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@PROPORCION", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@GRAVAMENES", System.Data.SqlDbType.NVarChar);
            cmdP.Parameters.Add("@CANCELACIONES", System.Data.SqlDbType.NVarChar);

            // These single-value fields are the ones the slot cases may overwrite or extend. They
            // cover the seller list, the CUIT parts, the slot-1 personal details, the formatted
            // birth dates and the four joined lists COMPARECENCIA, PROPORCION, GRAVAMENES and
            // CANCELACIONES.
            cmdP.Parameters["@APELLIDO_NOMBRE_VENDEDOR"].Value = "";
            cmdP.Parameters["@CUITCOD"].Value = "";
            cmdP.Parameters["@CUITNUME"].Value = "";
            cmdP.Parameters["@CUITDIGI"].Value = "";
            cmdP.Parameters["@SEXO1"].Value = "";
            cmdP.Parameters["@LOCALIDAD1"].Value = "";
            cmdP.Parameters["@CP1"].Value = "";
            cmdP.Parameters["@PROVINCIA1"].Value = "";
            cmdP.Parameters["@EMAIL1"].Value = "";
            cmdP.Parameters["@PROFESION1"].Value = "";
            cmdP.Parameters["@PADRE_COMPLETO1"].Value = "";
            cmdP.Parameters["@DOMICILIO1"].Value = "";
            
            cmdP.Parameters["@FEC_NAC_C1"].Value = "";
            cmdP.Parameters["@FEC_NAC_C2"].Value = "";
            cmdP.Parameters["@FEC_NAC_C3"].Value = "";
            cmdP.Parameters["@FEC_NAC_C4"].Value = "";
            cmdP.Parameters["@FEC_NAC_C5"].Value = "";
            cmdP.Parameters["@COMPARECENCIA"].Value = "";
            cmdP.Parameters["@PROPORCION"].Value = "";
            cmdP.Parameters["@GRAVAMENES"].Value = "";
            cmdP.Parameters["@CANCELACIONES"].Value = "";            


            // Every parameter, @C_USUARIO included, starts as empty text, and this matters in two
            // ways. First, later cases append to @PARTES_TODAS, @COMPARECENCIA and the other lists
            // through Value.ToString(), which would throw on a null Value. Second, a slot that no
            // party reaches is still sent. A SqlParameter whose Value is null is not sent at all,
            // and SQL Server then reports the parameter as missing.
            int i = 0;
            for (i = 0; i <= cmdP.Parameters.Count - 1; i++)
            {
                cmdP.Parameters[i].Value = "";
            }

            // Set after the blanking loop, which would otherwise leave this Int parameter holding
            // empty text.
            cmdP.Parameters["@C_USUARIO"].Value = Program.Variables.WC_Usuario;

            // i now counts the slots already filled and picks the switch case for the next party.
            // It is not reset between grid rows, so the second selected row continues where the
            // first one stopped.
            i = 0;
            // WTitulares gets one 'APELLIDO NOMBRES' line for every repetition of every party
            // found, separated by CR LF. Legal entities and parties past slot 6 are included too.
            // For example, two selected rows, the second with CANTIDAD 2, give three lines.
            WTitulares = "";

            // QHay is how many consecutive slots the current party fills. Tengo_Persona records
            // whether the party is a natural person. Nro_Titulares holds the slot count saved
            // while a non-natural person is sent to slot 6.
            int QHay = 1;
            bool Tengo_Persona = true;
            int Nro_Titulares = 0;
            // Rows are visited in grid order, so the displayed order decides which party lands in
            // slot 1. Unticked rows are skipped, but the cnP.Close at the foot of the loop still
            // runs for them, which has no effect on a closed connection.
            foreach (System.Windows.Forms.DataGridViewRow R in dtPartes.Rows)
            {
                
                // Convert.ToBoolean of a null cell value gives false, so a row whose SELECCION
                // cell was never set counts as unticked.
                if (Convert.ToBoolean(R.Cells["SELECCION"].Value))
                {
                    // CANTIDAD must pass Clases.Varias.EsEntero and must not be the text '0';
                    // otherwise QHay falls back to 1. For example, '3' puts the same party into
                    // three consecutive slots, while '0' gives one slot.
                    if (Clases.Varias.EsEntero(Convert.ToString(R.Cells["CANTIDAD"].Value)) && Convert.ToString(R.Cells["CANTIDAD"].Value) != "0")
                    {
                        QHay = Convert.ToInt32(Convert.ToString(R.Cells["CANTIDAD"].Value));
                    }
                    else
                    {
                        QHay = 1;
                        // The fallback is written back into the grid cell, so the grid shows the
                        // count that was actually used.
                        R.Cells["CANTIDAD"].Value = QHay;
                    }

                    #region PARTES

                    // For form 37 only parties with C_PARTE 2 are read here. A party with any
                    // other C_PARTE returns no rows and drops to the else branch at the end of the
                    // row, which looks for C_PARTE 1.
                    string Q4 = "";
                    if (Convert.ToInt32(comboF.SelectedValue) == 37)
                        Q4 = "SELECT * FROM PARTES WHERE C_PARTE = 2 AND ID_PARTE = @ID_PARTE";
                    else
                    {
                        Q4 = "SELECT * FROM PARTES WHERE ID_PARTE = @ID_PARTE";
                    }

                    System.Data.SqlClient.SqlCommand cmd4 = new System.Data.SqlClient.SqlCommand(Q4, cnP);
                    // ID_PARTE comes straight from the grid cell, and Convert.ToInt32 throws on
                    // non-numeric text.
                    cmd4.Parameters.AddWithValue("@ID_PARTE", Convert.ToInt32(R.Cells["ID_PARTE"].Value));
                    // Opened once per selected row and closed at the foot of the loop. It must be
                    // closed by then, because the final cnP.Open would throw on a connection that
                    // is already open.
                    cnP.Open();
                    cmd4.ExecuteNonQuery();
                    System.Data.SqlClient.SqlDataReader rs4 = cmd4.ExecuteReader();
                    // Only the first PARTES row for this ID_PARTE is read. When there is none, the
                    // party fills no slot and is not added to WTitulares. Under form 37 the else
                    // branch may still add it to APELLIDO_NOMBRE_VENDEDOR.
                    if (rs4.HasRows)
                    {
                        rs4.Read();

                        Tengo_Persona = true;
                        // persona_fisica is compared as text. A bit column reads back as 'True' or
                        // 'False', so only an explicit false marks a non-natural person. A NULL
                        // reads as empty text and counts as a natural person.
                        if (rs4["persona_fisica"].ToString() == "False")
                            Tengo_Persona = false;

                        // Each repetition takes the next slot. With QHay 2 and i at 1, the party
                        // fills slots 2 and 3 with identical data and is added twice to WTitulares
                        // and to the joined lists.
                        for (int x = 1; x <= QHay; x++)
                        {
                            // The separator goes in only between entries, so WTitulares never
                            // starts or ends with CR LF.
                            if (WTitulares != "")
                                WTitulares += "\r\n";
                            WTitulares = WTitulares + rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();

                            // For forms 6, 16, 9, 39 and 54 a non-natural person always goes to
                            // slot 6. The current count is saved, i is set to 5 so the increment
                            // gives 6, and case 6 later restores i from Nro_Titulares. Trace: two
                            // natural persons fill slots 1 and 2 (i = 2). A company comes next:
                            // Nro_Titulares becomes 2 and i becomes 6, so case 6 runs and then
                            // sets i back to 2. The next natural person goes to slot 3.
                            if (Convert.ToInt32(comboF.SelectedValue) == 6 || Convert.ToInt32(comboF.SelectedValue) == 16 || Convert.ToInt32(comboF.SelectedValue) == 9 || Convert.ToInt32(comboF.SelectedValue) == 39 || Convert.ToInt32(comboF.SelectedValue) == 54)
                            {
                                if (!Tengo_Persona)
                                {
                                    Nro_Titulares = i;
                                    i = 5;
                                }
                            }

                            // i is advanced before the switch, so the first party processed goes
                            // to case 1. Once i passes 6 no case matches; that party still appears
                            // in WTitulares but in no slot and in no joined list.
                            i++;
                            switch (i)
                            {
                                // Slot 1 starts the joined lists instead of appending to them. It
                                // also fills the most fields: sex, profession, the father's full
                                // name, e-mail, and the address split into parts. The later slots
                                // have none of these.
                                case 1:
                                    cmdP.Parameters["@ORDEN1"].Value = "1";
                                    cmdP.Parameters["@APELLIDO1"].Value = rs4["APELLIDO"].ToString().Trim();
                                    cmdP.Parameters["@NOMBRES1"].Value = rs4["NOMBRES"].ToString().Trim();

                                    // PARTES_TODAS joins names with ', ' and COMPARECENCIA with ';
                                    // '. Both start here; cases 2 to 5 extend both, and the
                                    // ordinary case 6 extends only PARTES_TODAS.
                                    cmdP.Parameters["@PARTES_TODAS"].Value = rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();

                                    cmdP.Parameters["@COMPARECENCIA"].Value = rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();
                                    // GRAVAMENES and CANCELACIONES start as one space, and each
                                    // later slot adds '; ', giving one empty entry per party.
                                    // After three parties each holds ' ; ; '.
                                    cmdP.Parameters["@GRAVAMENES"].Value = " ";
                                    cmdP.Parameters["@CANCELACIONES"].Value = " ";

                                    // Numerator and denominator are compared as trimmed text. '1'
                                    // and '1' give '100 %', while '1' and '2' give '1/2'. Only
                                    // slot 1 uses the '100 %' form; later slots always append
                                    // 'n/d'.
                                    if (rs4["NUMERADOR"].ToString().Trim() == rs4["DENOMINADOR"].ToString().Trim())
                                        cmdP.Parameters["@PROPORCION"].Value = "100 %";
                                    else
                                        cmdP.Parameters["@PROPORCION"].Value = rs4["NUMERADOR"].ToString().Trim() + "/" + rs4["DENOMINADOR"].ToString().Trim();
                                    // APELLIDO_NOMBRES1 repeats the 'APELLIDO NOMBRES' form used
                                    // for the lists, but holds only this party.
                                    cmdP.Parameters["@APELLIDO_NOMBRES1"].Value = rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();

                                    // SEXO here comes from PARTES, not CLIENTES. Only 'M' gives
                                    // 'MASC'; every other value, empty included, gives 'FEM'.
                                    if (rs4["SEXO"].ToString().Trim() == "M")
                                        cmdP.Parameters["@SEXO1"].Value = "MASC";
                                    else
                                        cmdP.Parameters["@SEXO1"].Value = "FEM";

                                    // C_CLIENTE is parsed with Convert.ToInt32 on its text, so a
                                    // NULL (empty text) throws. The value 0 means no linked client
                                    // and leaves every client-derived field of this slot empty.
                                    if (Convert.ToInt32(rs4["C_CLIENTE"].ToString()) != 0)
                                    {
                                        #region CLIENTES
                                        // A separate connection is needed because rs4 still holds
                                        // cnP. cn2 is opened and closed around each query that
                                        // follows, and closing it also ends the reader left open
                                        // on it.
                                        System.Data.SqlClient.SqlConnection cn2 = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                                        Q4 = "SELECT * FROM CLIENTES WHERE C_CLIENTE = @C_CLIENTE";
                                        System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        System.Data.SqlClient.SqlDataReader rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();

                                            // Parent names come from CLIENTES.
                                            // NOMBRE_APELLIDO_MADRE1 is 'NOMBRES_MADRE
                                            // APELLIDO_MADRE', joined with one space.
                                            cmdP.Parameters["@NOMBRE_MATERNO1"].Value = rs2["NOMBRES_MADRE"].ToString().Trim();
                                            cmdP.Parameters["@APELLIDO_MATERNO1"].Value = rs2["APELLIDO_MADRE"].ToString().Trim();
                                            cmdP.Parameters["@NOMBRE_APELLIDO_MADRE1"].Value = rs2["NOMBRES_MADRE"].ToString().Trim() + " " + rs2["APELLIDO_MADRE"].ToString().Trim();
                                            cmdP.Parameters["@NOMBRE_PADRE1"].Value = rs2["NOMBRES_PADRE"].ToString().Trim();
                                            // The father's full name is his given names from
                                            // CLIENTES plus the party's own APELLIDO from PARTES.
                                            // For example, NOMBRES_PADRE 'N1' with APELLIDO 'A1'
                                            // gives 'N1 A1'.
                                            cmdP.Parameters["@PADRE_COMPLETO1"].Value = rs2["NOMBRES_PADRE"].ToString().Trim() + " " + rs4["APELLIDO"].ToString().Trim();
                                            // The spouse field is written whenever the client row
                                            // exists. With no spouse recorded it becomes a single
                                            // space.
                                            cmdP.Parameters["@CONYUGE1"].Value = rs2["NOMBRES_CONYUGE"].ToString().Trim() + " " + rs2["APELLIDO_CONYUGE"].ToString().Trim();
                                            cmdP.Parameters["@PROFESION1"].Value = rs2["PROFESION"].ToString().Trim();
                                            // FEC_NAC is turned into text and parsed back with
                                            // Convert.ToDateTime under the current culture, and a
                                            // NULL (empty text) throws. Only years after 1900 fill
                                            // the date fields; a date in 1900 or earlier leaves
                                            // them empty. Trace for 7 March 1975: DIA1 '07', MES1
                                            // '03', AÑO1 1975, AÑO1_C '75', FEC_NAC1 1975 (the
                                            // year only) and FEC_NAC_C1 '07/03/1975'.
                                            if (Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year > 1900)
                                            {
                                                cmdP.Parameters["@DIA1"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Day.ToString("00");
                                                cmdP.Parameters["@MES1"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Month.ToString("00");
                                                // AÑO1 and FEC_NAC1 are given an int, which the
                                                // NVarChar parameter sends as text.
                                                cmdP.Parameters["@AÑO1"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year;
                                                cmdP.Parameters["@AÑO1_C"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year.ToString("0000").Substring(2, 2);
                                                cmdP.Parameters["@FEC_NAC1"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year;
                                                cmdP.Parameters["@FEC_NAC_C1"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Day.ToString("00") + "/" + Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Month.ToString("00") + "/" + Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year.ToString("0000");
                                            }

                                            // cnT is a third connection, because cnP (rs4) and cn2
                                            // (rs2) both have readers open while the code tables
                                            // are read. The three lookups share cnT, closing it
                                            // before each new Open.
                                            Q4 = "SELECT * FROM T_ESTADO_CIVIL WHERE C_ESTADOCIVIL = @C_ESTADOCIVIL";
                                            System.Data.SqlClient.SqlConnection cnT = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                                            System.Data.SqlClient.SqlCommand cmdT = new System.Data.SqlClient.SqlCommand(Q4, cnT);
                                            cmdT.Parameters.AddWithValue("@C_ESTADOCIVIL", rs2["C_ESTADO_CIVIL"]);
                                            cnT.Open();
                                            cmdT.ExecuteNonQuery();
                                            System.Data.SqlClient.SqlDataReader rs22 = cmdT.ExecuteReader();
                                            if (rs22.HasRows)
                                            {
                                                rs22.Read();
                                                // The civil-status wording depends on SEXO from
                                                // CLIENTES: 'F' picks DESCRIPCION_FEM and anything
                                                // else picks DESCRIPCION_MASC. SEXO1 above comes
                                                // from PARTES, so the two can disagree.
                                                if (rs2["SEXO"].ToString().Trim() == "F")
                                                    cmdP.Parameters["@ESTADO_CIVIL1"].Value = rs22["DESCRIPCION_FEM"].ToString().Trim();
                                                else
                                                    cmdP.Parameters["@ESTADO_CIVIL1"].Value = rs22["DESCRIPCION_MASC"].ToString().Trim();
                                            }
                                            cnT.Close();

                                            // Nupcias and nationality take the first description
                                            // found for the client's code. No match leaves the
                                            // field empty.
                                            Q4 = "SELECT * FROM T_NUPCIAS WHERE C_NUPCIAS = @C_NUPCIAS";
                                            cmdT = new System.Data.SqlClient.SqlCommand(Q4, cnT);
                                            cmdT.Parameters.AddWithValue("@C_NUPCIAS", rs2["C_NUPCIAS"]);
                                            cnT.Open();
                                            cmdT.ExecuteNonQuery();
                                            System.Data.SqlClient.SqlDataReader rs23 = cmdT.ExecuteReader();
                                            if (rs23.HasRows)
                                            {
                                                rs23.Read();
                                                cmdP.Parameters["@NUPCIAS1"].Value = rs23["DESCRIPCION"].ToString().Trim();
                                            }
                                            cnT.Close();

                                            Q4 = "SELECT * FROM T_NACIONALIDAD WHERE C_NACIONALIDAD = @C_NACIONALIDAD";
                                            cmdT = new System.Data.SqlClient.SqlCommand(Q4, cnT);
                                            cmdT.Parameters.AddWithValue("@C_NACIONALIDAD", rs2["C_NACIONALIDAD"]);
                                            cnT.Open();
                                            cmdT.ExecuteNonQuery();
                                            System.Data.SqlClient.SqlDataReader rs24 = cmdT.ExecuteReader();
                                            if (rs24.HasRows)
                                            {
                                                rs24.Read();
                                                cmdP.Parameters["@NACIONALIDAD1"].Value = rs24["DESCRIPCION"].ToString().Trim();
                                            }
                                            cnT.Close();
                                        }
                                        // Closing cn2 also ends rs2, and it has to be closed
                                        // before cn2 is opened again for the next query.
                                        cn2.Close();

                                        // Reads all documents of the client with their type
                                        // description. Codes 80 and 86 fill the CUIT fields, and
                                        // any other code fills TIPO_DOCUMENTO and NRO_DOCUMENTO.
                                        // With several documents of one kind the last row returned
                                        // wins. The query has no ORDER BY, so that order is
                                        // whatever the server returns.
                                        Q4 = "SELECT CLIENTES_DOCUMENTOS.*, T_DOCUMENTOS.DESCRIPCION AS TIPO_DOCUMENTO FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        while (rs2.Read())
                                        {

                                            switch (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()))
                                            {
                                                case 80:
                                                case 86:
                                                    // CUIT1 holds 'type number' and CUIT1S only the
                                                    // number. For example, type 'T' with DESCRIPCION 'N'
                                                    // gives 'T N' and 'N'.
                                                    cmdP.Parameters["@CUIT1"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                                    cmdP.Parameters["@CUIT1S"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    break;
                                                default:
                                                    // A code 96 row fills both the generic document
                                                    // fields and DNI1. A different non-CUIT code read
                                                    // after it replaces TIPO_DOCUMENTO1 and
                                                    // NRO_DOCUMENTO1 but leaves DNI1 alone.
                                                    cmdP.Parameters["@TIPO_DOCUMENTO1"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim();
                                                    cmdP.Parameters["@NRO_DOCUMENTO1"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    cmdP.Parameters["@DOCUMENTOS_TODAS"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                                    if (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()) == 96) // 96-DNI
                                                        cmdP.Parameters["@DNI1"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    break;
                                            }
                                        }
                                        cn2.Close();

                                        // Only the first phone row is used, and with no ORDER BY
                                        // the server decides which row that is.
                                        Q4 = "SELECT * FROM CLIENTES_TELEFONOS WHERE C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();
                                            cmdP.Parameters["@TELEFONO1"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                        }
                                        cn2.Close();

                                        // E-mail is looked up for slot 1 only, and only its first
                                        // row is used.
                                        Q4 = "SELECT * FROM CLIENTES_EMAIL WHERE C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();
                                            cmdP.Parameters["@EMAIL1"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                        }
                                        cn2.Close();

                                        // The address is an inner join with PROVINCIAS, so an
                                        // address whose C_PROVINCIA has no province row is not
                                        // found. DESCRIPCION is read as the province name.
                                        Q4 = "SELECT * FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();
                                            // WCalle is a form field shared by all slots and
                                            // overwritten each time. Number and floor each get a
                                            // leading space, and TrimEnd removes it when the part
                                            // is empty. Street 'CALLE X', number '123' and empty
                                            // floor give 'CALLE X 123'; street 'CALLE X', empty
                                            // number and floor '4B' give 'CALLE X 4B'.
                                            WCalle = (rs2["CALLE_N_DEP"].ToString().Trim() + (" " + rs2["NUMERO"].ToString().Trim()).TrimEnd() + (" " + rs2["PISO_DEP"].ToString().Trim()).TrimEnd()).Trim();
                                            // Slot 1 trims the whole line, so an empty locality or
                                            // province leaves no trailing space. The same parts
                                            // also go separately into DOMICILIO1, LOCALIDAD1,
                                            // PROVINCIA1 and CP1.
                                            cmdP.Parameters["@DIRECCION1"].Value = (WCalle + " " + rs2["LOCALIDAD"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString()).Trim();
                                            cmdP.Parameters["@DOMICILIO1"].Value = WCalle;
                                            cmdP.Parameters["@LOCALIDAD1"].Value = rs2["LOCALIDAD"].ToString().Trim();
                                            cmdP.Parameters["@PROVINCIA1"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                            cmdP.Parameters["@CP1"].Value = rs2["C_POSTAL"].ToString().Trim();
                                        }
                                        cn2.Close();
                                    }

                                    #endregion


                                    break;


                                // Slots 2 to 5 append to the joined lists, and PROPORCION always
                                // gets 'n/d' here. Trace: if slot 1 left '100 %', a second party
                                // with 1 and 2 makes it '100 %; 1/2'.
                                case 2:
                                    cmdP.Parameters["@ORDEN2"].Value = "2";
                                    cmdP.Parameters["@APELLIDO2"].Value = rs4["APELLIDO"].ToString().Trim();
                                    cmdP.Parameters["@NOMBRES2"].Value = rs4["NOMBRES"].ToString().Trim();
                                    // The 'APELLIDO NOMBRES' value is appended after ', ' to
                                    // whatever slot 1 put there. For example, two parties give 'A1
                                    // N1, A2 N2'.
                                    cmdP.Parameters["@PARTES_TODAS"].Value = cmdP.Parameters["@PARTES_TODAS"].Value.ToString() + ", " + rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();

                                    cmdP.Parameters["@COMPARECENCIA"].Value = cmdP.Parameters["@COMPARECENCIA"].Value.ToString() + "; " + rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();
                                    cmdP.Parameters["@GRAVAMENES"].Value = cmdP.Parameters["@GRAVAMENES"].Value.ToString() + "; ";
                                    cmdP.Parameters["@CANCELACIONES"].Value = cmdP.Parameters["@CANCELACIONES"].Value.ToString() + "; ";
                                    cmdP.Parameters["@PROPORCION"].Value = cmdP.Parameters["@PROPORCION"].Value + "; " + rs4["NUMERADOR"].ToString().Trim() + "/" + rs4["DENOMINADOR"].ToString().Trim();

                                    cmdP.Parameters["@APELLIDO_NOMBRES2"].Value = rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();

                                    // Slot 2 reads the same client tables as slot 1 but keeps
                                    // fewer fields: no profession, father's full name, e-mail or
                                    // split address.
                                    if (Convert.ToInt32(rs4["C_CLIENTE"].ToString()) != 0)
                                    {
                                        #region CLIENTES
                                        System.Data.SqlClient.SqlConnection cn2 = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                                        Q4 = "SELECT * FROM CLIENTES WHERE C_CLIENTE = @C_CLIENTE";
                                        System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        System.Data.SqlClient.SqlDataReader rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();

                                            cmdP.Parameters["@NOMBRE_MATERNO2"].Value = rs2["NOMBRES_MADRE"].ToString().Trim();
                                            cmdP.Parameters["@APELLIDO_MATERNO2"].Value = rs2["APELLIDO_MADRE"].ToString().Trim();
                                            cmdP.Parameters["@NOMBRE_APELLIDO_MADRE2"].Value = rs2["NOMBRES_MADRE"].ToString().Trim() + " " + rs2["APELLIDO_MADRE"].ToString().Trim();
                                            cmdP.Parameters["@NOMBRE_PADRE2"].Value = rs2["NOMBRES_PADRE"].ToString().Trim();
                                            cmdP.Parameters["@CONYUGE2"].Value = rs2["NOMBRES_CONYUGE"].ToString().Trim() + " " + rs2["APELLIDO_CONYUGE"].ToString().Trim();
                                            // Same 1900 cut-off and formatting as slot 1, writing
                                            // the '2' date fields.
                                            if (Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year > 1900)
                                            {
                                                cmdP.Parameters["@DIA2"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Day.ToString("00");
                                                cmdP.Parameters["@MES2"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Month.ToString("00");
                                                cmdP.Parameters["@AÑO2"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year;
                                                cmdP.Parameters["@AÑO2_C"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year.ToString("0000").Substring(2, 2);
                                                cmdP.Parameters["@FEC_NAC2"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year;
                                                cmdP.Parameters["@FEC_NAC_C2"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Day.ToString("00") + "/" + Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Month.ToString("00") + "/" + Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year.ToString("0000");
                                            }

                                            Q4 = "SELECT * FROM T_ESTADO_CIVIL WHERE C_ESTADOCIVIL = @C_ESTADOCIVIL";
                                            System.Data.SqlClient.SqlConnection cnT = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                                            System.Data.SqlClient.SqlCommand cmdT = new System.Data.SqlClient.SqlCommand(Q4, cnT);
                                            // The column name differs in case from slot 1.
                                            // SqlDataReader falls back to a case-insensitive name
                                            // match, so the same column is read.
                                            cmdT.Parameters.AddWithValue("@C_ESTADOCIVIL", rs2["c_ESTADO_CIVIL"]);
                                            cnT.Open();
                                            cmdT.ExecuteNonQuery();
                                            System.Data.SqlClient.SqlDataReader rs22 = cmdT.ExecuteReader();
                                            if (rs22.HasRows)
                                            {
                                                rs22.Read();
                                                // The feminine or masculine wording is again chosen
                                                // by SEXO from CLIENTES.
                                                if (rs2["SEXO"].ToString().Trim() == "F")
                                                    cmdP.Parameters["@ESTADO_CIVIL2"].Value = rs22["DESCRIPCION_FEM"].ToString().Trim();
                                                else
                                                    cmdP.Parameters["@ESTADO_CIVIL2"].Value = rs22["DESCRIPCION_MASC"].ToString().Trim();
                                            }
                                            cnT.Close();

                                            Q4 = "SELECT * FROM T_NUPCIAS WHERE C_NUPCIAS = @C_NUPCIAS";
                                            cmdT = new System.Data.SqlClient.SqlCommand(Q4, cnT);
                                            cmdT.Parameters.AddWithValue("@C_NUPCIAS", rs2["C_NUPCIAS"]);
                                            cnT.Open();
                                            cmdT.ExecuteNonQuery();
                                            System.Data.SqlClient.SqlDataReader rs23 = cmdT.ExecuteReader();
                                            if (rs23.HasRows)
                                            {
                                                rs23.Read();
                                                cmdP.Parameters["@NUPCIAS2"].Value = rs23["DESCRIPCION"].ToString().Trim();
                                            }
                                            cnT.Close();

                                            Q4 = "SELECT * FROM T_NACIONALIDAD WHERE C_NACIONALIDAD = @C_NACIONALIDAD";
                                            cmdT = new System.Data.SqlClient.SqlCommand(Q4, cnT);
                                            cmdT.Parameters.AddWithValue("@C_NACIONALIDAD", rs2["C_NACIONALIDAD"]);
                                            cnT.Open();
                                            cmdT.ExecuteNonQuery();
                                            System.Data.SqlClient.SqlDataReader rs24 = cmdT.ExecuteReader();
                                            if (rs24.HasRows)
                                            {
                                                rs24.Read();
                                                cmdP.Parameters["@NACIONALIDAD2"].Value = rs24["DESCRIPCION"].ToString().Trim();
                                            }
                                            cnT.Close();
                                        }
                                        cn2.Close();

                                        // Same document handling as slot 1. The last 80 or 86 row
                                        // sets CUIT2 and CUIT2S, the last other row sets
                                        // TIPO_DOCUMENTO2 and NRO_DOCUMENTO2, and a 96 row also
                                        // sets DNI2.
                                        Q4 = "SELECT CLIENTES_DOCUMENTOS.*, T_DOCUMENTOS.DESCRIPCION AS TIPO_DOCUMENTO FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        while (rs2.Read())
                                        {
                                            switch (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()))
                                            {
                                                case 80:
                                                case 86:
                                                    cmdP.Parameters["@CUIT2"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                                    cmdP.Parameters["@CUIT2S"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    break;
                                                default:
                                                    cmdP.Parameters["@TIPO_DOCUMENTO2"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim();
                                                    cmdP.Parameters["@NRO_DOCUMENTO2"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    cmdP.Parameters["@DOCUMENTOS_TODAS"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                                    if (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()) == 96) // 96-DNI
                                                        cmdP.Parameters["@DNI2"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    break;
                                            }
                                        }
                                        cn2.Close();

                                        Q4 = "SELECT * FROM CLIENTES_TELEFONOS WHERE C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();
                                            cmdP.Parameters["@TELEFONO2"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                        }
                                        cn2.Close();

                                        // Only the joined address line is kept for slot 2; there
                                        // are no separate street, locality or postcode fields.
                                        Q4 = "SELECT * FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();
                                            WCalle = (rs2["CALLE_N_DEP"].ToString().Trim() + (" " + rs2["NUMERO"].ToString().Trim()).TrimEnd() + (" " + rs2["PISO_DEP"].ToString().Trim()).TrimEnd()).Trim();
                                            // Slots 2 to 6 do not trim the joined line. For
                                            // example, WCalle 'CALLE X 10' with an empty locality
                                            // and province 'P' gives 'CALLE X 10  P'.
                                            cmdP.Parameters["@DIRECCION2"].Value = WCalle + " " + rs2["LOCALIDAD"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                        }
                                        cn2.Close();
                                    }

                                    #endregion


                                    break;


                                // Slots 3 to 5 fill only names, the mother's names, birth date,
                                // documents, phone and address, matching the columns the INSERT
                                // has for them.
                                case 3:
                                    cmdP.Parameters["@ORDEN3"].Value = "3";
                                    cmdP.Parameters["@APELLIDO3"].Value = rs4["APELLIDO"].ToString().Trim();
                                    cmdP.Parameters["@NOMBRES3"].Value = rs4["NOMBRES"].ToString().Trim();
                                    cmdP.Parameters["@PARTES_TODAS"].Value = cmdP.Parameters["@PARTES_TODAS"].Value.ToString() + ", " + rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();

                                    cmdP.Parameters["@COMPARECENCIA"].Value = cmdP.Parameters["@COMPARECENCIA"].Value.ToString() + "; " + rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();
                                    cmdP.Parameters["@GRAVAMENES"].Value = cmdP.Parameters["@GRAVAMENES"].Value.ToString() + "; ";
                                    cmdP.Parameters["@CANCELACIONES"].Value = cmdP.Parameters["@CANCELACIONES"].Value.ToString() + "; ";
                                    cmdP.Parameters["@PROPORCION"].Value = cmdP.Parameters["@PROPORCION"].Value + "; " + rs4["NUMERADOR"].ToString().Trim() + "/" + rs4["DENOMINADOR"].ToString().Trim();

                                    cmdP.Parameters["@APELLIDO_NOMBRES3"].Value = rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();

                                    // Same client test as the earlier slots; 0 leaves all
                                    // client-derived '3' fields as empty text.
                                    if (Convert.ToInt32(rs4["C_CLIENTE"].ToString()) != 0)
                                    {
                                        #region CLIENTES
                                        System.Data.SqlClient.SqlConnection cn2 = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                                        Q4 = "SELECT * FROM CLIENTES WHERE C_CLIENTE = @C_CLIENTE";
                                        System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        System.Data.SqlClient.SqlDataReader rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();

                                            cmdP.Parameters["@NOMBRE_MATERNO3"].Value = rs2["NOMBRES_MADRE"].ToString().Trim();
                                            cmdP.Parameters["@APELLIDO_MATERNO3"].Value = rs2["APELLIDO_MADRE"].ToString().Trim();
                                            // Birth date for slot 3, with the same cut-off and
                                            // 'dd/MM/yyyy' text form as slots 1 and 2.
                                            if (Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year > 1900)
                                            {
                                                cmdP.Parameters["@DIA3"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Day.ToString("00");
                                                cmdP.Parameters["@MES3"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Month.ToString("00");
                                                cmdP.Parameters["@AÑO3"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year;
                                                cmdP.Parameters["@AÑO3_C"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year.ToString("0000").Substring(2, 2);
                                                cmdP.Parameters["@FEC_NAC3"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year;
                                                cmdP.Parameters["@FEC_NAC_C3"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Day.ToString("00") + "/" + Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Month.ToString("00") + "/" + Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year.ToString("0000");
                                            }
                                        }
                                        cn2.Close();

                                        // Document rows for slot 3 follow the same 80/86, default
                                        // and 96 rules.
                                        Q4 = "SELECT CLIENTES_DOCUMENTOS.*, T_DOCUMENTOS.DESCRIPCION AS TIPO_DOCUMENTO FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        while (rs2.Read())
                                        {
                                            switch (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()))
                                            {
                                                case 80:
                                                case 86:
                                                    cmdP.Parameters["@CUIT3"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                                    cmdP.Parameters["@CUIT3S"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    break;
                                                default:
                                                    cmdP.Parameters["@TIPO_DOCUMENTO3"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim();
                                                    cmdP.Parameters["@NRO_DOCUMENTO3"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    cmdP.Parameters["@DOCUMENTOS_TODAS"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                                    if (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()) == 96) // 96-DNI
                                                        cmdP.Parameters["@DNI3"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    break;
                                            }
                                        }
                                        cn2.Close();

                                        Q4 = "SELECT * FROM CLIENTES_TELEFONOS WHERE C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();
                                            cmdP.Parameters["@TELEFONO3"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                        }
                                        cn2.Close();

                                        // The address is read with the same province join and
                                        // built into WCalle, then joined without an outer trim.
                                        Q4 = "SELECT * FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();
                                            WCalle = (rs2["CALLE_N_DEP"].ToString().Trim() + (" " + rs2["NUMERO"].ToString().Trim()).TrimEnd() + (" " + rs2["PISO_DEP"].ToString().Trim()).TrimEnd()).Trim();
                                            cmdP.Parameters["@DIRECCION3"].Value = WCalle + " " + rs2["LOCALIDAD"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                        }
                                        cn2.Close();
                                    }

                                    #endregion


                                    break;
                                // Same steps as slot 3, writing the '4' fields.
                                case 4:
                                    cmdP.Parameters["@ORDEN4"].Value = "4";
                                    cmdP.Parameters["@APELLIDO4"].Value = rs4["APELLIDO"].ToString().Trim();
                                    cmdP.Parameters["@NOMBRES4"].Value = rs4["NOMBRES"].ToString().Trim();
                                    cmdP.Parameters["@PARTES_TODAS"].Value = cmdP.Parameters["@PARTES_TODAS"].Value.ToString() + ", " + rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();

                                    cmdP.Parameters["@COMPARECENCIA"].Value = cmdP.Parameters["@COMPARECENCIA"].Value.ToString() + "; " + rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();
                                    cmdP.Parameters["@GRAVAMENES"].Value = cmdP.Parameters["@GRAVAMENES"].Value.ToString() + "; ";
                                    cmdP.Parameters["@CANCELACIONES"].Value = cmdP.Parameters["@CANCELACIONES"].Value.ToString() + "; ";
                                    cmdP.Parameters["@PROPORCION"].Value = cmdP.Parameters["@PROPORCION"].Value + "; " + rs4["NUMERADOR"].ToString().Trim() + "/" + rs4["DENOMINADOR"].ToString().Trim();

                                    // APELLIDO_NOMBRES4 holds only this party, while the lists
                                    // above keep the running join.
                                    cmdP.Parameters["@APELLIDO_NOMBRES4"].Value = rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();
                                    if (Convert.ToInt32(rs4["C_CLIENTE"].ToString()) != 0)
                                    {
                                        #region CLIENTES
                                        System.Data.SqlClient.SqlConnection cn2 = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                                        Q4 = "SELECT * FROM CLIENTES WHERE C_CLIENTE = @C_CLIENTE";
                                        System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        System.Data.SqlClient.SqlDataReader rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();

                                            cmdP.Parameters["@NOMBRE_MATERNO4"].Value = rs2["NOMBRES_MADRE"].ToString().Trim();
                                            cmdP.Parameters["@APELLIDO_MATERNO4"].Value = rs2["APELLIDO_MADRE"].ToString().Trim();
                                            // Dates in 1900 or earlier leave DIA4, MES4, AÑO4,
                                            // AÑO4_C, FEC_NAC4 and FEC_NAC_C4 empty.
                                            if (Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year > 1900)
                                            {
                                                cmdP.Parameters["@DIA4"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Day.ToString("00");
                                                cmdP.Parameters["@MES4"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Month.ToString("00");
                                                cmdP.Parameters["@AÑO4"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year;
                                                cmdP.Parameters["@AÑO4_C"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year.ToString("0000").Substring(2, 2);
                                                cmdP.Parameters["@FEC_NAC4"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year;
                                                cmdP.Parameters["@FEC_NAC_C4"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Day.ToString("00") + "/" + Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Month.ToString("00") + "/" + Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year.ToString("0000");
                                            }
                                        }
                                        cn2.Close();

                                        Q4 = "SELECT CLIENTES_DOCUMENTOS.*, T_DOCUMENTOS.DESCRIPCION AS TIPO_DOCUMENTO FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        while (rs2.Read())
                                        {
                                            switch (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()))
                                            {
                                                case 80:
                                                case 86:
                                                    cmdP.Parameters["@CUIT4"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                                    cmdP.Parameters["@CUIT4S"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    break;
                                                default:
                                                    cmdP.Parameters["@TIPO_DOCUMENTO4"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim();
                                                    cmdP.Parameters["@NRO_DOCUMENTO4"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    cmdP.Parameters["@DOCUMENTOS_TODAS"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                                    if (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()) == 96) // 96-DNI
                                                        cmdP.Parameters["@DNI4"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    break;
                                            }
                                        }
                                        cn2.Close();

                                        // First phone row only, as for the other slots.
                                        Q4 = "SELECT * FROM CLIENTES_TELEFONOS WHERE C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();
                                            cmdP.Parameters["@TELEFONO4"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                        }
                                        cn2.Close();

                                        Q4 = "SELECT * FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();
                                            WCalle = (rs2["CALLE_N_DEP"].ToString().Trim() + (" " + rs2["NUMERO"].ToString().Trim()).TrimEnd() + (" " + rs2["PISO_DEP"].ToString().Trim()).TrimEnd()).Trim();
                                            cmdP.Parameters["@DIRECCION4"].Value = WCalle + " " + rs2["LOCALIDAD"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                        }
                                        cn2.Close();
                                    }

                                    #endregion


                                    break;
                                // Same steps as slots 3 and 4, writing the '5' fields. Slot 5 is
                                // the last one that extends COMPARECENCIA, PROPORCION, GRAVAMENES
                                // and CANCELACIONES.
                                case 5:
                                    cmdP.Parameters["@ORDEN5"].Value = "5";
                                    cmdP.Parameters["@APELLIDO5"].Value = rs4["APELLIDO"].ToString().Trim();
                                    cmdP.Parameters["@NOMBRES5"].Value = rs4["NOMBRES"].ToString().Trim();
                                    cmdP.Parameters["@PARTES_TODAS"].Value = cmdP.Parameters["@PARTES_TODAS"].Value.ToString() + ", " + rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();

                                    cmdP.Parameters["@COMPARECENCIA"].Value = cmdP.Parameters["@COMPARECENCIA"].Value.ToString() + "; " + rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();
                                    cmdP.Parameters["@GRAVAMENES"].Value = cmdP.Parameters["@GRAVAMENES"].Value.ToString() + "; ";
                                    cmdP.Parameters["@CANCELACIONES"].Value = cmdP.Parameters["@CANCELACIONES"].Value.ToString() + "; ";                                            
                                    cmdP.Parameters["@PROPORCION"].Value = cmdP.Parameters["@PROPORCION"].Value + "; " + rs4["NUMERADOR"].ToString().Trim() + "/" + rs4["DENOMINADOR"].ToString().Trim();

                                    cmdP.Parameters["@APELLIDO_NOMBRES5"].Value = rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();
                                    if (Convert.ToInt32(rs4["C_CLIENTE"].ToString()) != 0)
                                    {
                                        #region CLIENTES
                                        System.Data.SqlClient.SqlConnection cn2 = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                                        Q4 = "SELECT * FROM CLIENTES WHERE C_CLIENTE = @C_CLIENTE";
                                        System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        System.Data.SqlClient.SqlDataReader rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();
                                            cmdP.Parameters["@NOMBRE_MATERNO5"].Value = rs2["NOMBRES_MADRE"].ToString().Trim();
                                            cmdP.Parameters["@APELLIDO_MATERNO5"].Value = rs2["APELLIDO_MADRE"].ToString().Trim();
                                            // Birth date for slot 5, the last slot that gets an
                                            // FEC_NAC and an FEC_NAC_C value.
                                            if (Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year > 1900)
                                            {
                                                cmdP.Parameters["@DIA5"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Day.ToString("00");
                                                cmdP.Parameters["@MES5"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Month.ToString("00");
                                                cmdP.Parameters["@AÑO5"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year;
                                                cmdP.Parameters["@AÑO5_C"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year.ToString("0000").Substring(2, 2);
                                                cmdP.Parameters["@FEC_NAC5"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year;
                                                cmdP.Parameters["@FEC_NAC_C5"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Day.ToString("00") + "/" + Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Month.ToString("00") + "/" + Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year.ToString("0000");
                                            }
                                        }
                                        cn2.Close();

                                        // Document rows for slot 5 follow the same code rules as
                                        // the earlier slots.
                                        Q4 = "SELECT CLIENTES_DOCUMENTOS.*, T_DOCUMENTOS.DESCRIPCION AS TIPO_DOCUMENTO FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        while (rs2.Read())
                                        {
                                            switch (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()))
                                            {
                                                case 80:
                                                case 86:
                                                    cmdP.Parameters["@CUIT5"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                                    cmdP.Parameters["@CUIT5S"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    break;
                                                default:
                                                    cmdP.Parameters["@TIPO_DOCUMENTO5"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim();
                                                    cmdP.Parameters["@NRO_DOCUMENTO5"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    cmdP.Parameters["@DOCUMENTOS_TODAS"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                                    if (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()) == 96) // 96-DNI
                                                        cmdP.Parameters["@DNI5"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                    break;
                                            }
                                        }
                                        cn2.Close();

                                        Q4 = "SELECT * FROM CLIENTES_TELEFONOS WHERE C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();
                                            cmdP.Parameters["@TELEFONO5"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                        }
                                        cn2.Close();

                                        // Address for slot 5, built the same way and overwriting
                                        // WCalle again.
                                        Q4 = "SELECT * FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                                        cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                        cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                        cn2.Open();
                                        cmd2.ExecuteNonQuery();
                                        rs2 = cmd2.ExecuteReader();
                                        if (rs2.HasRows)
                                        {
                                            rs2.Read();
                                            WCalle = (rs2["CALLE_N_DEP"].ToString().Trim() + (" " + rs2["NUMERO"].ToString().Trim()).TrimEnd() + (" " + rs2["PISO_DEP"].ToString().Trim()).TrimEnd()).Trim();
                                            cmdP.Parameters["@DIRECCION5"].Value = WCalle + " " + rs2["LOCALIDAD"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                        }
                                        cn2.Close();
                                    }

                                    #endregion


                                    break;
                                // Slot 6 takes one of two shapes, chosen only by the form number
                                // and not by Tengo_Persona. For forms 6, 16, 9, 39 and 54 it is
                                // filled as a legal entity and i is restored afterwards. For other
                                // forms it is a sixth ordinary party.
                                case 6:
                                    if (Convert.ToInt32(comboF.SelectedValue) == 6 || Convert.ToInt32(comboF.SelectedValue) == 16 || Convert.ToInt32(comboF.SelectedValue) == 9 || Convert.ToInt32(comboF.SelectedValue) == 39 || Convert.ToInt32(comboF.SelectedValue) == 54)
                                    {
                                        // The legal-entity branch adds the name to none of the
                                        // joined lists. The entity shows up only in WTitulares and
                                        // the '6' fields.
                                        cmdP.Parameters["@ORDEN6"].Value = "6";

                                        #region Busco si no tiene el nombre de la persona jurídica el TIPO de sociedad

                                        // Removes every TIPO_SOCIEDAD text found in the uppercased
                                        // name. Replace is case-sensitive, so only upper-case
                                        // entries can match. It also throws on an empty search
                                        // string, so every TIPO_SOCIEDAD value must be non-empty.
                                        // Trace: 'ACME S.A.' with an entry 'S.A.' gives 'ACME ',
                                        // with the space left in place.
                                        string WR = rs4["APELLIDO"].ToString().Trim().ToUpper();
                                        // cn3 is separate because cnP still holds rs4 while the
                                        // whole type table is read.
                                        System.Data.SqlClient.SqlConnection cn3 = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                                        Q4 = "SELECT * FROM T_SOCIEDADES_TIPO";
                                        System.Data.SqlClient.SqlCommand cmd3 = new System.Data.SqlClient.SqlCommand(Q4, cn3);
                                        cn3.Open();
                                        cmd3.ExecuteNonQuery();
                                        System.Data.SqlClient.SqlDataReader rs3 = cmd3.ExecuteReader();
                                        if (rs3.HasRows)
                                        {
                                            while (rs3.Read())
                                            {
                                                WR = WR.Replace(rs3["TIPO_SOCIEDAD"].ToString(), "");
                                            }
                                        }
                                        cn3.Close();
                                        // NOMBRES6 gets the name with the types removed; it is not
                                        // trimmed.
                                        cmdP.Parameters["@NOMBRES6"].Value = WR;
                                        #endregion


                                        // Here C_CLIENTE is compared as text rather than parsed,
                                        // so it does not throw on non-numeric text; only the text
                                        // '0' skips the lookups.
                                        if (rs4["C_CLIENTE"].ToString() != "0")
                                        {
                                            #region CUIT

                                            System.Data.SqlClient.SqlConnection cn2 = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                                            // NRO_DOCUMENTO6 takes INSCRIPCION from the first
                                            // CLIENTES_SOCIEDAD row that has a matching
                                            // T_SOCIEDADES entry. APELLIDO6 gets the full
                                            // uppercased name only when such a row exists;
                                            // otherwise it stays empty.
                                            Q4 = "SELECT * FROM CLIENTES_SOCIEDAD,T_SOCIEDADES WHERE CLIENTES_SOCIEDAD.C_T_SOCIEDAD = T_SOCIEDADES.C_T_SOCIEDAD AND CLIENTES_SOCIEDAD.C_CLIENTE = @C_CLIENTE";
                                            System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                            cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                            cn2.Open();
                                            cmd2.ExecuteNonQuery();
                                            System.Data.SqlClient.SqlDataReader rs2 = cmd2.ExecuteReader();
                                            if (rs2.HasRows)
                                            {
                                                rs2.Read();
                                                cmdP.Parameters["@NRO_DOCUMENTO6"].Value = rs2["INSCRIPCION"].ToString().Trim();
                                                cmdP.Parameters["@APELLIDO6"].Value = rs4["APELLIDO"].ToString().Trim().ToUpper();
                                            }
                                            cn2.Close();

                                            // The entity address goes into DIRECCION6 and is built
                                            // the same way as the other slots.
                                            Q4 = "SELECT * FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                                            cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                            cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                            cn2.Open();
                                            cmd2.ExecuteNonQuery();
                                            rs2 = cmd2.ExecuteReader();
                                            if (rs2.HasRows)
                                            {
                                                rs2.Read();
                                                WCalle = (rs2["CALLE_N_DEP"].ToString().Trim() + (" " + rs2["NUMERO"].ToString().Trim()).TrimEnd() + (" " + rs2["PISO_DEP"].ToString().Trim()).TrimEnd()).Trim();
                                                cmdP.Parameters["@DIRECCION6"].Value = WCalle + " " + rs2["LOCALIDAD"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                            }
                                            cn2.Close();

                                            // For the entity only codes 80 and 86 are used, to
                                            // split the number into CUITCOD, CUITNUME and
                                            // CUITDIGI. Other documents are passed over.
                                            Q4 = "SELECT CLIENTES_DOCUMENTOS.*, T_DOCUMENTOS.DESCRIPCION AS TIPO_DOCUMENTO FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                                            cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                            cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                            cn2.Open();
                                            cmd2.ExecuteNonQuery();
                                            rs2 = cmd2.ExecuteReader();
                                            while (rs2.Read())
                                            {
                                                switch (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()))
                                                {
                                                    case 80:
                                                    case 86:
                                                        // Two layouts are accepted. A value of 13 or more
                                                        // characters is split at positions 0-1, 3-10 and 12,
                                                        // so '20-12345678-9' gives '20', '12345678' and '9'.
                                                        // A value of 11 or 12 characters is split at 0-1,
                                                        // 2-9 and 10, so '20123456789' gives the same three
                                                        // parts. Shorter values leave the fields as they
                                                        // were.
                                                        if (rs2["DESCRIPCION"].ToString().Trim().Length >= 13)
                                                        {
                                                            cmdP.Parameters["@CUITCOD"].Value = rs2["DESCRIPCION"].ToString().Trim().Substring(0, 2);
                                                            cmdP.Parameters["@CUITNUME"].Value = rs2["DESCRIPCION"].ToString().Trim().Substring(3, 8);
                                                            cmdP.Parameters["@CUITDIGI"].Value = rs2["DESCRIPCION"].ToString().Trim().Substring(12, 1);
                                                        }
                                                        else
                                                        {
                                                            if (rs2["DESCRIPCION"].ToString().Trim().Length >= 11)
                                                            {
                                                                cmdP.Parameters["@CUITCOD"].Value = rs2["DESCRIPCION"].ToString().Trim().Substring(0, 2);
                                                                cmdP.Parameters["@CUITNUME"].Value = rs2["DESCRIPCION"].ToString().Trim().Substring(2, 8);
                                                                cmdP.Parameters["@CUITDIGI"].Value = rs2["DESCRIPCION"].ToString().Trim().Substring(10, 1);
                                                            }
                                                        }
                                                        break;
                                                }
                                            }
                                            cn2.Close();
                                        }

                                        // Restores the slot count saved before the jump, so the
                                        // next party continues after the last ordinary slot. A
                                        // later legal entity in the same run therefore overwrites
                                        // slot 6.
                                        i = Nro_Titulares;
                                        #endregion
                                    }
                                    else
                                    {
                                        #region 
                                        // The ordinary sixth party, used for all other forms. It
                                        // follows the slot 3 to 5 pattern plus the CUIT split, but
                                        // COMPARECENCIA, PROPORCION, GRAVAMENES and CANCELACIONES
                                        // are not extended.
                                        cmdP.Parameters["@ORDEN6"].Value = "6";
                                        cmdP.Parameters["@APELLIDO6"].Value = rs4["APELLIDO"].ToString().Trim();
                                        cmdP.Parameters["@NOMBRES6"].Value = rs4["NOMBRES"].ToString().Trim();
                                        cmdP.Parameters["@PARTES_TODAS"].Value = cmdP.Parameters["@PARTES_TODAS"].Value.ToString() + ", " + rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();

                                        cmdP.Parameters["@APELLIDO_NOMBRES6"].Value = rs4["APELLIDO"].ToString().Trim() + " " + rs4["NOMBRES"].ToString().Trim();

                                        // A parsed 0 means no linked client, leaving the slot-6
                                        // client fields as empty text.
                                        if (Convert.ToInt32(rs4["C_CLIENTE"].ToString()) != 0)
                                        {
                                            System.Data.SqlClient.SqlConnection cn2 = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                                            Q4 = "SELECT * FROM CLIENTES WHERE C_CLIENTE = @C_CLIENTE";
                                            System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                            cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                            cn2.Open();
                                            cmd2.ExecuteNonQuery();
                                            System.Data.SqlClient.SqlDataReader rs2 = cmd2.ExecuteReader();
                                            if (rs2.HasRows)
                                            {
                                                rs2.Read();
                                                cmdP.Parameters["@NOMBRE_MATERNO6"].Value = rs2["NOMBRES_MADRE"].ToString().Trim();
                                                cmdP.Parameters["@APELLIDO_MATERNO6"].Value = rs2["APELLIDO_MADRE"].ToString().Trim();
                                                // Only day, month and the two year forms are kept
                                                // for slot 6, because the INSERT has no FEC_NAC6 or
                                                // FEC_NAC_C6.
                                                if (Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year > 1900)
                                                {
                                                    cmdP.Parameters["@DIA6"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Day.ToString("00");
                                                    cmdP.Parameters["@MES6"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Month.ToString("00");
                                                    cmdP.Parameters["@AÑO6"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year;
                                                    cmdP.Parameters["@AÑO6_C"].Value = Convert.ToDateTime(rs2["FEC_NAC"].ToString()).Year.ToString("0000").Substring(2, 2);
                                                }
                                            }
                                            cn2.Close();

                                            Q4 = "SELECT CLIENTES_DOCUMENTOS.*, T_DOCUMENTOS.DESCRIPCION AS TIPO_DOCUMENTO FROM CLIENTES_DOCUMENTOS, T_DOCUMENTOS WHERE CLIENTES_DOCUMENTOS.C_DOCUMENTO = T_DOCUMENTOS.C_DOCUMENTO AND C_CLIENTE = @C_CLIENTE";
                                            cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                            cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                            cn2.Open();
                                            cmd2.ExecuteNonQuery();
                                            rs2 = cmd2.ExecuteReader();
                                            while (rs2.Read())
                                            {
                                                switch (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()))
                                                {
                                                    case 80:
                                                    case 86:
                                                        cmdP.Parameters["@CUIT6"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                                        cmdP.Parameters["@CUIT6S"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                        // Only the undashed layout is handled here:
                                                        // positions 0-1, 2-9 and 10 of values with 11 or
                                                        // more characters. CUITCOD, CUITNUME and CUITDIGI
                                                        // are shared with the legal-entity branch, so
                                                        // whichever branch runs last decides them.
                                                        if (rs2["DESCRIPCION"].ToString().Trim().Length >= 11)
                                                        {
                                                            cmdP.Parameters["@CUITCOD"].Value = rs2["DESCRIPCION"].ToString().Trim().Substring(0, 2);
                                                            cmdP.Parameters["@CUITNUME"].Value = rs2["DESCRIPCION"].ToString().Trim().Substring(2, 8);
                                                            cmdP.Parameters["@CUITDIGI"].Value = rs2["DESCRIPCION"].ToString().Trim().Substring(10, 1);
                                                        }
                                                        break;
                                                    default:
                                                        // Non-CUIT documents follow the same rules as the
                                                        // earlier slots, with code 96 also filling DNI6.
                                                        cmdP.Parameters["@TIPO_DOCUMENTO6"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim();
                                                        cmdP.Parameters["@NRO_DOCUMENTO6"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                        cmdP.Parameters["@DOCUMENTOS_TODAS"].Value = rs2["TIPO_DOCUMENTO"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                                        if (Convert.ToInt32(rs2["C_DOCUMENTO"].ToString()) == 96) // 96-DNI
                                                            cmdP.Parameters["@DNI6"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                                        break;
                                                }
                                            }
                                            cn2.Close();

                                            Q4 = "SELECT * FROM CLIENTES_TELEFONOS WHERE C_CLIENTE = @C_CLIENTE";
                                            cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                            cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                            cn2.Open();
                                            cmd2.ExecuteNonQuery();
                                            rs2 = cmd2.ExecuteReader();
                                            if (rs2.HasRows)
                                            {
                                                rs2.Read();
                                                cmdP.Parameters["@TELEFONO6"].Value = rs2["DESCRIPCION"].ToString().Trim();
                                            }
                                            cn2.Close();

                                            // Address for the ordinary sixth party, joined without
                                            // an outer trim like slots 2 to 5.
                                            Q4 = "SELECT * FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = @C_CLIENTE";
                                            cmd2 = new System.Data.SqlClient.SqlCommand(Q4, cn2);
                                            cmd2.Parameters.AddWithValue("@C_CLIENTE", rs4["C_CLIENTE"]);
                                            cn2.Open();
                                            cmd2.ExecuteNonQuery();
                                            rs2 = cmd2.ExecuteReader();
                                            if (rs2.HasRows)
                                            {
                                                rs2.Read();
                                                WCalle = (rs2["CALLE_N_DEP"].ToString().Trim() + (" " + rs2["NUMERO"].ToString().Trim()).TrimEnd() + (" " + rs2["PISO_DEP"].ToString().Trim()).TrimEnd()).Trim();
                                                cmdP.Parameters["@DIRECCION6"].Value = WCalle + " " + rs2["LOCALIDAD"].ToString().Trim() + " " + rs2["DESCRIPCION"].ToString().Trim();
                                            }
                                            cn2.Close();
                                        }
                                        #endregion

                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Reached when the party has no PARTES row for the current filter. Under
                        // form 37 that means it is not C_PARTE 2, so it is looked up as C_PARTE 1.
                        // Its name is then added to APELLIDO_NOMBRE_VENDEDOR as 'NOMBRES
                        // APELLIDO', given names first unlike the slots. QHay plays no part here,
                        // so each ticked row adds its name once.
                        if (Convert.ToInt32(comboF.SelectedValue) == 37)
                        {
                            #region 
                            // cn3 is needed because rs4 is still open on cnP even though it
                            // returned no rows.
                            System.Data.SqlClient.SqlConnection cn3 = new System.Data.SqlClient.SqlConnection(Program.Variables.WBaseMG);
                            Q4 = "SELECT * FROM PARTES WHERE C_PARTE = 1 AND ID_PARTE = @ID_PARTE";
                            System.Data.SqlClient.SqlCommand cmd3 = new System.Data.SqlClient.SqlCommand(Q4, cn3);
                            cmd3.Parameters.AddWithValue("@ID_PARTE", Convert.ToInt32(R.Cells["ID_PARTE"].Value));
                            cn3.Open();
                            cmd3.ExecuteNonQuery();
                            System.Data.SqlClient.SqlDataReader rs3 = cmd3.ExecuteReader();
                            if (rs3.HasRows)
                            {
                                rs3.Read();
                                // The first name is stored alone, and later ones are appended
                                // after ', '. Two such parties give 'N1 A1, N2 A2'.
                                if (cmdP.Parameters["@APELLIDO_NOMBRE_VENDEDOR"].Value == "")
                                    cmdP.Parameters["@APELLIDO_NOMBRE_VENDEDOR"].Value = rs3["NOMBRES"].ToString().Trim() + " " + rs3["APELLIDO"].ToString().Trim();
                                else
                                    cmdP.Parameters["@APELLIDO_NOMBRE_VENDEDOR"].Value = cmdP.Parameters["@APELLIDO_NOMBRE_VENDEDOR"].Value + ", " + rs3["NOMBRES"].ToString().Trim() + " " + rs3["APELLIDO"].ToString().Trim();
                            }
                            cn3.Close();
                            #endregion
                        }
                    }
                    #endregion
                }
                // Closing cnP ends rs4 for this row; the next selected row opens it again. The
                // INSERT below needs it closed before its own Open.
                cnP.Close();
            }

            // The INSERT runs once after all rows, so each call writes exactly one PARTES_PDF row
            // holding at most six parties. With nothing ticked, the row is still written, carrying
            // only C_USUARIO and empty text.
            cnP.Open();
            cmdP.ExecuteNonQuery();
            cnP.Close();

            #endregion
        }
    }
}
#pragma warning restore 1591
