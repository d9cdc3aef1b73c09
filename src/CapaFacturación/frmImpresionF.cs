/*
 * Builds the PDF of one voucher or budget and leaves its path in WArchivo. The Shown handler runs
 * Generar_PDF once the notice is visible, reports any exception in a message box and then closes
 * itself, so the form works as a modal progress notice. Generar_PDF loads the issuer row and picks
 * a table set from WTipo and the issuer's condition. It then reads the header, the lines, the
 * non-zero other taxes and, for FACTURAS only, the VAT rate totals, and writes one page per copy.
 * Numero, Formato_CUIT, Nombre_Comprobante and Codigo_QR are pure helpers for the cell alignment,
 * the CUIT text, the letter and name, and the QR image.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using ZXing;
using ZXing.QrCode;

namespace VelsaRa.CapaFacturación
{
    // Arma el PDF de un comprobante (o presupuesto con Tipo "P") en <programa>\Facturas\ (\Presupuestos\)
    // con el nombre "<CUIT> <tipo D3> <PV D4>  <número D8>.PDF" que buscan frmListaFact y frmDetalles:
    // original y copias, emisor, receptor, renglones, alícuotas de IVA (A), otros tributos, totales,
    // CAE con su vencimiento y el código QR de AFIP (RG 4291).
    public partial class frmImpresionF : Form
    {
        private string WTipo = "";
        private int WC_DATOS_FACTURACION = 0;
        private int WID_FACTURA = 0;
        /// <summary>
        /// Public so the caller can open the file afterwards. It is assigned before the file is
        /// created, so after a failure it can name a file that is missing or incomplete.
        /// </summary>
        public string WArchivo = "";

        public frmImpresionF(string Tipo, int C_DATOS_FACTURACION, int ID_FACTURA)
        {
            InitializeComponent();
            WTipo = Tipo;
            WC_DATOS_FACTURACION = C_DATOS_FACTURACION;
            WID_FACTURA = ID_FACTURA;
        }

        private void frmImpresionF_Shown(object sender, EventArgs e)
        {
            // DoEvents lets the label paint before the synchronous generation blocks the UI
            // thread.
            Application.DoEvents();
            try
            {
                Generar_PDF();
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo generar el comprobante" + Environment.NewLine + ex.Message, "Impresión");
            }
            // Close runs after success and after failure alike, so showing the form always ends
            // with it closed.
            Close();
        }

        /// <summary>
        /// Fill opens and closes the connection on its own when the connection is closed, so every
        /// query here gets a fresh connection.
        /// </summary>
        private static DataTable Tabla(string WSQL)
        {
            SqlConnection Conexion = new SqlConnection(Program.Variables.WBaseMG);
            SqlDataAdapter da = new SqlDataAdapter(WSQL, Conexion);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public void Generar_PDF()
        {
            // Rows[0] throws when no issuer row exists; that exception reaches the Shown handler
            // and is reported there.
            DataRow Emisor = Tabla("SELECT DATOS_FACTURACION.*, T_CONDICION_DGI.DESCRIPCION AS CONDICION, PROVINCIAS.DESCRIPCION AS PROVINCIA FROM DATOS_FACTURACION " +
                "LEFT JOIN T_CONDICION_DGI ON T_CONDICION_DGI.C_CONDICION_DGI = DATOS_FACTURACION.C_CONDICION_DGI " +
                "LEFT JOIN PROVINCIAS ON PROVINCIAS.C_PROVINCIA = DATOS_FACTURACION.C_PROVINCIA WHERE C_DATOS_FACTURACION = " + WC_DATOS_FACTURACION).Rows[0];

            string WTabla, WDetalle, WTributos, WClave;
            // For example, "P" always uses the budget tables. "A" or "B" use FACTURAS, and "C"
            // always uses FACTURAS_C. Any other type uses FACTURAS when the issuer's condition
            // code is 1 and FACTURAS_C otherwise.
            if (WTipo == "P") { WTabla = "PRESUPUESTOS"; WDetalle = "PRESUPUESTOS_DETALLE"; WTributos = "PRESUPUESTOS_OTROS_TRIBUTOS"; WClave = "C_PRESUPUESTO"; }
            else if (WTipo == "A" || WTipo == "B" || (WTipo != "C" && Convert.ToInt32(Emisor["C_CONDICION_DGI"].ToString()) == 1)) { WTabla = "FACTURAS"; WDetalle = "FACTURAS_DETALLE"; WTributos = "FACTURAS_OTROS_TRIBUTOS"; WClave = "C_FACTURA"; }
            else { WTabla = "FACTURAS_C"; WDetalle = "FACTURAS_DETALLE_C"; WTributos = "FACTURAS_OTROS_TRIBUTOS_C"; WClave = "C_FACTURA"; }
            // For budgets, WID_FACTURA carries the budget ID and is matched against
            // ID_PRESUPUESTO.
            string WId = WTipo == "P" ? "ID_PRESUPUESTO" : "ID_FACTURA";

            DataRow Comp = Tabla("SELECT " + WTabla + ".*, T_CONDICION_DGI.DESCRIPCION AS CONDICION, T_DOCUMENTOS.DESCRIPCION AS DOCUMENTO, PROVINCIAS.DESCRIPCION AS PROVINCIA, T_CONCEPTOS_AFIP.DESCRIPCION AS CONCEPTO FROM " + WTabla +
                " LEFT JOIN T_CONDICION_DGI ON T_CONDICION_DGI.C_CONDICION_DGI = " + WTabla + ".C_CONDICION_DGI" +
                " LEFT JOIN T_DOCUMENTOS ON T_DOCUMENTOS.C_DOCUMENTO = " + WTabla + ".C_DOCUMENTO" +
                " LEFT JOIN PROVINCIAS ON PROVINCIAS.C_PROVINCIA = " + WTabla + ".C_PROVINCIA" +
                " LEFT JOIN T_CONCEPTOS_AFIP ON T_CONCEPTOS_AFIP.C_CONCEPTO_AFIP = " + WTabla + ".C_CONCEPTO_AFIP" +
                " WHERE " + WId + " = " + WID_FACTURA).Rows[0];
            // Lines and other taxes hang from the same ID through WClave, which is C_PRESUPUESTO
            // or C_FACTURA.
            DataTable Renglones = Tabla("SELECT * FROM " + WDetalle + " WHERE " + WClave + " = " + WID_FACTURA);
            // Only non-zero taxes are read, so the taxes table is printed only when at least one
            // exists.
            DataTable Tributos = Tabla("SELECT * FROM " + WTributos + " WHERE " + WClave + " = " + WID_FACTURA + " AND IMPORTE <> 0");
            // The VAT breakdown exists only for FACTURAS, ordered by ORDEN; every other case gets
            // an empty table, so the rate loop under the totals prints nothing.
            DataTable Alicuotas = WTabla == "FACTURAS" ? Tabla("SELECT FACTURAS_ALICUOTA.*, T_CONDICIONES_AFIP.DESCRIPCION_FACT FROM FACTURAS_ALICUOTA, T_CONDICIONES_AFIP " +
                "WHERE T_CONDICIONES_AFIP.C_CONDICION_AFIP = FACTURAS_ALICUOTA.C_CONDICION_AFIP AND C_FACTURA = " + WID_FACTURA + " ORDER BY ORDEN") : new DataTable();

            int WTipoAfip = Convert.ToInt32(Comp["C_TIPO_AFIP"].ToString());
            int WPuntoVenta = Convert.ToInt32(Comp["PUNTO_VENTA"].ToString());
            int WNumero = Convert.ToInt32(Comp["NRO_COMPROBANTE"].ToString());
            string WCUIT = Emisor["CUIT"].ToString();
            string WCarpeta = Path.GetDirectoryName(Application.ExecutablePath) + (WTipo == "P" ? @"\Presupuestos\" : @"\Facturas\");
            // For example, type 6, PV 3 and number 125 give "<CUIT> 006 0003  00000125.PDF", with
            // two spaces before the number.
            WArchivo = WCarpeta + WCUIT + " " + WTipoAfip.ToString("D3") + " " + WPuntoVenta.ToString("D4") + "  " + WNumero.ToString("D8") + ".PDF";

            string WLetra, WNombre;
            Nombre_Comprobante(WTipoAfip, out WLetra, out WNombre);
            // Only letter A shows VAT per line and per rate; it changes the column set and the
            // totals block.
            bool WDiscrimina = WLetra == "A";

            Font FTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 14);
            Font FNegrita = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 8);
            Font FNormal = FontFactory.GetFont(FontFactory.HELVETICA, 8);
            Font FLetra = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 28);

            // COPIAS_COMPROBANTE counts extra copies, and null means none. The loop below also
            // stops at the four legends, so a value of 5 still prints only four pages.
            int WCopias = 1 + (Emisor["COPIAS_COMPROBANTE"] == DBNull.Value ? 0 : Convert.ToInt32(Emisor["COPIAS_COMPROBANTE"].ToString()));
            string[] WLeyendas = { "ORIGINAL", "DUPLICADO", "TRIPLICADO", "CUADRUPLICADO" };

            // FileMode.Create overwrites a previous PDF with the same name. The Facturas or
            // Presupuestos folder must already exist, otherwise the exception goes to the Shown
            // handler.
            using (FileStream Salida = new FileStream(WArchivo, FileMode.Create))
            {
                Document Doc = new Document(PageSize.A4, 30, 30, 30, 30);
                // The writer binds Doc to the stream; the PDF is only complete once Doc.Close runs
                // inside this using block.
                PdfWriter.GetInstance(Doc, Salida);
                Doc.Open();
                for (int WCopia = 0; WCopia < WCopias && WCopia < WLeyendas.Length; WCopia++)
                {
                    // The first copy uses the page opened by Doc.Open, and each later copy starts
                    // a new page.
                    if (WCopia > 0) Doc.NewPage();
                    Paragraph PCopia = new Paragraph(WLeyendas[WCopia], FNegrita) { Alignment = Element.ALIGN_CENTER };
                    Doc.Add(PCopia);

                    // Encabezado: emisor | letra | comprobante
                    PdfPTable Enc = new PdfPTable(new float[] { 45, 10, 45 }) { WidthPercentage = 100 };
                    PdfPCell CEmisor = new PdfPCell { Border = Rectangle.BOX, Padding = 5 };
                    // The logo bytes are optional and are skipped when null or empty. ScaleToFit
                    // shrinks the image to fit 150x50 while keeping its proportions.
                    if (Emisor["CABECERA_IZQUIERDA"] != DBNull.Value && ((byte[])Emisor["CABECERA_IZQUIERDA"]).Length > 0)
                    {
                        iTextSharp.text.Image Logo = iTextSharp.text.Image.GetInstance((byte[])Emisor["CABECERA_IZQUIERDA"]);
                        Logo.ScaleToFit(150, 50);
                        CEmisor.AddElement(Logo);
                    }
                    CEmisor.AddElement(new Paragraph(Emisor["RAZON_SOCIAL"].ToString(), FNegrita));
                    CEmisor.AddElement(new Paragraph(Emisor["DIRECCION"].ToString() + " - " + Emisor["LOCALIDAD"].ToString() + " - " + Emisor["PROVINCIA"].ToString(), FNormal));
                    if (Emisor["TELEFONOS"].ToString() != "") CEmisor.AddElement(new Paragraph("Tel.: " + Emisor["TELEFONOS"].ToString(), FNormal));
                    CEmisor.AddElement(new Paragraph(Emisor["CONDICION"].ToString(), FNormal));
                    Enc.AddCell(CEmisor);
                    PdfPCell CLetra = new PdfPCell { Border = Rectangle.BOX, HorizontalAlignment = Element.ALIGN_CENTER };
                    CLetra.AddElement(new Paragraph(WLetra, FLetra) { Alignment = Element.ALIGN_CENTER });
                    // Codes below 99 print as two digits, for example 6 as "Cód. 06".
                    if (WTipoAfip < 99) CLetra.AddElement(new Paragraph("Cód. " + WTipoAfip.ToString("D2"), FNormal) { Alignment = Element.ALIGN_CENTER });
                    Enc.AddCell(CLetra);
                    PdfPCell CComp = new PdfPCell { Border = Rectangle.BOX, Padding = 5 };
                    CComp.AddElement(new Paragraph(WNombre, FTitulo));
                    CComp.AddElement(new Paragraph("Punto de venta: " + WPuntoVenta.ToString("D4") + "   Comp. Nro: " + WNumero.ToString("D8"), FNegrita));
                    CComp.AddElement(new Paragraph("Fecha de emisión: " + Convert.ToDateTime(Comp["FECHA"]).ToString("dd/MM/yyyy"), FNormal));
                    CComp.AddElement(new Paragraph("CUIT: " + Formato_CUIT(WCUIT), FNormal));
                    if (Emisor["IIBB"].ToString() != "") CComp.AddElement(new Paragraph("Ingresos Brutos: " + Emisor["IIBB"].ToString(), FNormal));
                    if (Emisor["FECHA_INICIO"] != DBNull.Value) CComp.AddElement(new Paragraph("Inicio de actividades: " + Convert.ToDateTime(Emisor["FECHA_INICIO"]).ToString("dd/MM/yyyy"), FNormal));
                    Enc.AddCell(CComp);
                    Doc.Add(Enc);

                    // Receptor
                    PdfPTable Rec = new PdfPTable(1) { WidthPercentage = 100, SpacingBefore = 5 };
                    PdfPCell CRec = new PdfPCell { Padding = 5 };
                    CRec.AddElement(new Paragraph("Señor/es: " + Comp["RAZON_SOCIAL"].ToString() + "    " + Comp["DOCUMENTO"].ToString() + ": " + Comp["NRO_DOCUMENTO"].ToString(), FNormal));
                    CRec.AddElement(new Paragraph("Domicilio: " + Comp["DIRECCION"].ToString() + " - " + Comp["LOCALIDAD"].ToString() + " - " + Comp["PROVINCIA"].ToString(), FNormal));
                    CRec.AddElement(new Paragraph("Condición frente al IVA: " + Comp["CONDICION"].ToString() + "    Concepto: " + Comp["CONCEPTO"].ToString(), FNormal));
                    Rec.AddCell(CRec);
                    Doc.Add(Rec);

                    // Renglones
                    string[] WTitulos = WDiscrimina
                        ? new[] { "Código", "Descripción", "Cantidad", "Precio unit.", "% Bonif.", "Subtotal", "% IVA", "Subtotal c/IVA" }
                        : new[] { "Código", "Descripción", "Cantidad", "Precio unit.", "% Bonif.", "Subtotal" };
                    // The widths are relative weights. HeaderRows = 1 repeats the title row when
                    // the lines run onto another page.
                    PdfPTable Det = new PdfPTable(WDiscrimina ? new float[] { 8, 38, 8, 10, 7, 10, 7, 12 } : new float[] { 8, 48, 9, 12, 9, 14 }) { WidthPercentage = 100, SpacingBefore = 5, HeaderRows = 1 };
                    foreach (string t in WTitulos) Det.AddCell(new PdfPCell(new Phrase(t, FNegrita)) { BackgroundColor = BaseColor.LightGray });
                    foreach (DataRow R in Renglones.Rows)
                    {
                        // Letter B lines stored in FACTURAS show the VAT-inclusive subtotal, and
                        // the unit price is rebuilt from it. For example, a subtotal with VAT of
                        // 242, a discount amount of 10 and a quantity of 2 give (242 + 10) / 2 =
                        // 126.00. A quantity of zero keeps the stored price.
                        bool WLineaB = WTabla == "FACTURAS" && !WDiscrimina;
                        decimal WPrecio = Convert.ToDecimal(R["PRECIO_UNITARIO"]);
                        decimal WSubtotal = Convert.ToDecimal(R["SUBTOTAL"]);
                        if (WLineaB && R["SUBTOTAL_CON_IVA"] != DBNull.Value)
                        {
                            decimal WCant = Convert.ToDecimal(R["CANTIDAD"]);
                            WSubtotal = Convert.ToDecimal(R["SUBTOTAL_CON_IVA"]);
                            if (WCant != 0) WPrecio = Math.Round((WSubtotal + Convert.ToDecimal(R["IMPORTE_BONIFICACION"] == DBNull.Value ? 0 : R["IMPORTE_BONIFICACION"])) / WCant, 2);
                        }
                        Det.AddCell(new Phrase(R["CODIGO"].ToString(), FNormal));
                        Det.AddCell(new Phrase(R["DESCRIPCION"].ToString(), FNormal));
                        Det.AddCell(Numero(Convert.ToDecimal(R["CANTIDAD"]).ToString("N2"), FNormal));
                        Det.AddCell(Numero(WPrecio.ToString("N2"), FNormal));
                        // Null discount, rate and VAT subtotal values print as 0.00 instead of
                        // failing the conversion.
                        Det.AddCell(Numero(Convert.ToDecimal(R["BONIFICACION"] == DBNull.Value ? 0 : R["BONIFICACION"]).ToString("N2"), FNormal));
                        Det.AddCell(Numero(WSubtotal.ToString("N2"), FNormal));
                        if (WDiscrimina)
                        {
                            Det.AddCell(Numero(Convert.ToDecimal(R["ALICUOTA_IVA"] == DBNull.Value ? 0 : R["ALICUOTA_IVA"]).ToString("N2"), FNormal));
                            Det.AddCell(Numero(Convert.ToDecimal(R["SUBTOTAL_CON_IVA"] == DBNull.Value ? 0 : R["SUBTOTAL_CON_IVA"]).ToString("N2"), FNormal));
                        }
                    }
                    Doc.Add(Det);

                    // Otros tributos
                    if (Tributos.Rows.Count > 0)
                    {
                        // The taxes table is left-aligned at 70% of the page width, separate from
                        // the right-aligned totals.
                        PdfPTable Tri = new PdfPTable(new float[] { 50, 15, 15, 20 }) { WidthPercentage = 70, HorizontalAlignment = Element.ALIGN_LEFT, SpacingBefore = 5 };
                        foreach (string t in new[] { "Otros tributos", "Base imponible", "Alícuota", "Importe" }) Tri.AddCell(new PdfPCell(new Phrase(t, FNegrita)) { BackgroundColor = BaseColor.LightGray });
                        foreach (DataRow T in Tributos.Rows)
                        {
                            Tri.AddCell(new Phrase(T["DETALLE"].ToString(), FNormal));
                            Tri.AddCell(Numero(Convert.ToDecimal(T["BASE_IMPONIBLE"]).ToString("N2"), FNormal));
                            Tri.AddCell(Numero(Convert.ToDecimal(T["ALICUOTA"]).ToString("N2"), FNormal));
                            Tri.AddCell(Numero(Convert.ToDecimal(T["IMPORTE"]).ToString("N2"), FNormal));
                        }
                        Doc.Add(Tri);
                    }

                    // Totales
                    PdfPTable Tot = new PdfPTable(new float[] { 70, 30 }) { WidthPercentage = 50, HorizontalAlignment = Element.ALIGN_RIGHT, SpacingBefore = 5 };
                    // Letter A lists one amount per VAT rate. Non-A vouchers outside FACTURAS show
                    // a Subtotal. Letter B in FACTURAS shows neither, only the taxes and the
                    // total.
                    if (WDiscrimina)
                    {
                        foreach (DataRow A in Alicuotas.Rows)
                        {
                            Tot.AddCell(new Phrase(A["DESCRIPCION_FACT"].ToString(), FNormal));
                            Tot.AddCell(Numero(Convert.ToDecimal(A["IMPORTE"]).ToString("N2"), FNormal));
                        }
                    }
                    else if (WTabla != "FACTURAS")
                    {
                        Tot.AddCell(new Phrase("Subtotal", FNormal));
                        Tot.AddCell(Numero(Convert.ToDecimal(Comp["SUBTOTAL"]).ToString("N2"), FNormal));
                    }
                    Tot.AddCell(new Phrase("Importe otros tributos", FNormal));
                    Tot.AddCell(Numero(Convert.ToDecimal(Comp["TRIBUTOS"]).ToString("N2"), FNormal));
                    Tot.AddCell(new Phrase("Importe total", FNegrita));
                    Tot.AddCell(Numero(Convert.ToDecimal(Comp["TOTAL"]).ToString("N2"), FNegrita));
                    Doc.Add(Tot);

                    // Trim keeps an observation made only of spaces from printing an empty line.
                    if (Comp["OBSERVACION"].ToString().Trim() != "")
                        Doc.Add(new Paragraph("Observaciones: " + Comp["OBSERVACION"].ToString(), FNormal) { SpacingBefore = 5 });

                    // CAE y QR
                    if (WTipo != "P" && Comp["CAE"].ToString() != "")
                    {
                        PdfPTable Pie = new PdfPTable(new float[] { 25, 75 }) { WidthPercentage = 100, SpacingBefore = 10 };
                        // GetInstance reads the PNG bytes returned by Codigo_QR.
                        iTextSharp.text.Image QR = iTextSharp.text.Image.GetInstance(Codigo_QR(Emisor, Comp, WTipoAfip, WPuntoVenta, WNumero));
                        QR.ScaleToFit(100, 100);
                        Pie.AddCell(new PdfPCell(QR) { Border = Rectangle.NO_BORDER });
                        PdfPCell CCae = new PdfPCell { Border = Rectangle.NO_BORDER };
                        CCae.AddElement(new Paragraph("CAE Nro.: " + Comp["CAE"].ToString(), FNegrita));
                        if (Comp["FECHA_VTO"] != DBNull.Value) CCae.AddElement(new Paragraph("Fecha de vto. de CAE: " + Convert.ToDateTime(Comp["FECHA_VTO"]).ToString("dd/MM/yyyy"), FNegrita));
                        CCae.AddElement(new Paragraph("Comprobante autorizado", FNormal));
                        Pie.AddCell(CCae);
                        Doc.Add(Pie);
                    }
                    else if (WTipo != "P")
                    {
                        Doc.Add(new Paragraph("COMPROBANTE SIN CAE - NO VÁLIDO COMO FACTURA", FNegrita) { SpacingBefore = 10 });
                    }
                }
                Doc.Close();
            }
        }

        /// <summary>
        /// Right-aligns numeric cells so that amounts line up in every table.
        /// </summary>
        private static PdfPCell Numero(string Texto, Font Fuente)
        {
            return new PdfPCell(new Phrase(Texto, Fuente)) { HorizontalAlignment = Element.ALIGN_RIGHT };
        }

        private static string Formato_CUIT(string CUIT)
        {
            // Only an 11-character CUIT is split 2-8-1, for example "12345678901" into
            // "12-34567890-1"; any other length is returned unchanged.
            return CUIT.Length == 11 ? CUIT.Substring(0, 2) + "-" + CUIT.Substring(2, 8) + "-" + CUIT.Substring(10) : CUIT;
        }

        private static void Nombre_Comprobante(int C_TIPO_AFIP, out string Letra, out string Nombre)
        {
            // Codes not listed here, such as 5 or 10, fall to letter X and PRESUPUESTO, which also
            // turns off the VAT columns.
            switch (C_TIPO_AFIP)
            {
                case 1: Letra = "A"; Nombre = "FACTURA"; break;
                case 2: Letra = "A"; Nombre = "NOTA DE DÉBITO"; break;
                case 3: Letra = "A"; Nombre = "NOTA DE CRÉDITO"; break;
                case 4: Letra = "A"; Nombre = "RECIBO"; break;
                case 6: Letra = "B"; Nombre = "FACTURA"; break;
                case 7: Letra = "B"; Nombre = "NOTA DE DÉBITO"; break;
                case 8: Letra = "B"; Nombre = "NOTA DE CRÉDITO"; break;
                case 9: Letra = "B"; Nombre = "RECIBO"; break;
                case 11: Letra = "C"; Nombre = "FACTURA"; break;
                case 12: Letra = "C"; Nombre = "NOTA DE DÉBITO"; break;
                case 13: Letra = "C"; Nombre = "NOTA DE CRÉDITO"; break;
                case 15: Letra = "C"; Nombre = "RECIBO"; break;
                default: Letra = "X"; Nombre = "PRESUPUESTO"; break;
            }
        }

        // QR de comprobantes electrónicos (AFIP RG 4291): URL con los datos del comprobante en JSON base64.
        private static byte[] Codigo_QR(DataRow Emisor, DataRow Comp, int TipoAfip, int PuntoVenta, int Numero)
        {
            // Hyphens are removed before parsing; if the parse fails, WDoc stays 0 and nroDocRec
            // is written as 0.
            string WNroDoc = Comp["NRO_DOCUMENTO"].ToString().Replace("-", "");
            long WDoc;
            long.TryParse(WNroDoc, out WDoc);
            // The JSON is built by concatenation, and cuit, tipoDocRec and codAut are inserted as
            // bare numbers, so those columns must hold digits for the JSON to stay valid. The
            // amount uses the invariant culture, so 1234.5 is written as 1234.50 under any
            // culture.
            string WJson = "{\"ver\":1,\"fecha\":\"" + Convert.ToDateTime(Comp["FECHA"]).ToString("yyyy-MM-dd") + "\",\"cuit\":" + Emisor["CUIT"].ToString() +
                ",\"ptoVta\":" + PuntoVenta + ",\"tipoCmp\":" + TipoAfip + ",\"nroCmp\":" + Numero +
                ",\"importe\":" + Convert.ToDecimal(Comp["TOTAL"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) +
                ",\"moneda\":\"PES\",\"ctz\":1,\"tipoDocRec\":" + Comp["C_DOCUMENTO"].ToString() + ",\"nroDocRec\":" + WDoc +
                ",\"tipoCodAut\":\"E\",\"codAut\":" + Comp["CAE"].ToString() + "}";
            // The UTF-8 JSON is base64-encoded and appended as the p parameter of the QR URL.
            string WUrl = "https://www.afip.gob.ar/fe/qr/?p=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(WJson));
            // The 300x300 image with a margin of 1 is later scaled down to 100x100 in the PDF.
            BarcodeWriter Escritor = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new QrCodeEncodingOptions { Width = 300, Height = 300, Margin = 1 } };
            using (System.Drawing.Bitmap Imagen = Escritor.Write(WUrl))
            using (MemoryStream ms = new MemoryStream())
            {
                // ToArray copies the PNG bytes out before the using blocks dispose the bitmap and
                // the stream.
                Imagen.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
