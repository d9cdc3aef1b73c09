/*
 * Runs electronic invoicing for one billing configuration when the form loads, then reports the
 * outcome through DialogResult. BuscarCAE loads the configuration row and makes sure the shared
 * Factura object fe holds an access ticket. It then hands off to FacturasAB or FacturasC,
 * depending on the stored DGI condition. Each of those first reconciles rows that already have a
 * number but no CAE, then calls Fact_ElectronicaAB or Fact_ElectronicaC once per pending voucher
 * type. Those methods number the rows, load them into fe and send one request, writing the
 * returned CAE and expiry back to the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WSAFIPFE;
using System.Data.SqlClient;

namespace VelsaRa.CapaFacturación
{
    public partial class frmFacturaElectronica : Form
    {
        /// <summary>
        /// Single instance shared by every method. The ticket set up in BuscarCAE is reused by
        /// later requests, and the header and detail properties are overwritten for each
        /// voucher-type batch.
        /// </summary>
        Factura fe = new Factura();

        /// <summary>
        /// Key of the DATOS_FACTURACION row. It is set once in the constructor and scopes every
        /// query on FACTURAS and FACTURAS_C.
        /// </summary>
        int        WC_DATOS_FACTURACION = 0;
        /// <summary>
        /// Configuration values copied from the DATOS_FACTURACION row by BuscarCAE. If no row
        /// matches, they stay empty or zero.
        /// </summary>
        string     WCUIT = "";
        string     WPFX = "";
        string     WLICENCIA = "";
        string     WClaveDoc = "";
        int        WPUNTO_VENTA = 0;
        /// <summary>
        /// Overwritten at the start of each Fact_Electronica call, so it only holds the voucher
        /// type of the batch being processed.
        /// </summary>
        int        WC_TIPO_AFIP = 0;
        string     WCADENA_ACCESO = "";
        int        WC_CODICION_DGI = 0;

        /// <summary>
        /// The caller picks which billing configuration to process. Nothing runs until the Load
        /// event fires.
        /// </summary>
        public frmFacturaElectronica(int C_DATOS_FACTURACION)
        {
            InitializeComponent();

            WC_DATOS_FACTURACION = C_DATOS_FACTURACION;
        }

        private void frmFacturaElectronica_Load(object sender, EventArgs e)
        {
            // All the work happens during Load. BuscarCAE sets DialogResult, which closes the form
            // when it was opened with ShowDialog.
            BuscarCAE();
        }
        /// <summary>
        /// Loads the configuration and obtains an access ticket, then dispatches to the A/B or C
        /// flow and sets DialogResult to OK. It returns early with Cancel only when initialising fe
        /// with the certificate fails.
        /// </summary>
        private void BuscarCAE()
        {
            SqlConnection valorConexion = new SqlConnection(Program.Variables.WBaseMG);
            valorConexion = new SqlConnection(Program.Variables.WBaseMG);

            string sqlSentencia = "SELECT * From DATOS_FACTURACION where C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
            SqlCommand sqlComando = new SqlCommand(sqlSentencia, valorConexion);
            valorConexion.Open();
            SqlDataReader sqlTabla = sqlComando.ExecuteReader();
            // When no configuration row exists, the fields keep their defaults and the flow
            // continues with them.
            if (sqlTabla.HasRows)
            {
                sqlTabla.Read();
                WPFX = sqlTabla["PFX"].ToString();
                WCUIT = sqlTabla["CUIT"].ToString();
                // A NULL column becomes an empty string here, and Convert.ToInt32/ToInt16 of an
                // empty string throws FormatException.
                WPUNTO_VENTA = Convert.ToInt32(sqlTabla["PUNTO_VENTA"].ToString());
                WLICENCIA = sqlTabla["LICENCIA"].ToString();
                WClaveDoc = sqlTabla["CLAVE"].ToString();
                WC_CODICION_DGI = Convert.ToInt16(sqlTabla["C_CONDICION_DGI"].ToString());
                WCADENA_ACCESO = sqlTabla["CADENA_ACCESO"].ToString();

                sqlTabla.Close();
            }
            valorConexion.Close();

            DateTime fechaVencimiento = fe.TicketHoraVencimiento;
            // Ticket handling runs only when fe has no valid ticket. A ticket obtained directly is
            // saved and restored into fe; otherwise fe is initialised from the certificate file
            // and a fresh ticket is requested.
            if (!fe.f1TicketEsValido)
            {
                if (fe.f1ObtenerTicketAcceso())
                {
                    fe.f1RestaurarTicketAcceso(fe.f1GuardarTicketAcceso());
                }
                else
                {
                    // The certificate is looked up as AFIP_PFX\<PFX>.pfx beside the executable,
                    // using the PFX column value as the file name.
                    Boolean conexion = fe.iniciar(Factura.modoFiscal.Test, WCUIT, System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\AFIP_PFX\\" + WPFX + ".pfx", " ");

                    if (conexion)
                    {
                        // The password stored in the CLAVE column is assigned after iniciar and
                        // before the ticket request that uses the certificate.
                        fe.ArchivoCertificadoPassword = WClaveDoc;

                        if (fe.f1ObtenerTicketAcceso())
                        {
                            // Persists the new ticket string in CADENA_ACCESO so that a later run
                            // can restore it if obtaining a ticket fails.
                            sqlSentencia = "UPDATE DATOS_FACTURACION SET CADENA_ACCESO = @CADENA_ACCESO WHERE C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
                            sqlComando = new SqlCommand(sqlSentencia, valorConexion);
                            // A null saved ticket is written as database NULL rather than failing
                            // the parameter.
                            sqlComando.Parameters.Add("@CADENA_ACCESO", SqlDbType.NVarChar).Value = (object)fe.f1GuardarTicketAcceso() ?? DBNull.Value;
                            valorConexion.Open();
                            sqlComando.ExecuteNonQuery();
                            valorConexion.Close();
                        }
                        else
                        {
                            // Falls back to the ticket string read from CADENA_ACCESO earlier in
                            // this method.
                            fe.f1RestaurarTicketAcceso(WCADENA_ACCESO);
                        }
                    }
                    else
                    {
                        // Shows fe's last error text and leaves with Cancel, so neither invoicing
                        // flow runs.
                        System.Windows.Forms.MessageBox.Show(fe.UltimoMensajeError);
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
            }

            // A DGI condition of 1 selects the FACTURAS tables with VAT detail. Any other value,
            // including 0 from a missing row, selects the FACTURAS_C tables.
            if (WC_CODICION_DGI == 1)
                FacturasAB();
            else
                FacturasC();

            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Has two phases over the FACTURAS table. First it reconciles numbered rows without a CAE
        /// against the service, then it runs one CAE request per distinct voucher type still
        /// lacking a CAE.
        /// </summary>
        private void FacturasAB()
        {
            string sqlSentencia = "";
            SqlConnection valorConexion = new SqlConnection(Program.Variables.WBaseMG);
            // Selects rows that got a number in an earlier run but never stored a CAE, for example
            // because the response was lost or the batch was rejected.
            sqlSentencia = "SELECT * From FACTURAS where (CAE = '' OR CAE IS NULL) AND NRO_COMPROBANTE > 0 AND C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
            SqlCommand sqlComando = new SqlCommand(sqlSentencia, valorConexion);
            valorConexion.Open();
            SqlDataReader sqlTabla = sqlComando.ExecuteReader();
            while (sqlTabla.Read())
            {
                // A second connection is needed because valorConexion still has the reader open,
                // and SqlClient allows one open reader per connection by default.
                SqlConnection valorConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand sqlComando2;
                // Asks the service about the row's own point of sale, type and number. A true
                // result means that voucher is already known there, so its CAE is fetched instead
                // of requesting a new one.
                if (fe.F1CompConsultar(Convert.ToInt32(sqlTabla["PUNTO_VENTA"].ToString()), Convert.ToInt32(sqlTabla["C_TIPO_AFIP"].ToString()), Convert.ToInt32(sqlTabla["NRO_COMPROBANTE"].ToString())))
                {
                    String nFecha = fe.F1RespuestaDetalleCAEFchVto;
                    // The expiry comes as yyyyMMdd. Characters 6-7 become the day, 4-5 the month
                    // and 0-3 the year, giving dd/MM/yyyy, which Convert.ToDateTime parses with
                    // the current culture.
                    string nFecha2 = nFecha.Substring(6, 2) + "/" + nFecha.Substring(4, 2) + "/" + nFecha.Substring(0, 4);
                    sqlSentencia = "UPDATE FACTURAS SET CAE = @CAE, FECHA_VTO = @FECHA_VTO WHERE ID_FACTURA = " + sqlTabla["ID_FACTURA"].ToString();
                    sqlComando2 = new SqlCommand(sqlSentencia, valorConexion2);
                    sqlComando2.Parameters.Add("@CAE", SqlDbType.NVarChar).Value = fe.F1RespuestaDetalleCae;
                    sqlComando2.Parameters.Add("@FECHA_VTO", SqlDbType.DateTime).Value = Convert.ToDateTime(nFecha2);
                }
                else
                {
                    // An unknown number is reset to 0, which removes the row from the
                    // reconciliation query. It stays pending with no CAE, so Fact_ElectronicaAB
                    // renumbers it.
                    sqlSentencia = "UPDATE FACTURAS SET NRO_COMPROBANTE = @NRO_COMPROBANTE WHERE ID_FACTURA = " + sqlTabla["ID_FACTURA"].ToString();
                    sqlComando2 = new SqlCommand(sqlSentencia, valorConexion2);
                    sqlComando2.Parameters.Add("@NRO_COMPROBANTE", SqlDbType.NVarChar).Value = 0;
                }
                valorConexion2.Open();
                sqlComando2.ExecuteNonQuery();
                valorConexion2.Close();
            }
            valorConexion.Close();

            // GROUP BY yields each pending voucher type once, so each type gets its own batch
            // request with its own numbering sequence.
            sqlSentencia = "SELECT C_TIPO_AFIP From FACTURAS WHERE (CAE = '' OR CAE IS NULL) AND C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " GROUP BY C_TIPO_AFIP";
            sqlComando = new SqlCommand(sqlSentencia, valorConexion);
            valorConexion.Open();
            sqlTabla = sqlComando.ExecuteReader();

            while (sqlTabla.Read())
            {
                Fact_ElectronicaAB(Convert.ToInt32(sqlTabla["C_TIPO_AFIP"].ToString()));
            }
        }
        /// <summary>
        /// Same two-phase flow as FacturasAB but over the FACTURAS_C table, ending in calls to
        /// Fact_ElectronicaC.
        /// </summary>
        private void FacturasC()
        {
            string sqlSentencia = "";
            SqlConnection valorConexion = new SqlConnection(Program.Variables.WBaseMG);
            sqlSentencia = "SELECT * From FACTURAS_C where (CAE = '' OR CAE IS NULL) AND NRO_COMPROBANTE > 0 AND C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION;
            SqlCommand sqlComando = new SqlCommand(sqlSentencia, valorConexion);
            valorConexion.Open();
            SqlDataReader sqlTabla = sqlComando.ExecuteReader();
            while (sqlTabla.Read())
            {
                SqlConnection valorConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                SqlCommand sqlComando2;
                // Rows the service already knows get their CAE and expiry stored; the others are
                // reset to number 0 below.
                if (fe.F1CompConsultar(Convert.ToInt32(sqlTabla["PUNTO_VENTA"].ToString()), Convert.ToInt32(sqlTabla["C_TIPO_AFIP"].ToString()), Convert.ToInt32(sqlTabla["NRO_COMPROBANTE"].ToString())))
                {
                    String nFecha = fe.F1RespuestaDetalleCAEFchVto;
                    // Reorders the yyyyMMdd expiry into dd/MM/yyyy before Convert.ToDateTime, as
                    // in FacturasAB.
                    string nFecha2 = nFecha.Substring(6, 2) + "/" + nFecha.Substring(4, 2) + "/" + nFecha.Substring(0, 4);
                    sqlSentencia = "UPDATE FACTURAS_C SET CAE = @CAE, FECHA_VTO = @FECHA_VTO WHERE ID_FACTURA = " + sqlTabla["ID_FACTURA"].ToString();
                    sqlComando2 = new SqlCommand(sqlSentencia, valorConexion2);
                    sqlComando2.Parameters.Add("@CAE", SqlDbType.NVarChar).Value = fe.F1RespuestaDetalleCae;
                    sqlComando2.Parameters.Add("@FECHA_VTO", SqlDbType.DateTime).Value = Convert.ToDateTime(nFecha2);
                }
                else
                {
                    // Resetting to 0 keeps the row out of this reconciliation and leaves it for
                    // renumbering in Fact_ElectronicaC.
                    sqlSentencia = "UPDATE FACTURAS_C SET NRO_COMPROBANTE = @NRO_COMPROBANTE WHERE ID_FACTURA = " + sqlTabla["ID_FACTURA"].ToString();
                    sqlComando2 = new SqlCommand(sqlSentencia, valorConexion2);
                    sqlComando2.Parameters.Add("@NRO_COMPROBANTE", SqlDbType.NVarChar).Value = 0;
                }
                valorConexion2.Open();
                sqlComando2.ExecuteNonQuery();
                valorConexion2.Close();
            }
            valorConexion.Close();

            // Starts one Fact_ElectronicaC batch per distinct pending voucher type.
            sqlSentencia = "SELECT C_TIPO_AFIP From FACTURAS_C WHERE (CAE = '' OR CAE IS NULL) AND C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " GROUP BY C_TIPO_AFIP";
            sqlComando = new SqlCommand(sqlSentencia, valorConexion);
            valorConexion.Open();
            sqlTabla = sqlComando.ExecuteReader();

            while (sqlTabla.Read())
            {
                Fact_ElectronicaC(Convert.ToInt32(sqlTabla["C_TIPO_AFIP"].ToString()));
            }
        }
        /// <summary>
        /// Builds one batch request for every FACTURAS row of the given type without a CAE. It
        /// numbers them after the last authorised number, sends the batch, and stores each returned
        /// CAE. Error text for an invoice replaces any earlier FACTURAS_ERROR rows for it.
        /// </summary>
        void Fact_ElectronicaAB(int C_TIPO_AFIP)
        {
            bool ok = false;
            string nFecha2 = "";

            WC_TIPO_AFIP = C_TIPO_AFIP;
            int comptot = fe.F1CompTotXRequest();
            SqlConnection valorConexion = new SqlConnection(Program.Variables.WBaseMG);

            // The header count must equal the number of detail rows loaded below, which is why
            // this uses the same filter as the later SELECT.
            string sqlSentencia = "SELECT COUNT(*) AS CANTIDAD From FACTURAS WHERE (CAE = '' OR CAE IS NULL) AND C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " AND C_TIPO_AFIP = " + WC_TIPO_AFIP;
            SqlCommand sqlComando = new SqlCommand(sqlSentencia, valorConexion);
            valorConexion.Open();
            SqlDataReader sqlTabla = sqlComando.ExecuteReader();
            sqlTabla.Read();
            // With nothing pending for this type, the method returns before any service call.
            if (Convert.ToInt32(sqlTabla["CANTIDAD"].ToString()) == 0)
            {
                valorConexion.Close();
                return;
            }
            else
            {
                fe.F1CabeceraCantReg = Convert.ToInt16(sqlTabla["CANTIDAD"].ToString());
            }
            valorConexion.Close();

            int i = 0;
            // Numbering continues from the last authorised number for the configured point of sale
            // and type. If that is 120, three pending rows receive 121, 122 and 123 in FECHA
            // order.
            int comp = fe.F1CompUltimoAutorizado(WPUNTO_VENTA, WC_TIPO_AFIP);
            int ncomp = comp;

            fe.F1CabeceraPtoVta = WPUNTO_VENTA;
            fe.F1CabeceraCbteTipo = WC_TIPO_AFIP;
          
            // ORDER BY FECHA makes numbers ascend with the invoice date.
            sqlSentencia = "SELECT * From FACTURAS WHERE (CAE = '' OR CAE IS NULL) AND C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + 
                                                                                   " AND C_TIPO_AFIP = " + WC_TIPO_AFIP     + " ORDER BY FECHA";
            sqlComando = new SqlCommand(sqlSentencia, valorConexion);
            valorConexion.Open();
            sqlTabla = sqlComando.ExecuteReader();
            while (sqlTabla.Read())
            {
                ncomp++;
                // f1Indice selects which detail slot the following property writes fill. i runs 0,
                // 1, 2 and so on in step with the rows.
                fe.f1Indice = i;
                fe.F1DetalleConcepto = Convert.ToInt32(sqlTabla["C_CONCEPTO_AFIP"].ToString());
                fe.F1DetalleDocTipo = Convert.ToInt32(sqlTabla["C_DOCUMENTO"].ToString());
                fe.F1DetalleDocNro = sqlTabla["NRO_DOCUMENTO"].ToString();
                // Each detail covers a single voucher, so the start and end numbers are the same.
                fe.F1DetalleCbteDesde = ncomp;
                fe.F1DetalleCbteHasta = ncomp;
                DateTime nFecha = Convert.ToDateTime(sqlTabla["FECHA"].ToString());
                fe.F1DetalleCbteFch = nFecha.ToString("yyyyMMdd");
                fe.F1DetalleImpTotal = Convert.ToDouble(sqlTabla["TOTAL"].ToString());
                fe.F1DetalleImpTotalConc = Convert.ToDouble(sqlTabla["NETO_NO_GRAVADO"].ToString());
                fe.F1DetalleImpNeto = Convert.ToDouble(sqlTabla["NETO_GRAVADO"].ToString());
                fe.F1DetalleImpOpEx = Convert.ToDouble(sqlTabla["EXENTO"].ToString());
                fe.F1DetalleImpTrib = Convert.ToDouble(sqlTabla["TRIBUTOS"].ToString());
                // VAT is rounded to two decimals before sending. A stored 21.004 is sent as 21.0.
                fe.F1DetalleImpIva = Math.Round(Convert.ToDouble(sqlTabla["IVA"].ToString()),2);
                // The service period dates and the payment due date are all set to the invoice
                // date.
                fe.F1DetalleFchServDesde = nFecha.ToString("yyyyMMdd");
                fe.F1DetalleFchServHasta = nFecha.ToString("yyyyMMdd");
                fe.F1DetalleFchVtoPago = nFecha.ToString("yyyyMMdd");
                fe.F1DetalleMonId = "PES";
                fe.F1DetalleMonCotiz = 1;

                SqlConnection valorConexion4 = new SqlConnection(Program.Variables.WBaseMG);
                // COUNT(*) always returns exactly one row, so this loop sets the tax item count
                // once per invoice.
                sqlSentencia = "SELECT COUNT(*) AS TRIBUTOS FROM FACTURAS_OTROS_TRIBUTOS WHERE C_FACTURA = " + sqlTabla["ID_FACTURA"].ToString();
                SqlCommand sqlComando4 = new SqlCommand(sqlSentencia, valorConexion4);
                valorConexion4.Open();
                SqlDataReader sqlTabla4 = sqlComando4.ExecuteReader();
                while (sqlTabla4.Read())
                {
                    if (sqlTabla4["TRIBUTOS"].ToString() != null)
                        fe.F1DetalleTributoItemCantidad = Convert.ToInt16(sqlTabla4["TRIBUTOS"].ToString());
                    else
                        fe.F1DetalleTributoItemCantidad = 0;
                }
                valorConexion4.Close();

                int j = 0;
                // Loads the invoice's other-tax lines. f1IndiceItem restarts at 0 for each
                // invoice, so slots are numbered within the current detail.
                sqlSentencia = "SELECT * FROM FACTURAS_OTROS_TRIBUTOS WHERE C_FACTURA = " + sqlTabla["ID_FACTURA"].ToString();
                sqlComando4 = new SqlCommand(sqlSentencia, valorConexion4);
                valorConexion4.Open();
                sqlTabla4 = sqlComando4.ExecuteReader();
                while (sqlTabla4.Read())
                {
                    fe.f1IndiceItem = j;
                    fe.F1DetalleTributoId = Convert.ToInt32(sqlTabla4["C_TRIBUTO_AFIP"].ToString());
                    fe.F1DetalleTributoDesc = sqlTabla4["DETALLE"].ToString();
                    fe.F1DetalleTributoBaseImp = Convert.ToDouble(sqlTabla4["BASE_IMPONIBLE"].ToString());
                    fe.F1DetalleTributoAlic = Convert.ToDouble(sqlTabla4["ALICUOTA"].ToString());
                    fe.F1DetalleTributoImporte = Convert.ToDouble(sqlTabla4["IMPORTE"].ToString());
                    j++;
                }
                valorConexion4.Close();

                j = 0;
                SqlConnection valorConexion3 = new SqlConnection(Program.Variables.WBaseMG);
                // Only VAT lines whose C_CONDICION_AFIP is 4, 5, 6, 8 or 9 are sent. Lines with
                // any other code are not loaded.
                sqlSentencia = "SELECT * FROM FACTURAS_ALICUOTA WHERE C_FACTURA = " + sqlTabla["ID_FACTURA"].ToString() + " AND (C_CONDICION_AFIP = 4 OR C_CONDICION_AFIP = 5 OR C_CONDICION_AFIP = 6 OR C_CONDICION_AFIP = 8 OR C_CONDICION_AFIP = 9)";
                SqlCommand sqlComando3 = new SqlCommand(sqlSentencia, valorConexion3);
                valorConexion3.Open();
                SqlDataReader sqlTabla3 = sqlComando3.ExecuteReader();
                while (sqlTabla3.Read())
                {
                    // The item index restarts at 0 for VAT lines, separately from the tax lines
                    // above.
                    fe.f1IndiceItem = j;
                    fe.F1DetalleIvaId = Convert.ToInt32(sqlTabla3["C_CONDICION_AFIP"].ToString());
                    fe.F1DetalleIvaBaseImp = Convert.ToDouble(sqlTabla3["BASE_IMPONIBLE"].ToString());
                    fe.F1DetalleIvaImporte = Convert.ToDouble(sqlTabla3["IMPORTE"].ToString());
                    j++;
                }
                valorConexion3.Close();

                // The count of VAT items is whatever the loop reached. With no matching lines it
                // is 0.
                fe.F1DetalleIvaItemCantidad = j;

                SqlConnection valorConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                // The new number is saved before the request is sent. If no CAE comes back, the
                // row keeps this number and the next run's reconciliation consults it.
                sqlSentencia = "UPDATE FACTURAS SET NRO_COMPROBANTE = @NRO_COMPROBANTE WHERE ID_FACTURA = " + sqlTabla["ID_FACTURA"].ToString();
                SqlCommand sqlComando2 = new SqlCommand(sqlSentencia, valorConexion2);
                sqlComando2.Parameters.Add("@NRO_COMPROBANTE", SqlDbType.NVarChar).Value = ncomp;
                valorConexion2.Open();
                sqlComando2.ExecuteNonQuery();
                valorConexion2.Close();

                // No associated vouchers or optional items are sent for any detail.
                fe.F1DetalleCbtesAsocItemCantidad = 0;
                fe.F1DetalleOpcionalItemCantidad = 0;

                i++;
            }
            valorConexion.Close();

            // Request and response XML are written beside the executable and are overwritten by
            // each batch.
            fe.ArchivoXMLRecibido = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\recibido.xml";
            fe.ArchivoXMLEnviado = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\enviado.xml";

            // Sends every detail loaded above as one request for this voucher type.
            ok = fe.F1CAESolicitar();

            int ID_FACTURA = 0;

            // Results A and P both walk the returned details. R shows a message and changes no
            // rows, and any other result does nothing.
            switch (fe.F1RespuestaResultado)
            {
                case "P":
                case "A":
                    if (fe.F1RespuestaCantidadReg > 0)
                    {
                        for (int j = 0; j < fe.F1RespuestaCantidadReg; j++)
                        {
                            fe.f1Indice = j;
                            // Only details that came back with a CAE update the database. Those
                            // without one keep their number and stay pending.
                            if (fe.F1RespuestaDetalleCae != "")
                            {
                                string nFecha = fe.F1RespuestaDetalleCAEFchVto;
                                nFecha2 = nFecha.Substring(6, 2) + "/" + nFecha.Substring(4, 2) + "/" + nFecha.Substring(0, 4);

                                // The row is matched by the returned voucher number within this
                                // configuration and voucher type.
                                sqlSentencia = "UPDATE FACTURAS SET CAE = @CAE, FECHA_VTO = @FECHA_VTO WHERE NRO_COMPROBANTE = @NRO_COMPROBANTE AND C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " AND C_TIPO_AFIP = " + WC_TIPO_AFIP;
                                sqlComando = new SqlCommand(sqlSentencia, valorConexion);
                                sqlComando.Parameters.Add("@CAE", SqlDbType.NVarChar).Value = fe.F1RespuestaDetalleCae;
                                sqlComando.Parameters.Add("@FECHA_VTO", SqlDbType.DateTime).Value = Convert.ToDateTime(nFecha2);
                                sqlComando.Parameters.Add("@NRO_COMPROBANTE", SqlDbType.NVarChar).Value = fe.F1RespuestaDetalleCbteDesdeS;
                                valorConexion.Open();
                                sqlComando.ExecuteNonQuery();
                                valorConexion.Close();

                                // When the service also reports an error message, the invoice's
                                // earlier FACTURAS_ERROR rows are deleted and the new message is
                                // inserted, so one error row is kept per invoice.
                                if (fe.f1ErrorMsg != "")
                                {
                                    sqlSentencia = "SELECT * From FACTURAS WHERE C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " AND C_TIPO_AFIP = " + WC_TIPO_AFIP + " AND PUNTO_VENTA = " + WPUNTO_VENTA + " AND NRO_COMPROBANTE = @NRO_COMPROBANTE";
                                    sqlComando = new SqlCommand(sqlSentencia, valorConexion);
                                    sqlComando.Parameters.Add("@NRO_COMPROBANTE", SqlDbType.NVarChar).Value = fe.F1RespuestaDetalleCbteDesdeS;
                                    valorConexion.Open();
                                    sqlTabla = sqlComando.ExecuteReader();
                                    sqlTabla.Read();
                                    ID_FACTURA = Convert.ToInt32(sqlTabla["ID_FACTURA"].ToString());
                                    valorConexion.Close();

                                    sqlSentencia = "DELETE FROM FACTURAS_ERROR WHERE C_FACTURA = " + ID_FACTURA;
                                    sqlComando = new SqlCommand(sqlSentencia, valorConexion);
                                    valorConexion.Open();
                                    sqlComando.ExecuteNonQuery();
                                    valorConexion.Close();

                                    sqlSentencia = "INSERT INTO FACTURAS_ERROR (C_FACTURA,  ERROR) VALUES (@C_FACTURA, @ERROR)";
                                    sqlComando = new SqlCommand(sqlSentencia, valorConexion);
                                    sqlComando.Parameters.Add("@C_FACTURA", SqlDbType.Int).Value = ID_FACTURA;
                                    sqlComando.Parameters.Add("@ERROR", SqlDbType.NVarChar).Value = fe.f1ErrorMsg;
                                    valorConexion.Open();
                                    sqlComando.ExecuteNonQuery();
                                    valorConexion.Close();
                                }
                            }

                        }
                    }
                    break;
                case "R":
                    // Shows only the first observation message of the rejected batch. The database
                    // is left unchanged, so the rows keep their new numbers without a CAE.
                    MessageBox.Show("Rechazo Lote: " + Environment.NewLine + fe.F1RespuestaDetalleObservacionMsg1);
                    break;
            }
            return;
        }
        /// <summary>
        /// Counterpart of Fact_ElectronicaAB for the FACTURAS_C tables. It numbers pending rows of
        /// one voucher type, sends them in one request and stores the returned CAE. No VAT lines
        /// are sent.
        /// </summary>
        void Fact_ElectronicaC(int C_TIPO_AFIP)
        {
            bool ok = false;
            string nFecha2 = "";

            WC_TIPO_AFIP = C_TIPO_AFIP;
            int comptot = fe.F1CompTotXRequest();
            SqlConnection valorConexion = new SqlConnection(Program.Variables.WBaseMG);

            // Pending count for this type, used both to skip empty types and as the header record
            // count.
            string sqlSentencia = "SELECT COUNT(*) AS CANTIDAD From FACTURAS_C WHERE (CAE = '' OR CAE IS NULL) AND C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " AND C_TIPO_AFIP = " + WC_TIPO_AFIP;
            SqlCommand sqlComando = new SqlCommand(sqlSentencia, valorConexion);
            valorConexion.Open();
            SqlDataReader sqlTabla = sqlComando.ExecuteReader();
            sqlTabla.Read();
            if (Convert.ToInt32(sqlTabla["CANTIDAD"].ToString()) == 0)
            {
                valorConexion.Close();
                return;
            }
            else
            {
                fe.F1CabeceraCantReg = Convert.ToInt16(sqlTabla["CANTIDAD"].ToString());
            }
            valorConexion.Close();

            int i = 0;
            // Continues from the last authorised number for the configured point of sale and type,
            // one number per row in FECHA order.
            int comp = fe.F1CompUltimoAutorizado(WPUNTO_VENTA, WC_TIPO_AFIP);
            int ncomp = comp;

            fe.F1CabeceraPtoVta = WPUNTO_VENTA;
            fe.F1CabeceraCbteTipo = WC_TIPO_AFIP;

            sqlSentencia = "SELECT * From FACTURAS_C WHERE (CAE = '' OR CAE IS NULL) AND C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION +
                                                                                    " AND C_TIPO_AFIP = "     + WC_TIPO_AFIP + " ORDER BY FECHA";
            sqlComando = new SqlCommand(sqlSentencia, valorConexion);
            valorConexion.Open();
            sqlTabla = sqlComando.ExecuteReader();
            while (sqlTabla.Read())
            {
                ncomp++;
                // Selects the detail slot for this row before its properties are written.
                fe.f1Indice = i;
                fe.F1DetalleConcepto = Convert.ToInt32(sqlTabla["C_CONCEPTO_AFIP"].ToString());
                fe.F1DetalleDocTipo = Convert.ToInt32(sqlTabla["C_DOCUMENTO"].ToString());
                fe.F1DetalleDocNro = sqlTabla["NRO_DOCUMENTO"].ToString();
                fe.F1DetalleCbteDesde = ncomp;
                fe.F1DetalleCbteHasta = ncomp;
                DateTime nFecha = Convert.ToDateTime(sqlTabla["FECHA"].ToString());
                fe.F1DetalleCbteFch = nFecha.ToString("yyyyMMdd");
                fe.F1DetalleImpTotal = Convert.ToDouble(sqlTabla["TOTAL"].ToString());
                // Untaxed, exempt and VAT amounts are not taken from the row here. The taxable net
                // comes from the SUBTOTAL column.
                fe.F1DetalleImpTotalConc = 0;
                fe.F1DetalleImpNeto = Convert.ToDouble(sqlTabla["SUBTOTAL"].ToString());
                fe.F1DetalleImpOpEx = 0;
                fe.F1DetalleImpTrib = Convert.ToDouble(sqlTabla["TRIBUTOS"].ToString());
                fe.F1DetalleFchServDesde = nFecha.ToString("yyyyMMdd");
                fe.F1DetalleFchServHasta = nFecha.ToString("yyyyMMdd");
                fe.F1DetalleFchVtoPago = nFecha.ToString("yyyyMMdd");
                fe.F1DetalleMonId = "PES";
                fe.F1DetalleMonCotiz = 1;

                SqlConnection valorConexion4 = new SqlConnection(Program.Variables.WBaseMG);
                // Single-row COUNT(*) that sets the tax item count for this invoice from
                // FACTURAS_OTROS_TRIBUTOS_C.
                sqlSentencia = "SELECT COUNT(*) AS TRIBUTOS FROM FACTURAS_OTROS_TRIBUTOS_C WHERE C_FACTURA = " + sqlTabla["ID_FACTURA"].ToString();
                SqlCommand sqlComando4 = new SqlCommand(sqlSentencia, valorConexion4);
                valorConexion4.Open();
                SqlDataReader sqlTabla4 = sqlComando4.ExecuteReader();
                while (sqlTabla4.Read())
                {
                    if (sqlTabla4["TRIBUTOS"].ToString() != null)
                        fe.F1DetalleTributoItemCantidad = Convert.ToInt16(sqlTabla4["TRIBUTOS"].ToString());
                    else
                        fe.F1DetalleTributoItemCantidad = 0;
                }
                valorConexion4.Close();

                int j = 0;
                // Fills the other-tax slots starting at item index 0 for this invoice.
                sqlSentencia = "SELECT * FROM FACTURAS_OTROS_TRIBUTOS_C WHERE C_FACTURA = " + sqlTabla["ID_FACTURA"].ToString();
                sqlComando4 = new SqlCommand(sqlSentencia, valorConexion4);
                valorConexion4.Open();
                sqlTabla4 = sqlComando4.ExecuteReader();
                while (sqlTabla4.Read())
                {
                    fe.f1IndiceItem = j;
                    fe.F1DetalleTributoId = Convert.ToInt32(sqlTabla4["C_TRIBUTO_AFIP"].ToString());
                    fe.F1DetalleTributoDesc = sqlTabla4["DETALLE"].ToString();
                    fe.F1DetalleTributoBaseImp = Convert.ToDouble(sqlTabla4["BASE_IMPONIBLE"].ToString());
                    fe.F1DetalleTributoAlic = Convert.ToDouble(sqlTabla4["ALICUOTA"].ToString());
                    fe.F1DetalleTributoImporte = Convert.ToDouble(sqlTabla4["IMPORTE"].ToString());
                    j++;
                }
                valorConexion4.Close();
   
                SqlConnection valorConexion2 = new SqlConnection(Program.Variables.WBaseMG);
                // Stores the assigned number before the request, so unauthorised rows can be
                // reconciled by FacturasC on a later run.
                sqlSentencia = "UPDATE FACTURAS_C SET NRO_COMPROBANTE = @NRO_COMPROBANTE WHERE ID_FACTURA = " + sqlTabla["ID_FACTURA"].ToString();
                SqlCommand sqlComando2 = new SqlCommand(sqlSentencia, valorConexion2);
                sqlComando2.Parameters.Add("@NRO_COMPROBANTE", SqlDbType.NVarChar).Value = ncomp;
                valorConexion2.Open();
                sqlComando2.ExecuteNonQuery();
                valorConexion2.Close();

                // No associated vouchers or optional items are sent.
                fe.F1DetalleCbtesAsocItemCantidad = 0;
                fe.F1DetalleOpcionalItemCantidad = 0;

                i++;
            }
            valorConexion.Close();

            fe.ArchivoXMLRecibido = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\recibido.xml";
            fe.ArchivoXMLEnviado = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\enviado.xml";

            // One request covers all rows of this voucher type loaded above.
            ok = fe.F1CAESolicitar();

            int ID_FACTURA = 0;

            // Only the A and P results store CAEs, and only for details that returned one. R only
            // shows a message.
            switch (fe.F1RespuestaResultado)
            {
                case "P":
                case "A":
                    if (fe.F1RespuestaCantidadReg > 0)
                    {
                        for (int j = 0; j < fe.F1RespuestaCantidadReg; j++)
                        {
                            fe.f1Indice = j;
                            if (fe.F1RespuestaDetalleCae != "")
                            {
                                string nFecha = fe.F1RespuestaDetalleCAEFchVto;
                                // Converts the yyyyMMdd expiry into dd/MM/yyyy for
                                // Convert.ToDateTime.
                                nFecha2 = nFecha.Substring(6, 2) + "/" + nFecha.Substring(4, 2) + "/" + nFecha.Substring(0, 4);

                                // Matches the row by returned voucher number within this
                                // configuration and type.
                                sqlSentencia = "UPDATE FACTURAS_C SET CAE = @CAE, FECHA_VTO = @FECHA_VTO WHERE NRO_COMPROBANTE = @NRO_COMPROBANTE AND C_DATOS_FACTURACION = "+WC_DATOS_FACTURACION+" AND C_TIPO_AFIP = "+WC_TIPO_AFIP;
                                sqlComando = new SqlCommand(sqlSentencia, valorConexion);
                                sqlComando.Parameters.Add("@CAE", SqlDbType.NVarChar).Value = fe.F1RespuestaDetalleCae;
                                sqlComando.Parameters.Add("@FECHA_VTO", SqlDbType.DateTime).Value = Convert.ToDateTime(nFecha2);
                                sqlComando.Parameters.Add("@NRO_COMPROBANTE", SqlDbType.NVarChar).Value = fe.F1RespuestaDetalleCbteDesdeS;
                                valorConexion.Open();
                                sqlComando.ExecuteNonQuery();
                                valorConexion.Close();

                                // Error text for an authorised detail is recorded against the
                                // invoice found by configuration, type, point of sale and number.
                                if (fe.f1ErrorMsg != "")
                                {
                                    sqlSentencia = "SELECT * From FACTURAS_C WHERE C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION + " AND C_TIPO_AFIP = " + WC_TIPO_AFIP + " AND PUNTO_VENTA = " + WPUNTO_VENTA + " AND NRO_COMPROBANTE = @NRO_COMPROBANTE";
                                    sqlComando = new SqlCommand(sqlSentencia, valorConexion);
                                    sqlComando.Parameters.Add("@NRO_COMPROBANTE", SqlDbType.NVarChar).Value = fe.F1RespuestaDetalleCbteDesdeS;
                                    valorConexion.Open();
                                    sqlTabla = sqlComando.ExecuteReader();
                                    sqlTabla.Read();
                                    ID_FACTURA = Convert.ToInt32(sqlTabla["ID_FACTURA"].ToString());
                                    valorConexion.Close();

                            // Unlike the A/B path, earlier FACTURAS_ERROR_C rows are not deleted
                            // first, so each run with an error adds another row for the invoice.
                            sqlSentencia ="INSERT INTO FACTURAS_ERROR_C (C_FACTURA,  ERROR) VALUES (@C_FACTURA, @ERROR)";
                                    sqlComando = new SqlCommand(sqlSentencia, valorConexion);
                                    sqlComando.Parameters.Add("@C_FACTURA", SqlDbType.Int).Value = ID_FACTURA;
                                    sqlComando.Parameters.Add("@ERROR", SqlDbType.NVarChar).Value = fe.f1ErrorMsg;
                                    valorConexion.Open();
                                    sqlComando.ExecuteNonQuery();
                                    valorConexion.Close();
                                }
                            }

                        }
                    }
                    break;
                case "R":
                    // Shows the first observation message and leaves the batch's rows numbered but
                    // without a CAE.
                    MessageBox.Show("Rechazo Lote: " + Environment.NewLine + fe.F1RespuestaDetalleObservacionMsg1);
                    break;
            }
            return;
        }
    }
}
