/*
 * Submits pending invoices through the WSAFIPFE Factura object and writes the returned CAE, its
 * FECHA_VTO date and the voucher number back to the database. FACTURACION_ELECTRONICA handles one
 * billing-data record. It gets a ticket, reconciles FACTURAS rows that are numbered but lack a
 * CAE, then sends pending rows of one C_TIPO_AFIP as a single batch. FACTURACION_ELECTRONICA_C
 * sends each pending FACTURAS_C row on its own, with that row's billing data, and logs failures to
 * FACTURAS_ERROR_C. Both fill header and detail properties on Factura, choosing slots through its
 * index properties, before calling F1CAESolicitar. Clave_Factura separately appends a computed
 * digit to a digit string and re-encodes the result.
 */
namespace VelsaRa.Clases
{
    using Program;
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using WSAFIPFE;

    /// <summary>
    /// Static members only and no fields, so every call builds its own connections and Factura
    /// object and shares no state with other calls.
    /// </summary>
    internal class Facturacion
    {
        /// <summary>
        /// Works on the DATOS_FACTURACION row whose key is C_DATOS_FACTURACION. It returns early
        /// after a message box when setup or the ticket fails. Otherwise it reports results only
        /// through message boxes and FACTURAS updates, and returns nothing.
        /// </summary>
        public static void FACTURACION_ELECTRONICA(int C_DATOS_FACTURACION)
        {
            Factura objFactura = new Factura();
            string strCuit = "";
            string strPfx = "";
            string strLicencia = "";
            string strClave = "";
            int intPtoVta = 0;
            int cbteTipo = 0;

            SqlConnection ConexionSQL_C = new SqlConnection(Variables.WBaseMG);
            ConexionSQL_C = new SqlConnection(Variables.WBaseMG);

            // Loads PFX, CUIT, PUNTO_VENTA, LICENCIA and CLAVE. With no matching row the strings
            // stay empty and intPtoVta stays 0, and the calls below still run with those values.
            string strSQL4 = "SELECT * From DATOS_FACTURACION where C_DATOS_FACTURACION = " + C_DATOS_FACTURACION;
            SqlCommand cmdSQL4 = new SqlCommand(strSQL4, ConexionSQL_C);
            ConexionSQL_C.Open();
            SqlDataReader dtrReader4 = cmdSQL4.ExecuteReader();
            if (dtrReader4.HasRows)
            {
                dtrReader4.Read();
                strPfx = dtrReader4["PFX"].ToString();
                strCuit = dtrReader4["CUIT"].ToString();
                intPtoVta = Convert.ToInt32(dtrReader4["PUNTO_VENTA"].ToString());
                strLicencia = dtrReader4["LICENCIA"].ToString();
                strClave = dtrReader4["CLAVE"].ToString();
                dtrReader4.Close();
            }

            bool boolResultado = false;
            // The certificate path is the executable's folder plus AFIP_PFX\<PFX>.pfx. The last
            // argument here is a single space, whereas FACTURACION_ELECTRONICA_C passes a .lic
            // path when LICENCIA is set.
            if (objFactura.iniciar(Factura.modoFiscal.Produccion, strCuit, System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\AFIP_PFX\" + strPfx + ".pfx", " "))
            {
                objFactura.ArchivoCertificadoPassword = strClave;
                // A valid ticket is reused; otherwise a new one is requested. A failure here or in
                // iniciar shows UltimoMensajeError and ends the method before any FACTURAS row is
                // read or changed.
                if (!objFactura.f1TicketEsValido)
                {
                    if (!objFactura.f1ObtenerTicketAcceso())
                    {
                        MessageBox.Show(objFactura.UltimoMensajeError);
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show(objFactura.UltimoMensajeError);
                return;
            }

            SqlConnection ConexionSQL = new SqlConnection(Variables.WBaseMG);
            // First pass: rows that already carry a number (NRO_COMPROBANTE > 0, written by the
            // numbering step of an earlier call) but have no CAE. Settling them first means the
            // batch below only sees rows whose number was reset to 0 or never set.
            string strSQL = "SELECT * From FACTURAS where (CAE = '' OR CAE IS NULL) AND NRO_COMPROBANTE > 0 AND C_DATOS_FACTURACION = " + C_DATOS_FACTURACION;
            SqlCommand cmdSQL = new SqlCommand(strSQL, ConexionSQL);
            ConexionSQL.Open();
            SqlDataReader dtrReader = cmdSQL.ExecuteReader();
            while (dtrReader.Read()){
                // Each update gets its own connection because ConexionSQL still has dtrReader
                // open, and a SqlConnection cannot run another command while a reader is open on
                // it unless MARS is enabled.
                SqlConnection ConexionSQL_A = new SqlConnection(Variables.WBaseMG);
                // F1CompConsultar is called with the row's own PUNTO_VENTA, C_TIPO_AFIP and
                // number. On true, the CAE and its date from the reply are stored. On false, the
                // number is reset to 0, so the batch below numbers and sends the row again.
                if (objFactura.F1CompConsultar(Convert.ToInt32(dtrReader["PUNTO_VENTA"].ToString()), Convert.ToInt32(dtrReader["C_TIPO_AFIP"].ToString()), Convert.ToInt32(dtrReader["NRO_COMPROBANTE"].ToString())))
                {
                    string strFECHA = objFactura.F1RespuestaDetalleCAEFchVto;
                    // F1RespuestaDetalleCAEFchVto arrives as yyyyMMdd; characters 6–7, 4–5 and 0–3
                    // become day/month/year, and Convert.ToDateTime parses that text with the
                    // current culture. A value shorter than 8 characters makes Substring throw.
                    string strFECHA_VTO_T = strFECHA.Substring(6, 2) + "/" + strFECHA.Substring(4, 2) + "/" + strFECHA.Substring(0, 4);

                    strSQL = "UPDATE FACTURAS SET CAE = @CAE, FECHA_VTO = @FECHA_VTO WHERE ID_FACTURA = " + dtrReader["ID_FACTURA"].ToString();
                    cmdSQL = new SqlCommand(strSQL, ConexionSQL_A);
                    cmdSQL.Parameters.Add("@CAE", System.Data.SqlDbType.NVarChar).Value = objFactura.F1RespuestaDetalleCae;
                    cmdSQL.Parameters.Add("@FECHA_VTO", System.Data.SqlDbType.DateTime).Value = Convert.ToDateTime(strFECHA_VTO_T);
                }
                else
                {
                    strSQL = "UPDATE FACTURAS SET NRO_COMPROBANTE = @NRO_COMPROBANTE WHERE ID_FACTURA = " + dtrReader["ID_FACTURA"].ToString();
                    cmdSQL = new SqlCommand(strSQL, ConexionSQL_A);
                    cmdSQL.Parameters.Add("@NRO_COMPROBANTE", System.Data.SqlDbType.NVarChar).Value = 0;
                }
                ConexionSQL_A.Open();
                cmdSQL.ExecuteNonQuery();
                ConexionSQL_A.Close();
            }
            ConexionSQL.Close();

            // X sets the ceiling on records per request: it caps the header count and stops the
            // batch loop.
            int X = objFactura.F1CompTotXRequest();
            // Counts pending rows (empty or null CAE, any number) of the lowest C_TIPO_AFIP that
            // is pending for this billing data, so one call sends one type only. For example,
            // pending types 1 (3 rows) and 6 (2 rows) give CANTIDAD 3 and C_TIPO_AFIP 1; type 6
            // waits for a later call.
            strSQL = "SELECT COUNT(*) AS CANTIDAD, MIN(C_TIPO_AFIP) AS C_TIPO_AFIP From FACTURAS WHERE (CAE = '' OR CAE IS NULL) AND C_DATOS_FACTURACION = " + C_DATOS_FACTURACION + " AND C_TIPO_AFIP = (SELECT MIN(C_TIPO_AFIP) FROM FACTURAS WHERE (CAE = '' OR CAE IS NULL) AND C_DATOS_FACTURACION = " + C_DATOS_FACTURACION + ")";
            cmdSQL = new SqlCommand(strSQL, ConexionSQL);
            ConexionSQL.Open();
            dtrReader = cmdSQL.ExecuteReader();
            dtrReader.Read();
            // No pending rows: nothing is sent and the method ends.
            if (Convert.ToInt32(dtrReader["CANTIDAD"].ToString()) == 0)
            {
                ConexionSQL.Close();
            }
            else
            {
                // The header count is min(pending, X). For example, 7 pending with X = 5 gives 5,
                // and the loop below breaks after 5 rows so the detail count matches.
                objFactura.F1CabeceraCantReg = Convert.ToInt16(Math.Min(Convert.ToInt32(dtrReader["CANTIDAD"].ToString()), X));
                cbteTipo = Convert.ToInt32(dtrReader["C_TIPO_AFIP"].ToString());
                ConexionSQL.Close();
                int i = 0;
                // Numbering continues from the last number F1CompUltimoAutorizado returns for the
                // DATOS_FACTURACION sales point and this type. U is raised before each row, so a
                // last number of 41 gives the rows 42, 43 and so on.
                int ultAutorizado = objFactura.F1CompUltimoAutorizado(intPtoVta, cbteTipo);
                int U = ultAutorizado;
                objFactura.F1CabeceraPtoVta = intPtoVta;
                objFactura.F1CabeceraCbteTipo = cbteTipo;

                // Same pending set as the count, ordered by FECHA so numbers rise with invoice
                // date.
                strSQL = "SELECT * From FACTURAS WHERE (CAE = '' OR CAE IS NULL) AND C_DATOS_FACTURACION = " + C_DATOS_FACTURACION + " AND C_TIPO_AFIP = " + cbteTipo + " ORDER BY FECHA";
                cmdSQL = new SqlCommand(strSQL, ConexionSQL);
                ConexionSQL.Open();
                dtrReader = cmdSQL.ExecuteReader();
                while (dtrReader.Read())
                {
                    U++;

                    // Rows beyond X keep their number and CAE unchanged and are picked up by a
                    // later call.
                    if (i >= X) break;

                    // f1Indice, 0-based and equal to i, selects which detail slot the following
                    // F1Detalle properties write into.
                    objFactura.f1Indice = i;
                    objFactura.F1DetalleConcepto = Convert.ToInt32(dtrReader["C_CONCEPTO_AFIP"].ToString());
                    objFactura.F1DetalleDocTipo = Convert.ToInt32(dtrReader["C_DOCUMENTO"].ToString());

                    string strNroDoc = dtrReader["NRO_DOCUMENTO"].ToString();
                    objFactura.F1DetalleDocNro = strNroDoc;
                    objFactura.F1DetalleCbteDesde = U;
                    objFactura.F1DetalleCbteHasta = U;

                    DateTime Fecha = Convert.ToDateTime(dtrReader["FECHA"].ToString());
                    // Factura dates are yyyyMMdd strings; the service-from, service-to and payment
                    // dates below all reuse the invoice date.
                    objFactura.F1DetalleCbteFch = Fecha.ToString("yyyyMMdd");

                    objFactura.F1DetalleImpTotal = Convert.ToDouble(dtrReader["TOTAL"].ToString());
                    objFactura.F1DetalleImpTotalConc = Convert.ToDouble(dtrReader["NETO_NO_GRAVADO"].ToString());
                    objFactura.F1DetalleImpNeto = Convert.ToDouble(dtrReader["NETO_GRAVADO"].ToString());
                    objFactura.F1DetalleImpOpEx = Convert.ToDouble(dtrReader["EXENTO"].ToString());
                    objFactura.F1DetalleImpTrib = Convert.ToDouble(dtrReader["TRIBUTOS"].ToString());
                    // Only the IVA total is rounded to 2 decimals; the other amounts pass through
                    // as stored.
                    objFactura.F1DetalleImpIva = Math.Round(Convert.ToDouble(dtrReader["IVA"].ToString()),2);
                    objFactura.F1DetalleFchServDesde = Fecha.ToString("yyyyMMdd");
                    objFactura.F1DetalleFchServHasta = Fecha.ToString("yyyyMMdd");
                    objFactura.F1DetalleFchVtoPago = Fecha.ToString("yyyyMMdd");
                    // Currency is fixed to PES at rate 1 for every row.
                    objFactura.F1DetalleMonId = "PES";
                    objFactura.F1DetalleMonCotiz = 1;

                    // Otros Tributos //
                    SqlConnection objConexion = new SqlConnection(Variables.WBaseMG);
                    // The tributos count sets F1DetalleTributoItemCantidad before the items are
                    // filled. It needs its own connection because ConexionSQL's reader is still
                    // open.
                    strSQL = "SELECT COUNT(*) AS TRIBUTOS FROM FACTURAS_OTROS_TRIBUTOS WHERE C_FACTURA = " + dtrReader["ID_FACTURA"].ToString();
                    SqlCommand objComando = new SqlCommand(strSQL, objConexion);
                    objConexion.Open();
                    SqlDataReader objCampos = objComando.ExecuteReader();
                    while (objCampos.Read())
                    {
                        if (objCampos["TRIBUTOS"].ToString() != null) objFactura.F1DetalleTributoItemCantidad = Convert.ToInt16(objCampos["TRIBUTOS"].ToString());
                        else objFactura.F1DetalleTributoItemCantidad = 0;
                    }
                    objConexion.Close();

                    int N = 0;
                    strSQL = "SELECT * FROM FACTURAS_OTROS_TRIBUTOS WHERE C_FACTURA = " + dtrReader["ID_FACTURA"].ToString();
                    objComando = new SqlCommand(strSQL, objConexion);
                    objConexion.Open();
                    objCampos = objComando.ExecuteReader();
                    while (objCampos.Read())
                    {
                        // f1IndiceItem is the item index within the current detail; it restarts at
                        // 0 for tributos and again for IVA.
                        objFactura.f1IndiceItem = N;
                        objFactura.F1DetalleTributoId = Convert.ToInt32(objCampos["C_TRIBUTO_AFIP"].ToString());
                        objFactura.F1DetalleTributoDesc = objCampos["DETALLE"].ToString();
                        objFactura.F1DetalleTributoBaseImp = Convert.ToDouble(objCampos["BASE_IMPONIBLE"].ToString());
                        objFactura.F1DetalleTributoAlic = Convert.ToDouble(objCampos["ALICUOTA"].ToString());
                        objFactura.F1DetalleTributoImporte = Convert.ToDouble(objCampos["IMPORTE"].ToString());
                        N++;
                    }
                    objConexion.Close();

                    // IVA //
                    N = 0;
                    SqlConnection objConexion2 = new SqlConnection(Variables.WBaseMG);
                    // Only FACTURAS_ALICUOTA rows whose C_CONDICION_AFIP is 4, 5, 6, 8 or 9 are
                    // sent; the invoice's other rows are skipped and not counted.
                    strSQL = "SELECT * FROM FACTURAS_ALICUOTA WHERE C_FACTURA = " + dtrReader["ID_FACTURA"].ToString() + " AND (C_CONDICION_AFIP = 4 OR C_CONDICION_AFIP = 5 OR C_CONDICION_AFIP = 6 OR C_CONDICION_AFIP = 8 OR C_CONDICION_AFIP = 9)";
                    SqlCommand objComando2 = new SqlCommand(strSQL, objConexion2);
                    objConexion2.Open();
                    SqlDataReader objCampos2 = objComando2.ExecuteReader();
                    while (objCampos2.Read())
                    {
                        objFactura.f1IndiceItem = N;
                        objFactura.F1DetalleIvaId = Convert.ToInt32(objCampos2["C_CONDICION_AFIP"].ToString());
                        objFactura.F1DetalleIvaBaseImp = Convert.ToDouble(objCampos2["BASE_IMPONIBLE"].ToString());
                        objFactura.F1DetalleIvaImporte = Convert.ToDouble(objCampos2["IMPORTE"].ToString());
                        N++;
                    }
                    objConexion2.Close();
                    // Unlike tributos, the IVA item count is set after the loop from the rows
                    // actually read; no rows gives 0.
                    objFactura.F1DetalleIvaItemCantidad = N;

                    // The number is written to the row before F1CAESolicitar is called. If no CAE
                    // gets stored afterwards, the row keeps this number with an empty CAE, and the
                    // first pass of the next call checks it with F1CompConsultar.
                    SqlConnection ConexionSQL_A = new SqlConnection(Variables.WBaseMG);
                    strSQL = "UPDATE FACTURAS SET NRO_COMPROBANTE = @NRO_COMPROBANTE WHERE ID_FACTURA = " + dtrReader["ID_FACTURA"].ToString();
                    cmdSQL = new SqlCommand(strSQL, ConexionSQL_A);
                    cmdSQL.Parameters.Add("@NRO_COMPROBANTE", System.Data.SqlDbType.NVarChar).Value = U;
                    ConexionSQL_A.Open();
                    cmdSQL.ExecuteNonQuery();
                    ConexionSQL_A.Close();

                    // No associated vouchers and no optional items are sent for any row.
                    objFactura.F1DetalleCbtesAsocItemCantidad = 0;
                    objFactura.F1DetalleOpcionalItemCantidad = 0;

                    i++;
                }
                ConexionSQL.Close();

                // Request and reply XML paths, beside the executable, are set before
                // F1CAESolicitar.
                objFactura.ArchivoXMLRecibido = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\recibido.xml";
                objFactura.ArchivoXMLEnviado = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\enviado.xml";

                boolResultado = objFactura.F1CAESolicitar();

                // Shows whether F1CAESolicitar returned true. That result does not gate the loop
                // below, which runs on F1RespuestaCantidadReg alone.
                string strMensaje = "";
                if (boolResultado) strMensaje = "resultado método: verdadero";
                else strMensaje = "resultado método: falso";
                strMensaje = strMensaje + System.Environment.NewLine + MessageBox.Show(strMensaje);

                if (objFactura.F1RespuestaCantidadReg > 0)
                {
                    for (int intCounter = 0; intCounter < objFactura.F1RespuestaCantidadReg; intCounter++)
                    {
                        // f1Indice now selects a reply record, and four message boxes are shown
                        // per record before FACTURAS is touched.
                        objFactura.f1Indice = intCounter;

                        MessageBox.Show("resultado detallado comprobante: " + objFactura.F1RespuestaDetalleResultado);
                        MessageBox.Show("cae comprobante: " + objFactura.F1RespuestaDetalleCae);
                        MessageBox.Show("número comprobante:" + objFactura.F1RespuestaDetalleCbteDesdeS);
                        MessageBox.Show("error detallado comprobante: " + objFactura.F1RespuestaDetalleObservacionMsg1);

                        string strMensaje1 = "";
                        // A message longer than 50 characters keeps its first 49, so 60 characters
                        // become 49, while one of exactly 50 is kept whole.
                        if (objFactura.F1RespuestaDetalleObservacionMsg1 != "")
                        {
                            strMensaje1 = objFactura.F1RespuestaDetalleObservacionMsg1;
                            if (strMensaje1.Length > 50) strMensaje1 = strMensaje1.Substring(0, 49);
                        }

                        // Only records with a CAE update FACTURAS; the others leave their rows
                        // pending with the number from the batch loop.
                        if (objFactura.F1RespuestaDetalleCae != "")
                        {
                            string strFECHA = objFactura.F1RespuestaDetalleCAEFchVto;
                            string strFECHA_VTO_T = strFECHA.Substring(6, 2) + "/" + strFECHA.Substring(4, 2) + "/" + strFECHA.Substring(0, 4);

                            // Rows are matched by the number written in the batch loop plus type
                            // and billing data, not by ID_FACTURA. A null
                            // F1RespuestaDetalleCbteDesdeS falls back to an empty string.
                            strSQL = "UPDATE FACTURAS SET CAE = @CAE, OBSERVACION = @OBSERVACION, FECHA_VTO = @FECHA_VTO WHERE NRO_COMPROBANTE = @NRO_COMPROBANTE AND C_TIPO_AFIP = " + cbteTipo + " AND C_DATOS_FACTURACION = " + C_DATOS_FACTURACION;
                            cmdSQL = new SqlCommand(strSQL, ConexionSQL);
                            cmdSQL.Parameters.Add("@CAE", System.Data.SqlDbType.NVarChar).Value = objFactura.F1RespuestaDetalleCae;
                            cmdSQL.Parameters.Add("@OBSERVACION", System.Data.SqlDbType.NVarChar).Value = strMensaje1.Trim();
                            cmdSQL.Parameters.Add("@FECHA_VTO", System.Data.SqlDbType.DateTime).Value = Convert.ToDateTime(strFECHA_VTO_T);
                            cmdSQL.Parameters.Add("@NRO_COMPROBANTE", System.Data.SqlDbType.NVarChar).Value = objFactura.F1RespuestaDetalleCbteDesdeS ?? "";
                            ConexionSQL.Open();
                            cmdSQL.ExecuteNonQuery();
                            ConexionSQL.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends every FACTURAS_C row with an empty or null CAE, oldest FECHA first, one request
        /// per row. It returns an empty string when nothing failed; otherwise it returns the
        /// message of the last failure, since later successes do not clear it.
        /// </summary>
        public static string FACTURACION_ELECTRONICA_C()
        {
            string strError = "";

            SqlConnection ConexionSQL = new SqlConnection(Variables.WBaseMG);
            string strSQL = "SELECT * From FACTURAS_C where (CAE = '' OR CAE IS NULL) ORDER BY FECHA";
            SqlCommand cmdSQL = new SqlCommand(strSQL, ConexionSQL);
            ConexionSQL.Open();

            SqlDataReader dtrReader = cmdSQL.ExecuteReader();
            while (dtrReader.Read())
            {
                string strCuit = "";
                string strPfx = "";
                string strLicencia = "";
                string strClave = "";
                int intPtoVta = 0;

                // The row is read again by ID_FACTURA on ConexionSQL_B because ConexionSQL's
                // reader stays open for the loop. C_DATOS_FACTURACION and C_TIPO_AFIP come from
                // this second read; the amounts come from dtrReader.
                int intID_FACTURA_C = Convert.ToInt32(dtrReader["ID_FACTURA"].ToString());

                int intC_DATOS_FACTURACION = 0;
                int cbteTipo = 0;

                SqlConnection ConexionSQL_B = new SqlConnection(Variables.WBaseMG);
                strSQL = "SELECT * From FACTURAS_C where ID_FACTURA = " + intID_FACTURA_C;
                cmdSQL = new SqlCommand(strSQL, ConexionSQL_B);
                ConexionSQL_B.Open();
                SqlDataReader dtrReader2 = cmdSQL.ExecuteReader();
                if (dtrReader2.HasRows)
                {
                    dtrReader2.Read();
                    intC_DATOS_FACTURACION = Convert.ToInt32(dtrReader2["C_DATOS_FACTURACION"].ToString());
                    cbteTipo = Convert.ToInt32(dtrReader2["C_TIPO_AFIP"].ToString());

                    // Buscar Datos de Facturación //
                    SqlConnection ConexionSQL_C = new SqlConnection(Variables.WBaseMG);
                    ConexionSQL_C = new SqlConnection(Variables.WBaseMG);
                    // Each row may point to different billing data, so PFX, CUIT, LICENCIA, CLAVE
                    // and PUNTO_VENTA are loaded per row; a missing row leaves empty strings and
                    // sales point 0.
                    strSQL = "SELECT * From DATOS_FACTURACION where C_DATOS_FACTURACION = " + intC_DATOS_FACTURACION;
                    SqlCommand cmdSQL_C = new SqlCommand(strSQL, ConexionSQL_C);
                    ConexionSQL_C.Open();
                    SqlDataReader dtrReader_C = cmdSQL_C.ExecuteReader();
                    if (dtrReader_C.HasRows)
                    {
                        dtrReader_C.Read();
                        strPfx = dtrReader_C["PFX"].ToString();
                        strCuit = dtrReader_C["CUIT"].ToString();
                        strLicencia = dtrReader_C["LICENCIA"].ToString();
                        strClave = dtrReader_C["CLAVE"].ToString();
                        intPtoVta = Convert.ToInt32(dtrReader_C["PUNTO_VENTA"].ToString());
                        dtrReader_C.Close();
                    }
                    ConexionSQL_C.Close();
                }
                ConexionSQL_B.Close();

                Factura objFactura = new Factura();
                bool boolResultado = false;

                // With LICENCIA empty the last argument is a single space; otherwise it is the
                // executable's folder plus AFIP_PFX\<LICENCIA>.lic.
                if (strLicencia == "")
                    boolResultado = objFactura.iniciar(Factura.modoFiscal.Produccion, strCuit, System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\AFIP_PFX\" + strPfx + ".pfx", " ");
                else
                    boolResultado = objFactura.iniciar(Factura.modoFiscal.Produccion, strCuit, System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\AFIP_PFX\" + strPfx + ".pfx", System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\AFIP_PFX\" + strLicencia + ".lic");

                // The password is set and the ticket checked whatever iniciar returned. From here
                // boolResultado reflects only the ticket: true when it is still valid or a new one
                // was obtained.
                objFactura.ArchivoCertificadoPassword = strClave;
                if (!objFactura.f1TicketEsValido)
                    boolResultado = objFactura.f1ObtenerTicketAcceso();
                else
                    boolResultado = true;

                // An UltimoMensajeError equal to this exact text is also treated as success, so
                // the row is still sent.
                if (objFactura.UltimoMensajeError == "El CEE ya posee un TA valido para el acceso al WSN solicitado") boolResultado = true;

                if (boolResultado)
                {
                    // The number is last authorized + 1 for this sales point and type, so 41 gives
                    // 42. Only one detail goes out, so no further numbers are needed.
                    int ultAutorizado = objFactura.F1CompUltimoAutorizado(intPtoVta, cbteTipo);
                    int intNumeroFactura = ultAutorizado + 1;

                    int intCantidadTributos = 0;

                    SqlConnection objConexion = new SqlConnection(Variables.WBaseMG);
                    // This count seeds F1DetalleTributoItemCantidad; it is replaced after the item
                    // loop by the number of rows actually read.
                    strSQL = "SELECT COUNT(C_FACTURA) AS CANTIDAD From FACTURAS_OTROS_TRIBUTOS_C where C_FACTURA = " + intID_FACTURA_C;
                    SqlCommand objComando = new SqlCommand(strSQL, objConexion);
                    objConexion.Open();
                    SqlDataReader objCampos = objComando.ExecuteReader();
                    if (objCampos.HasRows)
                    {
                        objCampos.Read();
                        intCantidadTributos = Convert.ToInt32(objCampos["CANTIDAD"].ToString());
                        objCampos.Close();
                    }
                    objConexion.Close();

                    // One detail per request; f1Indice is not set in this method.
                    objFactura.F1CabeceraCantReg = 1;
                    objFactura.F1CabeceraPtoVta = intPtoVta;
                    objFactura.F1CabeceraCbteTipo = cbteTipo;

                    objFactura.F1DetalleConcepto = Convert.ToInt32(dtrReader["C_CONCEPTO_AFIP"].ToString());
                    objFactura.F1DetalleDocTipo = Convert.ToInt32(dtrReader["C_DOCUMENTO"].ToString());
                    objFactura.F1DetalleDocNro = dtrReader["NRO_DOCUMENTO"].ToString();
                    objFactura.F1DetalleCbteDesde = intNumeroFactura;
                    objFactura.F1DetalleCbteHasta = intNumeroFactura;

                    DateTime Fecha = Convert.ToDateTime(dtrReader["FECHA"].ToString());
                    objFactura.F1DetalleCbteFch = Fecha.ToString("yyyyMMdd");

                    objFactura.F1DetalleImpTotal = Convert.ToDouble(dtrReader["TOTAL"].ToString());
                    // ImpTotalConc, ImpOpEx and ImpIva are 0 and no IVA items are added; ImpNeto
                    // comes from SUBTOTAL.
                    objFactura.F1DetalleImpTotalConc = 0;
                    objFactura.F1DetalleImpNeto = Convert.ToDouble(dtrReader["SUBTOTAL"].ToString());
                    objFactura.F1DetalleImpOpEx = 0;
                    objFactura.F1DetalleImpTrib = Convert.ToDouble(dtrReader["TRIBUTOS"].ToString());
                    objFactura.F1DetalleImpIva = 0;
                    objFactura.F1DetalleFchServDesde = Fecha.ToString("yyyyMMdd");
                    objFactura.F1DetalleFchServHasta = Fecha.ToString("yyyyMMdd");
                    objFactura.F1DetalleFchVtoPago = Fecha.ToString("yyyyMMdd");
                    objFactura.F1DetalleMonId = "PES";
                    objFactura.F1DetalleMonCotiz = 1;

                    objFactura.F1DetalleTributoItemCantidad = intCantidadTributos;

                    int N = 0;
                    strSQL = "SELECT * FROM FACTURAS_OTROS_TRIBUTOS_C WHERE C_FACTURA = " + intID_FACTURA_C;
                    objComando = new SqlCommand(strSQL, objConexion);
                    objConexion.Open();
                    objCampos = objComando.ExecuteReader();
                    while (objCampos.Read())
                    {
                        objFactura.f1IndiceItem = N;
                        objFactura.F1DetalleTributoId = Convert.ToInt32(objCampos["C_TRIBUTO_AFIP"].ToString());
                        objFactura.F1DetalleTributoDesc = objCampos["DETALLE"].ToString();
                        objFactura.F1DetalleTributoBaseImp = Convert.ToDouble(objCampos["BASE_IMPONIBLE"].ToString());
                        objFactura.F1DetalleTributoAlic = Convert.ToDouble(objCampos["ALICUOTA"].ToString());
                        objFactura.F1DetalleTributoImporte = Convert.ToDouble(objCampos["IMPORTE"].ToString());
                        N++;
                    }
                    objFactura.F1DetalleTributoItemCantidad = N;
                    objConexion.Close();

                    ConexionSQL_B.Close();

                    objFactura.F1DetalleCbtesAsocItemCantidad = 0;
                    objFactura.F1DetalleOpcionalItemCantidad = 0;

                    objFactura.ArchivoXMLRecibido = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\recibido.xml";
                    objFactura.ArchivoXMLEnviado = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\enviado.xml";

                    boolResultado = objFactura.F1CAESolicitar();

                    if (boolResultado)
                    {
                        string strFECHA = objFactura.F1RespuestaDetalleCAEFchVto;
                        // Here the date becomes yyyy/MM/dd and is stored as text through an
                        // NVarChar parameter, with no DateTime conversion, unlike
                        // FACTURACION_ELECTRONICA.
                        string strFECHA_VTO_T = strFECHA.Substring(0, 4) + "/" + strFECHA.Substring(4, 2) + "/" + strFECHA.Substring(6, 2);

                        // The row takes its number from the reply (F1RespuestaDetalleCbteDesdeS),
                        // not from intNumeroFactura; null reply values are stored as empty
                        // strings.
                        strSQL = "UPDATE FACTURAS_C SET NRO_COMPROBANTE = @NRO_COMPROBANTE, CAE = @CAE, FECHA_VTO = @FECHA_VTO WHERE ID_FACTURA = " + intID_FACTURA_C;
                        cmdSQL = new SqlCommand(strSQL, ConexionSQL_B);
                        cmdSQL.Parameters.Add("@NRO_COMPROBANTE", System.Data.SqlDbType.NVarChar).Value = objFactura.F1RespuestaDetalleCbteDesdeS ?? "";
                        cmdSQL.Parameters.Add("@CAE", System.Data.SqlDbType.NVarChar).Value = objFactura.F1RespuestaDetalleCae ?? "";
                        cmdSQL.Parameters.Add("@FECHA_VTO", System.Data.SqlDbType.NVarChar).Value = strFECHA_VTO_T;
                        ConexionSQL_B.Open();
                        cmdSQL.ExecuteNonQuery();
                        ConexionSQL_B.Close();

                        // Success also clears any error rows left for this invoice by an earlier
                        // failed call.
                        strSQL = "DELETE FROM FACTURAS_ERROR_C WHERE C_FACTURA = " + intID_FACTURA_C;
                        cmdSQL = new SqlCommand(strSQL, ConexionSQL_B);
                        ConexionSQL_B.Open();
                        cmdSQL.ExecuteNonQuery();
                        ConexionSQL_B.Close();
                    }
                    else
                    {
                        // On failure the old error rows are deleted before the new one is
                        // inserted, so the invoice keeps only its latest UltimoMensajeError.
                        strSQL = "DELETE FROM FACTURAS_ERROR_C WHERE C_FACTURA = " + intID_FACTURA_C;
                        cmdSQL = new SqlCommand(strSQL, ConexionSQL_B);
                        ConexionSQL_B.Open();
                        cmdSQL.ExecuteNonQuery();
                        ConexionSQL_B.Close();

                        string strMensaje1 = objFactura.f1ErrorMsg;

                        strSQL = "INSERT INTO FACTURAS_ERROR_C (C_FACTURA, ERROR) VALUES (" + intID_FACTURA_C + ", @ERROR)";
                        cmdSQL = new SqlCommand(strSQL, ConexionSQL_B);
                        cmdSQL.Parameters.Add("@ERROR", System.Data.SqlDbType.NVarChar).Value = objFactura.UltimoMensajeError ?? "";
                        ConexionSQL_B.Open();
                        cmdSQL.ExecuteNonQuery();
                        ConexionSQL_B.Close();

                        // strError is overwritten for each failing row, and the loop carries on
                        // with the next row.
                        strError = "Error de Factura";
                    }
                }
                else
                {
                    // On a ticket failure the row is not sent and stays pending for the next call.
                    strError = "error inicio " + objFactura.UltimoMensajeError;
                }
            }
            return strError;
        }

        /// <summary>
        /// Takes a string of decimal digits, appends one computed digit, and turns the result into
        /// characters two digits at a time, wrapped between char codes 40 and 41. Any non-digit
        /// makes Convert.ToInt32 throw, and an empty string throws at the Substring on the last
        /// digit.
        /// </summary>
        public static string Clave_Factura(string General)
        {
            string cadena = General;
            int j = 0, k = 0, a = 0, t = 0;

            // Walks the digits in pairs: a sums positions 0, 2, 4 and so on, and k sums positions
            // 1, 3, 5 and so on. A trailing unpaired digit is left for the next step.
            while (j <= (cadena.Length - 2))
            {
                j = j + 2;
                a = a + (Convert.ToInt32(cadena.Substring(j - 2, 1)));
                k = k + (Convert.ToInt32(cadena.Substring(j - 1, 1)));
            }
            // The last digit is added to a in both cases, so with an even length it counts in k
            // and again in a. For "12345": a = 1+3+5 = 9, k = 2+4 = 6, a×3 = 27, k = 33, t = 10 −
            // 3 = 7, giving "123457".
            a = a + (Convert.ToInt32(cadena.Substring(cadena.Length - 1, 1)));
            a = a * 3;
            k = k + a;
            t = 10 - (k % 10);
            // A remainder of 0 would give 10, which is folded to 0 so the appended value is always
            // one digit.
            if (t == 10) t = 0;
            cadena = cadena + t.ToString();

            // Convertir //
            string strClave = cadena;
            string cadenaOriginal = "";

            // Reads two digits at a time, so the string with its appended digit must have even
            // length, meaning General needs an odd number of digits. A pair below 50 becomes the
            // char with code pair+48, others pair+142, so "123457" gives codes 60, 82 and 199.
            for (int i = 0; i < strClave.Length; i = i + 2)
            {
                if (Convert.ToInt32(strClave.Substring(i, 2)) < 50)
                    cadenaOriginal = cadenaOriginal + Convert.ToChar(Convert.ToInt32(strClave.Substring(i, 2)) + 48);
                else
                    cadenaOriginal = cadenaOriginal + Convert.ToChar(Convert.ToInt32(strClave.Substring(i, 2)) + 142);
            }

            string strClave1 = Convert.ToChar(40) + cadenaOriginal + Convert.ToChar(41);

            return strClave1;
        }
    }
}
