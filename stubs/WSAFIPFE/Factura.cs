// Stand-in for WSAFIPFE.Factura, the library VelsaRa uses to reach AFIP's electronic-invoice web
// services (WSAA access ticket, WSFEv1 FECAESolicitar / FECompUltimoAutorizado / FECompConsultar).
// AFIP can't be reached from here, so this class plays AFIP's side on this machine: iniciar needs the
// certificate file it is given; the access ticket lasts 12 hours and is not issued twice while valid
// (WSAA's rule); the last authorised number per CUIT, point of sale and voucher type and every
// authorised voucher are kept in a local file (WSAFIPFE_<modo>.txt beside the program); F1CAESolicitar
// checks each voucher by WSFEv1's rules and answers a CAE (14 digits from the voucher's data) and its
// due date, or rejects it with AFIP-style observations. Request and answer go to the XML files named.
// It makes no licence key: the licence argument of iniciar is not read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace WSAFIPFE
{
    public class Factura
    {
        public enum modoFiscal { Test, Produccion }

        private class Item { public int Id; public string Desc = ""; public double BaseImp, Alic, Importe; }

        private class Detalle
        {
            public int Concepto, DocTipo, CbteDesde, CbteHasta, TributoItemCantidad, IvaItemCantidad, CbtesAsocItemCantidad, OpcionalItemCantidad;
            public string DocNro = "", CbteFch = "", FchServDesde = "", FchServHasta = "", FchVtoPago = "", MonId = "";
            public double ImpTotal, ImpTotalConc, ImpNeto, ImpOpEx, ImpTrib, ImpIva, MonCotiz;
            public Dictionary<int, Item> Tributos = new Dictionary<int, Item>();
            public Dictionary<int, Item> Ivas = new Dictionary<int, Item>();
        }

        private class Respuesta { public string Cae = "", CAEFchVto = "", CbteDesdeS = "", Resultado = "", Observacion = "", Error = ""; }

        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        /// <summary>
        /// Only these voucher types pass the 10007 check. Types that WSFEv1 also authorises, such
        /// as the M vouchers (51 and up) or the credit-invoice types (201 and up), are rejected
        /// here.
        /// </summary>
        private static readonly int[] TiposValidos = { 1, 2, 3, 4, 6, 7, 8, 9, 11, 12, 13, 15 };
        private static readonly Dictionary<int, double> TasasIva = new Dictionary<int, double> { { 3, 0 }, { 4, 10.5 }, { 5, 21 }, { 6, 27 }, { 8, 5 }, { 9, 2.5 } };

        private bool iniciado;
        private modoFiscal modo;
        private string cuit = "";
        private string certificado = "";
        private DateTime ticketVence = DateTime.MinValue;
        private string ticketToken = "";

        private Dictionary<int, Detalle> detalles = new Dictionary<int, Detalle>();
        private List<Respuesta> respuestas = new List<Respuesta>();
        private Respuesta consulta;

        /// <summary>
        /// The password is kept but never read, because no certificate is ever opened.
        /// </summary>
        public string ArchivoCertificadoPassword { get; set; } = "";
        public string ArchivoXMLRecibido { get; set; } = "";
        public string ArchivoXMLEnviado { get; set; } = "";
        public string UltimoMensajeError { get; private set; } = "";
        public int UltimoNumeroError { get; private set; }

        public int F1CabeceraCantReg { get; set; }
        public int F1CabeceraPtoVta { get; set; }
        public int F1CabeceraCbteTipo { get; set; }

        public int f1Indice { get; set; }
        public int f1IndiceItem { get; set; }

        public string F1RespuestaResultado { get; private set; } = "";
        public int F1RespuestaCantidadReg { get; private set; }
        public string f1ErrorMsg => Actual().Error;
        public string F1RespuestaDetalleCae => Actual().Cae;
        public string F1RespuestaDetalleCAEFchVto => Actual().CAEFchVto;
        public string F1RespuestaDetalleCbteDesdeS => Actual().CbteDesdeS;
        public string F1RespuestaDetalleResultado => Actual().Resultado;
        public string F1RespuestaDetalleObservacionMsg1 => Actual().Observacion;

        public DateTime TicketHoraVencimiento => ticketVence;
        public bool f1TicketEsValido => ticketToken != "" && ticketVence > DateTime.Now;

        private Respuesta Actual()
        {
            if (consulta != null) return consulta;
            return f1Indice >= 0 && f1Indice < respuestas.Count ? respuestas[f1Indice] : new Respuesta();
        }

        private Detalle D()
        {
            if (!detalles.TryGetValue(f1Indice, out Detalle d)) detalles[f1Indice] = d = new Detalle();
            return d;
        }

        private Item Trib() { Detalle d = D(); if (!d.Tributos.TryGetValue(f1IndiceItem, out Item i)) d.Tributos[f1IndiceItem] = i = new Item(); return i; }
        private Item Iva() { Detalle d = D(); if (!d.Ivas.TryGetValue(f1IndiceItem, out Item i)) d.Ivas[f1IndiceItem] = i = new Item(); return i; }

        public int F1DetalleConcepto { get => D().Concepto; set => D().Concepto = value; }
        public int F1DetalleDocTipo { get => D().DocTipo; set => D().DocTipo = value; }
        public string F1DetalleDocNro { get => D().DocNro; set => D().DocNro = value ?? ""; }
        public int F1DetalleCbteDesde { get => D().CbteDesde; set => D().CbteDesde = value; }
        public int F1DetalleCbteHasta { get => D().CbteHasta; set => D().CbteHasta = value; }
        public string F1DetalleCbteFch { get => D().CbteFch; set => D().CbteFch = value ?? ""; }
        public double F1DetalleImpTotal { get => D().ImpTotal; set => D().ImpTotal = value; }
        public double F1DetalleImpTotalConc { get => D().ImpTotalConc; set => D().ImpTotalConc = value; }
        public double F1DetalleImpNeto { get => D().ImpNeto; set => D().ImpNeto = value; }
        public double F1DetalleImpOpEx { get => D().ImpOpEx; set => D().ImpOpEx = value; }
        public double F1DetalleImpTrib { get => D().ImpTrib; set => D().ImpTrib = value; }
        public double F1DetalleImpIva { get => D().ImpIva; set => D().ImpIva = value; }
        public string F1DetalleFchServDesde { get => D().FchServDesde; set => D().FchServDesde = value ?? ""; }
        public string F1DetalleFchServHasta { get => D().FchServHasta; set => D().FchServHasta = value ?? ""; }
        public string F1DetalleFchVtoPago { get => D().FchVtoPago; set => D().FchVtoPago = value ?? ""; }
        public string F1DetalleMonId { get => D().MonId; set => D().MonId = value ?? ""; }
        public double F1DetalleMonCotiz { get => D().MonCotiz; set => D().MonCotiz = value; }
        public int F1DetalleTributoItemCantidad { get => D().TributoItemCantidad; set => D().TributoItemCantidad = value; }
        public int F1DetalleIvaItemCantidad { get => D().IvaItemCantidad; set => D().IvaItemCantidad = value; }
        public int F1DetalleCbtesAsocItemCantidad { get => D().CbtesAsocItemCantidad; set => D().CbtesAsocItemCantidad = value; }
        public int F1DetalleOpcionalItemCantidad { get => D().OpcionalItemCantidad; set => D().OpcionalItemCantidad = value; }
        public int F1DetalleTributoId { get => Trib().Id; set => Trib().Id = value; }
        public string F1DetalleTributoDesc { get => Trib().Desc; set => Trib().Desc = value ?? ""; }
        public double F1DetalleTributoBaseImp { get => Trib().BaseImp; set => Trib().BaseImp = value; }
        public double F1DetalleTributoAlic { get => Trib().Alic; set => Trib().Alic = value; }
        public double F1DetalleTributoImporte { get => Trib().Importe; set => Trib().Importe = value; }
        public int F1DetalleIvaId { get => Iva().Id; set => Iva().Id = value; }
        public double F1DetalleIvaBaseImp { get => Iva().BaseImp; set => Iva().BaseImp = value; }
        public double F1DetalleIvaImporte { get => Iva().Importe; set => Iva().Importe = value; }

        private void Error(int numero, string mensaje) { UltimoNumeroError = numero; UltimoMensajeError = mensaje; }

        private string Archivo() => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WSAFIPFE_" + modo + ".txt");

        private List<string[]> Leer()
        {
            if (!File.Exists(Archivo())) return new List<string[]>();
            return File.ReadAllLines(Archivo()).Where(l => l != "").Select(l => l.Split('\t')).ToList();
        }

        private void Agregar(params string[] campos) => File.AppendAllText(Archivo(), string.Join("\t", campos) + Environment.NewLine);

        public bool iniciar(modoFiscal modoFiscal, string cuit, string archivoCertificado, string archivoLicencia)
        {
            iniciado = false;
            Error(0, "");
            string c = (cuit ?? "").Replace("-", "").Trim();
            if (!CuitValido(c)) { Error(1, "CUIT inválido: " + cuit); return false; }
            if (!File.Exists(archivoCertificado)) { Error(2, "No se encuentra el archivo de certificado " + archivoCertificado); return false; }
            modo = modoFiscal;
            this.cuit = c;
            certificado = archivoCertificado;
            iniciado = true;
            return true;
        }

        public bool f1ObtenerTicketAcceso()
        {
            Error(0, "");
            if (!iniciado) { Error(4, "El componente no fue iniciado (iniciar)"); return false; }
            // The certificate is only checked to exist and not be empty; it is never read or used
            // to sign anything. WSAA issues a ticket only for a login request signed with a
            // certificate that AFIP has associated with the CUIT.
            if (new FileInfo(certificado).Length == 0) { Error(5, "El archivo de certificado está vacío: " + certificado); return false; }
            DateTime ahora = DateTime.Now;
            if (Leer().Any(r => r[0] == "TA" && r[1] == cuit && DateTime.ParseExact(r[2], "yyyyMMddHHmmss", Inv) > ahora))
            {
                Error(3, "El CEE ya posee un TA valido para el acceso al WSN solicitado");
                return false;
            }
            ticketVence = ahora.AddHours(12);
            // The token is a SHA-256 hex digest of these values, and no sign is produced. A real
            // WSAA ticket carries both a token and a sign.
            ticketToken = Hash(cuit + "|" + modo + "|" + ticketVence.ToString("yyyyMMddHHmmss", Inv) + "|" + certificado + "|" + ahora.Ticks);
            Agregar("TA", cuit, ticketVence.ToString("yyyyMMddHHmmss", Inv), ticketToken);
            return true;
        }

        public string f1GuardarTicketAcceso()
        {
            if (ticketToken == "") return "";
            return cuit + "|" + modo + "|" + ticketVence.ToString("yyyyMMddHHmmss", Inv) + "|" + ticketToken;
        }

        public bool f1RestaurarTicketAcceso(string ticket)
        {
            string[] p = (ticket ?? "").Split('|');
            if (p.Length != 4) { Error(6, "Ticket de acceso inválido"); return false; }
            if (!Enum.TryParse(p[1], out modoFiscal m)) { Error(6, "Ticket de acceso inválido"); return false; }
            modo = m;
            if (!Leer().Any(r => r[0] == "TA" && r[1] == p[0] && r[2] == p[2] && r[3] == p[3])) { Error(6, "Ticket de acceso desconocido por WSAA"); return false; }
            DateTime vence = DateTime.ParseExact(p[2], "yyyyMMddHHmmss", Inv);
            if (vence <= DateTime.Now) { Error(7, "Ticket de acceso vencido"); return false; }
            cuit = p[0];
            ticketVence = vence;
            ticketToken = p[3];
            return true;
        }

        // WSFEv1 accepts up to 250 vouchers per request.
        public int F1CompTotXRequest() => 250;

        private bool Servicio()
        {
            Error(0, "");
            if (!f1TicketEsValido) { Error(600, "ValidacionDeToken: No apareció CUIT en lista de relaciones o el ticket de acceso no es válido"); return false; }
            return true;
        }

        private IEnumerable<string[]> Autorizados(int ptoVta, int cbteTipo) =>
            Leer().Where(r => r[0] == "CBTE" && r[1] == cuit && r[2] == ptoVta.ToString(Inv) && r[3] == cbteTipo.ToString(Inv));

        public int F1CompUltimoAutorizado(int ptoVta, int cbteTipo)
        {
            if (!Servicio()) return 0;
            if (!TiposValidos.Contains(cbteTipo)) { Error(10007, "El campo CbteTipo debe ser un tipo de comprobante válido"); return 0; }
            return Autorizados(ptoVta, cbteTipo).Select(r => int.Parse(r[4], Inv)).DefaultIfEmpty(0).Max();
        }

        public bool F1CompConsultar(int ptoVta, int cbteTipo, int nro)
        {
            consulta = new Respuesta();
            if (!Servicio()) { consulta.Error = UltimoMensajeError; return false; }
            string[] r = Autorizados(ptoVta, cbteTipo).FirstOrDefault(x => x[4] == nro.ToString(Inv));
            if (r == null)
            {
                consulta.Error = "602: No existen datos en nuestros registros para los parametros ingresados.";
                Error(602, consulta.Error);
                return false;
            }
            // Only the number, CAE, due date and result A are filled in. WSFEv1's FECompConsultar
            // answers with the whole voucher, including dates, amounts, receiver and VAT.
            consulta.CbteDesdeS = r[4];
            consulta.Cae = r[6];
            consulta.CAEFchVto = r[7];
            consulta.Resultado = "A";
            return true;
        }

        public bool F1CAESolicitar()
        {
            consulta = null;
            respuestas = new List<Respuesta>();
            F1RespuestaResultado = "";
            F1RespuestaCantidadReg = 0;
            int[] indices = detalles.Keys.OrderBy(k => k).ToArray();
            // Auth carries only Token and Cuit. WSFEv1's FEAuthRequest also requires the Sign of
            // the access ticket.
            XElement pedido = new XElement("FECAESolicitar",
                new XElement("Auth", new XElement("Token", ticketToken), new XElement("Cuit", cuit)),
                new XElement("FeCAEReq", new XElement("FeCabReq", new XElement("CantReg", F1CabeceraCantReg), new XElement("PtoVta", F1CabeceraPtoVta), new XElement("CbteTipo", F1CabeceraCbteTipo)),
                    new XElement("FeDetReq", indices.Select(i => DetalleXml(detalles[i])))));
            Guardar(ArchivoXMLEnviado, pedido);

            XElement errores = new XElement("Errors");
            if (!Servicio()) errores.Add(Err(600, UltimoMensajeError));
            else if (!TiposValidos.Contains(F1CabeceraCbteTipo)) errores.Add(Err(10007, "El campo CbteTipo debe ser un tipo de comprobante válido"));
            else if (F1CabeceraPtoVta < 1 || F1CabeceraPtoVta > 99998) errores.Add(Err(10005, "El campo PtoVta debe estar comprendido entre 1 y 99998"));
            else if (F1CabeceraCantReg != indices.Length || indices.Length == 0) errores.Add(Err(10001, "La cantidad de registros (CantReg) no coincide con los comprobantes enviados"));

            if (errores.HasElements)
            {
                F1RespuestaResultado = "R";
                respuestas.Add(new Respuesta { Resultado = "R", Error = (string)errores.Element("Err").Element("Msg"), Observacion = (string)errores.Element("Err").Element("Msg") });
                UltimoMensajeError = respuestas[0].Error;
                Guardar(ArchivoXMLRecibido, new XElement("FECAESolicitarResponse", new XElement("FeCabResp", new XElement("Resultado", "R")), errores));
                detalles = new Dictionary<int, Detalle>();
                return false;
            }

            int ultimo = F1CompUltimoAutorizado(F1CabeceraPtoVta, F1CabeceraCbteTipo);
            string ultimaFecha = Autorizados(F1CabeceraPtoVta, F1CabeceraCbteTipo).Select(r => r[5]).DefaultIfEmpty("").Max();
            bool anteriorRechazado = false;
            foreach (int i in indices)
            {
                Detalle d = detalles[i];
                List<string> obs = anteriorRechazado ? new List<string> { "10016: El numero o fecha del comprobante no se corresponde con el proximo a autorizar" } : Observaciones(d, ultimo + 1, ultimaFecha);
                Respuesta r = new Respuesta { CbteDesdeS = d.CbteDesde.ToString(Inv) };
                if (obs.Count == 0)
                {
                    r.Resultado = "A";
                    // The due date is always the voucher date plus ten days, for example 20240105
                    // gives 20240115. In WSFEv1 the CAEFchVto comes in AFIP's answer.
                    r.CAEFchVto = DateTime.ParseExact(d.CbteFch, "yyyyMMdd", Inv).AddDays(10).ToString("yyyyMMdd", Inv);
                    r.Cae = Cae(d);
                    Agregar("CBTE", cuit, F1CabeceraPtoVta.ToString(Inv), F1CabeceraCbteTipo.ToString(Inv), d.CbteDesde.ToString(Inv), d.CbteFch, r.Cae, r.CAEFchVto,
                        d.DocTipo.ToString(Inv), d.DocNro, d.ImpTotal.ToString("0.00", Inv));
                    ultimo = d.CbteDesde;
                    ultimaFecha = d.CbteFch;
                }
                else
                {
                    r.Resultado = "R";
                    r.Observacion = string.Join(Environment.NewLine, obs);
                    anteriorRechazado = true;
                }
                respuestas.Add(r);
            }
            F1RespuestaCantidadReg = respuestas.Count;
            F1RespuestaResultado = respuestas.All(r => r.Resultado == "A") ? "A" : respuestas.All(r => r.Resultado == "R") ? "R" : "P";
            Guardar(ArchivoXMLRecibido, new XElement("FECAESolicitarResponse",
                new XElement("FeCabResp", new XElement("Cuit", cuit), new XElement("PtoVta", F1CabeceraPtoVta), new XElement("CbteTipo", F1CabeceraCbteTipo),
                    new XElement("FchProceso", DateTime.Now.ToString("yyyyMMddHHmmss", Inv)), new XElement("CantReg", respuestas.Count), new XElement("Resultado", F1RespuestaResultado)),
                new XElement("FeDetResp", respuestas.Select(r => new XElement("FECAEDetResponse", new XElement("CbteDesde", r.CbteDesdeS), new XElement("Resultado", r.Resultado),
                    new XElement("Observaciones", r.Observacion), new XElement("CAE", r.Cae), new XElement("CAEFchVto", r.CAEFchVto))))));
            detalles = new Dictionary<int, Detalle>();
            f1Indice = 0;
            return F1RespuestaResultado != "R";
        }

        // WSFEv1 rules for one voucher (manual para el desarrollador, FECAESolicitar).
        private List<string> Observaciones(Detalle d, int proximo, string ultimaFecha)
        {
            List<string> o = new List<string>();
            int tipo = F1CabeceraCbteTipo;
            bool claseA = tipo <= 5, claseC = tipo >= 11;
            if (d.CbteDesde != proximo || d.CbteHasta != d.CbteDesde)
                o.Add("10016: El numero o fecha del comprobante no se corresponde con el proximo a autorizar. Consultar metodo FECompUltimoAutorizado (próximo " + proximo + ")");
            if (d.Concepto < 1 || d.Concepto > 3) o.Add("10010: El campo Concepto debe ser 1 (Productos), 2 (Servicios) o 3 (Productos y Servicios)");
            if (!DateTime.TryParseExact(d.CbteFch, "yyyyMMdd", Inv, DateTimeStyles.None, out DateTime fecha))
                o.Add("10017: El campo CbteFch debe tener formato yyyymmdd");
            else
            {
                int margen = d.Concepto == 1 ? 5 : 10;
                if (fecha < DateTime.Today.AddDays(-margen) || fecha > DateTime.Today.AddDays(margen))
                    o.Add("10016: La fecha del comprobante (CbteFch) debe estar comprendida entre N-" + margen + " y N+" + margen + " días de la fecha de envío");
                else if (ultimaFecha != "" && string.CompareOrdinal(d.CbteFch, ultimaFecha) < 0)
                    o.Add("10016: La fecha del comprobante no puede ser anterior a la del último comprobante autorizado (" + ultimaFecha + ")");
            }
            if (d.Concepto == 2 || d.Concepto == 3)
                if (d.FchServDesde == "" || d.FchServHasta == "" || d.FchVtoPago == "")
                    o.Add("10036: Para Concepto 2 o 3 son obligatorios FchServDesde, FchServHasta y FchVtoPago");
            string nro = (d.DocNro ?? "").Replace("-", "").Trim();
            if (claseA)
            {
                if (d.DocTipo != 80) o.Add("10013: Para comprobantes clase A el receptor debe identificarse con CUIT (DocTipo 80)");
                else if (!CuitValido(nro)) o.Add("10015: El número de CUIT del receptor (DocNro) no es válido");
            }
            else if (d.DocTipo == 80 || d.DocTipo == 86 || d.DocTipo == 87)
            {
                if (!CuitValido(nro)) o.Add("10015: El número de CUIT/CUIL/CDI del receptor (DocNro) no es válido");
            }
            else if (d.DocTipo != 99)
            {
                if (!long.TryParse(nro, out long n) || n <= 0) o.Add("10015: El campo DocNro debe informar el número de documento del receptor");
            }
            // Only pesos are accepted. WSFEv1 also takes other currencies, such as DOL, together
            // with their exchange rate in MonCotiz.
            if (d.MonId != "PES") o.Add("10039: El campo MonId debe ser una moneda válida (PES)");
            else if (Math.Abs(d.MonCotiz - 1) > 0.000001) o.Add("10041: Para MonId PES la cotización (MonCotiz) debe ser 1");
            if (new[] { d.ImpTotal, d.ImpTotalConc, d.ImpNeto, d.ImpOpEx, d.ImpTrib, d.ImpIva }.Any(v => v < 0))
                o.Add("10018: Los importes no pueden ser negativos");
            double suma = d.ImpTotalConc + d.ImpNeto + d.ImpOpEx + d.ImpTrib + d.ImpIva;
            if (Math.Abs(Math.Round(d.ImpTotal - suma, 2)) > 0.01)
                o.Add("10048: El campo ImpTotal (" + d.ImpTotal.ToString("0.00", Inv) + ") debe ser igual a ImpTotConc + ImpNeto + ImpOpEx + ImpTrib + ImpIVA (" + suma.ToString("0.00", Inv) + ")");
            List<Item> tributos = Enumerable.Range(0, d.TributoItemCantidad).Select(k => d.Tributos.TryGetValue(k, out Item t) ? t : null).ToList();
            if (tributos.Any(t => t == null)) o.Add("10024: La cantidad de tributos informada no coincide con los tributos enviados");
            else if (Math.Abs(Math.Round(tributos.Sum(t => t.Importe) - d.ImpTrib, 2)) > 0.01)
                o.Add("10029: La suma de los importes de los tributos (Tributos.Importe) debe ser igual a ImpTrib");
            List<Item> ivas = Enumerable.Range(0, d.IvaItemCantidad).Select(k => d.Ivas.TryGetValue(k, out Item t) ? t : null).ToList();
            if (claseC)
            {
                if (d.ImpIva != 0 || ivas.Count > 0) o.Add("10071: Para comprobantes tipo C no debe informarse IVA (ImpIVA 0, sin alícuotas)");
                if (d.ImpTotalConc != 0 || d.ImpOpEx != 0) o.Add("10072: Para comprobantes tipo C ImpTotConc e ImpOpEx deben ser 0");
            }
            else if (ivas.Any(t => t == null)) o.Add("10019: La cantidad de alícuotas informada no coincide con las alícuotas enviadas");
            else
            {
                if (d.ImpNeto > 0 && ivas.Count == 0) o.Add("10070: Si ImpNeto es mayor a 0 debe informar las alícuotas de IVA (AlicIva)");
                if (ivas.Any(t => !TasasIva.ContainsKey(t.Id))) o.Add("10020: El Id de alícuota de IVA no es válido (3, 4, 5, 6, 8, 9)");
                else
                {
                    if (Math.Abs(Math.Round(ivas.Sum(t => t.Importe) - d.ImpIva, 2)) > 0.01)
                        o.Add("10023: La suma de los importes de las alícuotas (AlicIva.Importe) debe ser igual a ImpIVA");
                    if (ivas.Count > 0 && Math.Abs(Math.Round(ivas.Sum(t => t.BaseImp) - d.ImpNeto, 2)) > 0.01)
                        o.Add("10061: La suma de las bases imponibles de las alícuotas (AlicIva.BaseImp) debe ser igual a ImpNeto");
                    foreach (Item t in ivas)
                        if (Math.Abs(Math.Round(t.BaseImp * TasasIva[t.Id] / 100 - t.Importe, 2)) > 0.01)
                            o.Add("10051: El importe de la alícuota Id " + t.Id + " no corresponde a BaseImp × " + TasasIva[t.Id].ToString(Inv) + "%");
                }
            }
            return o;
        }

        private string Cae(Detalle d)
        {
            string datos = string.Join("|", cuit, F1CabeceraPtoVta, F1CabeceraCbteTipo, d.CbteDesde, d.CbteFch, d.DocTipo, d.DocNro, d.ImpTotal.ToString("0.00", Inv));
            byte[] h = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(datos));
            ulong n = BitConverter.ToUInt64(h, 0) % 90000000000000UL + 10000000000000UL;
            return n.ToString(Inv);
        }

        private static XElement DetalleXml(Detalle d) => new XElement("FECAEDetRequest",
            new XElement("Concepto", d.Concepto), new XElement("DocTipo", d.DocTipo), new XElement("DocNro", d.DocNro),
            new XElement("CbteDesde", d.CbteDesde), new XElement("CbteHasta", d.CbteHasta), new XElement("CbteFch", d.CbteFch),
            new XElement("ImpTotal", d.ImpTotal.ToString("0.00", Inv)), new XElement("ImpTotConc", d.ImpTotalConc.ToString("0.00", Inv)),
            new XElement("ImpNeto", d.ImpNeto.ToString("0.00", Inv)), new XElement("ImpOpEx", d.ImpOpEx.ToString("0.00", Inv)),
            new XElement("ImpTrib", d.ImpTrib.ToString("0.00", Inv)), new XElement("ImpIVA", d.ImpIva.ToString("0.00", Inv)),
            new XElement("FchServDesde", d.FchServDesde), new XElement("FchServHasta", d.FchServHasta), new XElement("FchVtoPago", d.FchVtoPago),
            new XElement("MonId", d.MonId), new XElement("MonCotiz", d.MonCotiz.ToString(Inv)),
            new XElement("Tributos", Enumerable.Range(0, d.TributoItemCantidad).Where(k => d.Tributos.ContainsKey(k)).Select(k => new XElement("Tributo",
                new XElement("Id", d.Tributos[k].Id), new XElement("Desc", d.Tributos[k].Desc), new XElement("BaseImp", d.Tributos[k].BaseImp.ToString("0.00", Inv)),
                new XElement("Alic", d.Tributos[k].Alic.ToString(Inv)), new XElement("Importe", d.Tributos[k].Importe.ToString("0.00", Inv))))),
            new XElement("Iva", Enumerable.Range(0, d.IvaItemCantidad).Where(k => d.Ivas.ContainsKey(k)).Select(k => new XElement("AlicIva",
                new XElement("Id", d.Ivas[k].Id), new XElement("BaseImp", d.Ivas[k].BaseImp.ToString("0.00", Inv)), new XElement("Importe", d.Ivas[k].Importe.ToString("0.00", Inv))))));

        private static XElement Err(int codigo, string mensaje) => new XElement("Err", new XElement("Code", codigo), new XElement("Msg", mensaje));

        private static void Guardar(string archivo, XElement xml)
        {
            if (!string.IsNullOrEmpty(archivo)) xml.Save(archivo);
        }

        private static string Hash(string texto) =>
            BitConverter.ToString(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(texto))).Replace("-", "");

        private static bool CuitValido(string c)
        {
            if (c == null || c.Length != 11 || !c.All(char.IsDigit)) return false;
            int[] pesos = { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };
            int suma = 0;
            for (int i = 0; i < 10; i++) suma += (c[i] - '0') * pesos[i];
            int dv = 11 - suma % 11;
            if (dv == 11) dv = 0;
            if (dv == 10) dv = 9;
            return dv == c[10] - '0';
        }
    }
}
