#!/usr/bin/env python3
# Stand-in for the web portals VelsaRa drives with Selenium and Chrome, which can't be reached from
# here: ARBA (sso.arba.gov.ar login, www2.arba.gov.ar menu, catastral certificate request, DCC
# certificate download, R-551A aviso de deuda), AFIP (auth.afip.gob.ar login and services,
# seti.afip.gob.ar constancia de inscripción), Colegio de Escribanos de la Provincia de Buenos Aires
# (www.colescba.org.ar firma digital, sso.colescba.org.ar actuación digital login), SRO UIF
# (sro.uif.gob.ar login and operation form) and the map page of CapaGoogle.frmGoogleMaps.
# Pages carry just the elements the program finds (ids, names, XPath positions); forms post back and
# the answers are made from what was posted. Served on 127.0.0.1, http and https (a self-signed
# certificate made at start); Chromium reaches it through the machine setting of
# scripts/chromium-portales.sh (every host name resolved to 127.0.0.1).
#   python3 stubs/Sitios/sitios.py [--http 80] [--https 443]     prints "ready" when listening
import argparse, html, io, os, ssl, subprocess, sys, tempfile, threading, zipfile
from datetime import date
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs, quote, unquote

tramites = {}          # trámite catastral -> campos del pedido que lo generó
siguiente = [2500001]  # próximo número de trámite
bloqueo = threading.Lock()
e = html.escape

def pagina(titulo, cuerpo):
    return ("<!DOCTYPE html><html><head><meta charset='utf-8'><title>%s</title>"
            "<style>body{font-family:sans-serif;font-size:13px} td{padding:2px 6px}</style></head>"
            "<body>%s</body></html>" % (e(titulo), cuerpo))

def pdf(lineas):
    """Un PDF de una página con las líneas dadas (Helvetica)."""
    texto = "BT /F1 12 Tf 50 790 Td 16 TL " + " ".join(
        "(%s) '" % l.replace("\\", "\\\\").replace("(", "\\(").replace(")", "\\)") for l in lineas) + " ET"
    flujo = texto.encode("latin-1", "replace")
    objetos = [b"<< /Type /Catalog /Pages 2 0 R >>",
               b"<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
               b"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
               b"<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
               b"<< /Length %d >>\nstream\n" % len(flujo) + flujo + b"\nendstream"]
    salida, posiciones = io.BytesIO(), []
    salida.write(b"%PDF-1.4\n")
    for i, o in enumerate(objetos, 1):
        posiciones.append(salida.tell())
        salida.write(b"%d 0 obj\n" % i + o + b"\nendobj\n")
    xref = salida.tell()
    salida.write(b"xref\n0 %d\n0000000000 65535 f \n" % (len(objetos) + 1))
    for p in posiciones:
        salida.write(b"%010d 00000 n \n" % p)
    salida.write(b"trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n" % (len(objetos) + 1, xref))
    return salida.getvalue()

def cuit_valido(cuit):
    if len(cuit) != 11 or not cuit.isdigit():
        return False
    suma = sum(int(d) * p for d, p in zip(cuit[:10], [5, 4, 3, 2, 7, 6, 5, 4, 3, 2]))
    dv = 11 - suma % 11
    dv = {11: 0, 10: 9}.get(dv, dv)
    return dv == int(cuit[10])

# ---------------------------------------------------------------- ARBA
def aviso(contenido):
    # /html/body/table[1]/tbody/tr[2]/td/form/table/tbody/tr[2]/td[2]/table/tbody/tr[9]/td/input:
    # el aviso que el programa cierra al entrar (si está).
    filas = "".join("<tr><td>%s</td></tr>" % t for t in [
        "<b>Aviso importante</b>", "Los certificados se emiten en formato digital.",
        "Verifique los datos de la parcela antes de confirmar.", "", "", "", "", ""])
    return ("<table><tbody><tr><td><h3>ARBA - Agencia de Recaudación de la Provincia de Buenos Aires</h3></td></tr>"
            "<tr><td><form id='aviso' onsubmit='return false'><table><tbody><tr><td></td></tr>"
            "<tr><td></td><td><table id='tablaAviso'><tbody>%s<tr><td><input type='button' value='Cerrar' "
            "onclick=\"document.getElementById('tablaAviso').style.display='none'\"></td></tr></tbody></table></td></tr>"
            "</tbody></table></form></td></tr></tbody></table>%s") % (filas, contenido)

def arba_menu(usuario):
    return pagina("SIESBA", (
        "<p>Usuario: <b id='usuario'>%s</b></p><ul id='cmenu'>"
        "<li><a href='#'>Inicio</a></li><li><a href='#'>Mis datos</a></li><li><a href='#'>Pagos</a></li>"
        "<li><a href='#'>Solicitudes</a><ul><li><a href='/SIESBA/solicitudesCatastrales'>Solicitudes catastrales</a></li></ul></li>"
        "<li><a href='#'>Consultas</a><ul><li><a href='#'>Valuaciones</a></li>"
        "<li><a href='#'>Consulta de deudas</a><ul><li><a href='/SIESBA/avisoDeuda'>Constancia de aviso de deuda (R-551A)</a></li></ul></li>"
        "</ul></li></ul>") % e(usuario))

def opciones(nombre, valores, textos=None):
    textos = textos or valores
    return "<select name='%s'>%s</select>" % (nombre, "".join(
        "<option value='%s'>%s</option>" % (e(v), e(t)) for v, t in zip(valores, textos)))

P = "tramiteCCDTO.subtramites.subtramite.parcelaOrigen."
PO = P + "partidaOrigen."
CR = PO + "contribuyenteRegistrado."

def texto(nombre, tam=10):
    return "<input type='text' name='%s' size='%d'>" % (nombre, tam)

def formulario_scc():
    nom = "".join("<td>%s %s%s</td>" % (c.capitalize(), texto(P + "nomenclatura." + c + "N", 4), texto(P + "nomenclatura." + c + "L", 2))
                  for c in ["chacra", "quinta", "fraccion", "manzana", "parcela"])
    cuerpo = (
        "<h3>Solicitud de certificado catastral</h3><form id='form2' method='post' action='/DSISIC/ingresarCCPorWeb.do?metodo=confirmar'>"
        "<fieldset><legend>Contribuyente registrado</legend>"
        + opciones("comboContRegisFisico", ["F", "J"], ["Persona física", "Persona jurídica"]) +
        "<br>Apellido " + texto(CR + "datosFisico.apellido", 30) + " Nombre " + texto(CR + "datosFisico.nombre", 30) +
        "<br>Tipo CUIT " + opciones(CR + "datosFisico.tipoCuit", ["", "CUIT", "CUIL", "CDI"]) +
        " CUIT " + texto("textCuitContribuyenteRegistrado.prefijoCUIT", 2) + texto("textCuitContribuyenteRegistrado.nroCUIT", 8) +
        texto("textCuitContribuyenteRegistrado.digitoCUIT", 1) +
        "<br>Tipo documento " + opciones(CR + "datosFisico.tipoDocumento", ["", "DNI", "LE", "LC", "CI", "PAS"]) +
        " Documento / razón social " + texto(CR + "datosFisico.documento", 30) +
        "<br>Tipo de sociedad " + opciones(CR + "datosJuridico.tipoSociedad", ["", "S.A.", "S.R.L", "S.C.A.", "S.H."]) +
        " CUIT " + texto("textCuitContribuyenteRegistradoJuridico.prefijoCUIT", 2) + texto("textCuitContribuyenteRegistradoJuridico.nroCUIT", 8) +
        texto("textCuitContribuyenteRegistradoJuridico.digitoCUIT", 1) + "</fieldset>"
        "<fieldset><legend>Responsable</legend>Profesional " + opciones("tramiteCCDTO.responsable.tipoProfesional", ["", "Escribano", "Agrimensor", "Abogado"]) +
        " Motivo " + opciones("motivo", ["", "28", "29", "30", "31"], ["", "Transferencia de dominio", "Constitución de hipoteca",
                                                                       "Constitución de usufructo", "Afectación a propiedad horizontal"]) +
        "<br>Notas <textarea name='tramiteCCDTO.subtramites.subtramite.notasProfesional.textoProfesional'></textarea></fieldset>"
        "<fieldset><legend>Parcela</legend><table><tbody><tr><td>Partido " + texto(P + "nomenclatura.partido", 3) +
        "</td><td>Partida " + texto(PO + "partida", 6) + "</td><td>Circ. " + texto(P + "nomenclatura.circunscripcion", 3) +
        "</td><td>Secc. " + texto(P + "nomenclatura.seccion", 3) + "</td></tr><tr>" + nom + "</tr>"
        "<tr><td>Subparcela " + texto(PO + "subParcela", 6) + "</td></tr>"
        "<tr id='eUfUc'><td><input type='radio' name='ufuc' value='UF'>UF <input type='radio' name='ufuc' value='UC'>UC</td>"
        "<td>UF " + texto(PO + "unidadFunc", 6) + "</td><td>UC " + texto(PO + "unidadComp", 6) + "</td></tr></tbody></table>"
        "Estado " + opciones(PO + "estado", ["", "CONSTRUIDA", "BALDÍA", "EN CONSTRUCCION", "CONSTRUIDA Y EN CONSTRUCCION", "A CONSTRUIR"]) +
        "</fieldset><div id='c5'><table><tbody><tr><td><input type='radio' name='segun' value='T'>Según título "
        "<input type='radio' name='segun' value='P'>Según plano</td></tr>"
        "<tr><td>Plano: partido " + texto(PO + "identificacion.designacionPlano.datosDesigPlanoDTOs[0].partido", 3) +
        " número " + texto(PO + "identificacion.designacionPlano.datosDesigPlanoDTOs[0].numero", 6) +
        " año " + texto(PO + "identificacion.designacionPlano.datosDesigPlanoDTOs[0].anio", 4) + "</td></tr>"
        "<tr><td>Designación según plano " + texto(PO + "identificacion.designacionPlano.textoPlano", 40) + "</td></tr>"
        "<tr><td>Designación según título " + texto(PO + "identificacion.designacionTitulo.textoTitulo", 40) + "</td></tr></tbody></table></div>"
        "<div id='c6'><table><tbody><tr><td colspan='2'><b>Descripción dominial</b></td></tr>"
        "<tr><td>Medidas y linderos</td><td><textarea name='" + PO + "descripcionDominial.lado.linderos'></textarea></td></tr>"
        "<tr><td></td><td></td></tr>"
        "<tr><td>Superficie</td><td><input type='text' name='" + PO + "descripcionDominial.superficie'></td></tr></tbody></table></div>"
        "<fieldset><legend>Inscripción de dominio</legend>Tipo " + opciones(PO + "identificacion.inscripcionDominio[0].tipo", ["", "Matrícula", "Folio", "Legajo PH", "DH"]) +
        " Partido " + texto(PO + "identificacion.inscripcionDominio[0].partido", 3) + " Número " + texto(PO + "identificacion.inscripcionDominio[0].numero", 8) +
        " Folio " + texto(PO + "identificacion.inscripcionDominio[0].folio", 6) + " Año " + texto(PO + "identificacion.inscripcionDominio[0].anio", 4) +
        "</fieldset>Destino " + opciones("tipoDestinoTra", ["", "VIVIENDA", "COMERCIO", "INDUSTRIA", "OTRO"]) +
        "<p><input type='submit' id='confirmar' value='Confirmar'></p></form>")
    return pagina("Certificado catastral", cuerpo)

def confirmar_scc(campos):
    faltan = [n for n in [P + "nomenclatura.partido", PO + "partida"] if not campos.get(n, "").strip()]   # motivo: frmARBACatastro leaves it unselected
    if faltan:
        return pagina("Error", "<p id='error'>Faltan datos: %s</p>" % e(", ".join(faltan)))
    with bloqueo:
        numero = str(siguiente[0])
        siguiente[0] += 1
        tramites[numero] = campos
    filas = "".join("<tr><td>%s</td><td class='valor' data-campo='%s'>%s</td></tr>" % (e(n), e(n), e(v)) for n, v in campos.items() if v)
    return pagina("Trámite ingresado", "<p>Trámite N° <b id='nroTramite'>%s</b> ingresado el %s</p><table id='datosPostados'><tbody>%s</tbody></table>"
                  % (numero, date.today().strftime("%d/%m/%Y"), filas))

def parcela(numero):
    c = tramites.get(numero, {})
    return "Partido %s Partida %s" % (c.get(P + "nomenclatura.partido", "-"), c.get(PO + "partida", "-"))

def form_tramite(accion, campos):
    # /html/body/table[1]/tbody/tr[3]/td/form/table[1]/tbody/tr[3]/td[2]/input: "por número de trámite"
    return ("<table><tbody><tr><td><h3>ARBA - DSISIC</h3></td></tr><tr><td>Consulta de trámites catastrales</td></tr>"
            "<tr><td><form method='post' action='%s'><table><tbody><tr><td colspan='2'>Buscar</td></tr>"
            "<tr><td>Por partida</td><td><input type='radio' name='filtro' value='P'></td></tr>"
            "<tr><td>Por número de trámite</td><td><input type='radio' name='filtro' value='T'></td></tr></tbody></table>%s"
            "</form></td></tr></tbody></table>") % (accion, campos)

def estado_tramite(numero):
    if not numero.isdigit():
        return pagina("Consulta", "<table id='table1'><tbody><tr><td>TRÁMITE INEXISTENTE: %s</td></tr></tbody></table>" % e(numero))
    return pagina("Consulta", "<table id='table1'><tbody><tr><td>Trámite</td><td>%s</td><td>%s</td><td>FINALIZADO</td></tr></tbody></table>"
                  % (e(numero), e(parcela(numero))))

def adjuntos(numero):
    if not numero.isdigit():
        return pagina("Adjuntos", "<table id='table1'><tbody><tr><td>TRÁMITE INEXISTENTE: %s</td></tr></tbody></table>" % e(numero))
    q = quote(numero)
    return pagina("Adjuntos", (
        "<table id='table1'><tbody><tr><td><center style='cursor:pointer;color:blue' onclick=\"window.open('/DSISIC/informeFinal.do?tramite=%s')\">Informe final</center></td>"
        "<td>%s</td><td>Certificado catastral %s - %s. </td></tr>"
        "<tr><td><center style='cursor:pointer;color:blue' onclick=\"location.href='/DSISIC/adjunto.do?tramite=%s'\">Cédula catastral (ZIP)</center></td></tr>"
        "</tbody></table>") % (q, date.today().strftime("%d/%m/%Y"), e(numero), e(parcela(numero)), q))

def certificado(numero, que):
    c = tramites.get(numero, {})
    lineas = ["ARBA - " + que, "Tramite N. " + numero, parcela(numero),
              "Circ. %s Secc. %s" % (c.get(P + "nomenclatura.circunscripcion", "-"), c.get(P + "nomenclatura.seccion", "-")),
              "Emitido el " + date.today().strftime("%d/%m/%Y")]
    return pdf(lineas)

def cedula_zip(numero):
    salida = io.BytesIO()
    with zipfile.ZipFile(salida, "w") as z:
        z.writestr("cedula_%s.pdf" % numero, certificado(numero, "Cedula catastral"))
    return salida.getvalue()

def aviso_deuda_form():
    partidos = [str(n) for n in range(1, 136)]
    return pagina("R-551A", aviso(
        "<form method='post' action='/SIESBA/avisoDeuda'><table><tbody>"
        "<tr><td>Certificado catastral</td><td><input type='text' name='certificadoCatastral'></td></tr>"
        "<tr><td>Partido</td><td>" + opciones("partido", partidos, [p.zfill(3) for p in partidos]) + "</td></tr>"
        "<tr><td>Partida</td><td><input type='text' name='partida'></td></tr>"
        "<tr><td colspan='2'><input type='submit' id='obtenerTitulares' value='Obtener titulares'></td></tr></tbody></table></form>"))

# ---------------------------------------------------------------- AFIP
SERVICIOS = ["Administrador de Relaciones de Clave Fiscal", "Comprobantes en línea", "Mis Comprobantes", "Sistema Registral",
             "Constancia de Inscripción", "CITI Escribanos", "Declaración en línea", "Mis Retenciones", "Nuestra Parte",
             "Presentación de DDJJ y Pagos", "e-Ventanilla", "Domicilio Fiscal Electrónico", "Mis Aplicaciones Web",
             "Cuentas Tributarias", "Registro de Escribanos", "Transferencia de Inmuebles (COTI)", "Todos los servicios"]

def afip_portal(cuit):
    items = "".join("<li><a href='/contribuyente_/servicios.xhtml'>%s</a></li>" % e(s) if i == 16 else
                    "<li><a href='/contribuyente_/servicio.xhtml?id=%d'>%s</a></li>" % (i + 1, e(s)) for i, s in enumerate(SERVICIOS))
    return pagina("AFIP", "<div id='j_idt51'><div><div>CUIT <b id='cuit'>%s</b></div><div><div></div><div><div></div><div><ul>%s</ul></div></div></div></div></div>"
                  % (e(cuit), items))

def afip_servicios(cuit):
    filas = "".join("<tr><td><a href='https://auth.afip.gob.ar/contribuyente_/servicio.xhtml?id=%d'>%s</a></td></tr>" % (i + 1, e(s))
                    for i, s in enumerate(SERVICIOS[:-1]))
    return pagina("Servicios", "<p>Servicios habilitados para %s</p><table><tbody>%s</tbody></table>" % (e(cuit), filas))

def constancia(cuit):
    cuit = "".join(c for c in cuit if c.isdigit())
    if not cuit_valido(cuit):
        return pagina("Constancia", "<p id='error'>La CUIT %s no es válida.</p>" % e(cuit) + constancia_form())
    tipo = "Persona jurídica" if cuit[:2] in ("30", "33", "34") else "Persona física"
    return pagina("Constancia de inscripción", (
        "<h3>Constancia de inscripción</h3><table id='constancia'><tbody><tr><td>CUIT</td><td>%s-%s-%s</td></tr>"
        "<tr><td>Tipo</td><td>%s</td></tr><tr><td>Fecha de consulta</td><td>%s</td></tr></tbody></table>")
        % (cuit[:2], cuit[2:10], cuit[10], tipo, date.today().strftime("%d/%m/%Y")))

def constancia_form():
    return ("<h3>Constancia de inscripción</h3><form method='post' action='/padron-puc-constancia-internet/ConsultaConstanciaAction.do'>"
            "CUIT del contribuyente <input type='text' id='cuit' name='cuit'> <input type='submit' id='consultar' value='Consultar'></form>")

# ---------------------------------------------------------------- SRO UIF
UIF = "ctl00$Main$ControlesXML$"
def sro_operacion(usuario, campos):
    if campos:
        filas = "".join("<tr><td>%s</td><td>%s</td></tr>" % (e(n), e(v)) for n, v in campos.items() if v and n.startswith("ctl00$Main"))
        return pagina("SRO", "<p>Operación registrada para %s</p><table id='registrada'><tbody>%s</tbody></table>" % (e(usuario), filas))
    def campo(n):
        return "<input type='text' name='%s' id='%s'>" % (e(n), e(n.replace("$", "_")))
    secciones = [("ADQUIRIENTE_Persona_F92sica", "ADQUIRIENTE_Fisica"), ("Vendedor_Persona_F92sica", "Vendedor_Fisica"),
                 ("ADQUIRIENTE_Persona_Jur92dica", "ADQUIRIENTE_Juridica"), ("Vendedor_Persona_Jur92dica", "Vendedor_Juridica"),
                 ("Representante_Adquiriente", "Representante_Adquiriente"), ("Representante_Vendedor", "Representante_Vendedor")]
    nombres = ["Apellido", "Segundo_Apellido", "Nombre", "Segundo_Nombre", "Porcentaje", "N94mero_Documento", "Nro_de_CUIT_CUIL",
               "CUIT_CUIL", "CUIT_CDI", "Calle", "Nro", "Localidad", "Denominaci93n"]
    listas = ["Tipo_Documento", "Tipo_Sociedad", "Provincia", "Pa92s"]
    partes = ""
    for s, suf in secciones:
        partes += "<fieldset><legend>%s</legend>" % s
        partes += "".join(n + " " + campo("%s%s$%s88%s$txtTexto" % (UIF, s, n, suf)) for n in nombres)
        partes += "Nacimiento " + campo("%s%s$Fecha_de_Nacimiento88%s$txtFecha" % (UIF, s, suf))
        partes += "".join(n + " " + campo("%s%s$%s88%s$Lista" % (UIF, s, n, suf)) for n in listas) + "</fieldset>"
    return pagina("SRO", (
        "<p>Usuario %s</p><form method='post'>" % e(usuario) +
        opciones("ctl00$Main$ListTipoOperacion", [str(n) for n in range(1, 13)]) +
        " Mes " + campo("ctl00$Main$CustomMesAño1$ListMes") + " Año " + campo("ctl00$Main$CustomMesAño1$ListAño") +
        "<br>Fecha " + campo(UIF + "Fecha_de_Operaci93n$txtFecha") + " Moneda " + campo(UIF + "Tipo_de_Moneda$Lista") +
        " Monto " + campo(UIF + "Monto$txtTexto") + " Monto en pesos " + campo(UIF + "Monto_en_Pesos$txtTexto") +
        " Forma de pago " + campo(UIF + "Forma_de_Pago$Lista") +
        "<br>Nomenclatura " + campo(UIF + "Nomenclatura_Catastral_o_Matr92cula_del_Inmueble_Transferido$txtTexto") +
        " Localidad " + campo(UIF + "Localidad_del_Inmueble$txtTexto") + partes +
        "<input type='submit' value='Registrar'></form>"))

# ---------------------------------------------------------------- servidor
class Sitios(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def log_message(self, formato, *args):
        sys.stderr.write("%s %s\n" % (self.headers.get("Host", ""), formato % args))

    def responder(self, cuerpo, tipo="text/html; charset=utf-8", codigo=200, cabeceras=()):
        datos = cuerpo.encode("utf-8") if isinstance(cuerpo, str) else cuerpo
        self.send_response(codigo)
        self.send_header("Content-Type", tipo)
        self.send_header("Content-Length", str(len(datos)))
        for n, v in cabeceras:
            self.send_header(n, v)
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(datos)

    def ir(self, url, cabeceras=()):
        self.responder("", codigo=302, cabeceras=[("Location", url)] + list(cabeceras))

    def galleta(self, nombre):
        for parte in self.headers.get("Cookie", "").split(";"):
            n, _, v = parte.strip().partition("=")
            if n == nombre:
                return unquote(v)
        return ""

    def do_GET(self):
        self.atender({})

    def do_POST(self):
        largo = int(self.headers.get("Content-Length", "0") or 0)
        datos = parse_qs(self.rfile.read(largo).decode("utf-8", "replace"), keep_blank_values=True)
        self.atender({n: v[-1] for n, v in datos.items()})

    def atender(self, campos):
        host = self.headers.get("Host", "").split(":")[0].lower()
        partes = urlsplit(self.path)
        ruta, q = partes.path, {n: v[-1] for n, v in parse_qs(partes.query).items()}
        post = self.command == "POST"

        if host == "sso.arba.gov.ar" and ruta == "/Login/login":
            if post and campos.get("USER") and campos.get("password"):
                return self.ir(q.get("service", "http://www2.arba.gov.ar/SIESBA"),
                               [("Set-Cookie", "arba=%s; Domain=arba.gov.ar; Path=/" % quote(campos["USER"]))])
            error = "<p id='error'>Ingrese CUIT y clave.</p>" if post else ""
            return self.responder(pagina("ARBA - Ingreso", error + (
                "<form id='frmDatos' method='post'><fieldset><legend>Ingreso</legend>CUIT <input type='text' id='USER' name='USER'> "
                "Clave <input type='password' id='password' name='password'></fieldset>"
                "<fieldset><input type='submit' value='Ingresar'></fieldset></form>")))
        if host == "www2.arba.gov.ar":
            usuario = self.galleta("arba")
            if not usuario:
                return self.ir("https://sso.arba.gov.ar/Login/login?service=" + quote("http://www2.arba.gov.ar" + self.path, safe=""))
            if ruta == "/SIESBA":
                return self.responder(arba_menu(usuario))
            if ruta == "/SIESBA/solicitudesCatastrales":
                return self.responder(pagina("Solicitudes", aviso("<p>Solicitudes catastrales de %s</p>" % e(usuario))))
            if ruta == "/DSISIC/ingresarCCPorWeb.do":
                metodo = q.get("metodo", "")
                if metodo == "confirmar" and post:
                    return self.responder(confirmar_scc(campos))
                if metodo == "nuevoSubtramite":
                    return self.responder(formulario_scc())
                return self.responder(pagina("Certificado catastral", (
                    "<form id='form1'><table><tbody><tr><td><table><tbody><tr><td>Trámites por web</td></tr>"
                    "<tr><td><a href='/DSISIC/ingresarCCPorWeb.do?metodo=nuevoSubtramite'><u>Nueva solicitud</u></a> "
                    "<a href='/DSISIC/jsp/ingresarNroTramiteProfesional.jsp?consultaSFiltro=N&amp;forward=consulta'><u>Consultar</u></a></td></tr>"
                    "</tbody></table><table><tbody><tr><td></td></tr></tbody></table></td></tr></tbody></table></form>")))
            if ruta == "/DSISIC/jsp/ingresarNroTramiteProfesional.jsp":
                if post:
                    return self.responder(estado_tramite(campos.get("nroTramite", "").strip()))
                return self.responder(pagina("Consulta", form_tramite("",
                    "<table id='tramiteSic'><tbody><tr><td colspan='2'>Trámite</td></tr><tr><td>Número</td><td><input type='text' name='nroTramite'></td></tr></tbody></table>"
                    "<table id='boton'><tbody><tr><td></td></tr><tr><td></td></tr><tr><td><input type='submit' value='Consultar'></td></tr></tbody></table>")))
            if ruta == "/DSISIC/jsp/ingresarNroTramiteConsAdjuntos.jsp":
                if post:
                    return self.responder(adjuntos(campos.get("numeroTramite", "").strip()))
                return self.responder(pagina("Adjuntos", form_tramite("",
                    "Número <input type='text' name='numeroTramite'> <input type='submit' name='submitir' value='Consultar'>")))
            if ruta == "/DSISIC/informeFinal.do":
                return self.responder(certificado(q.get("tramite", ""), "Certificado catastral - informe final"), "application/pdf")
            if ruta == "/DSISIC/adjunto.do":
                numero = q.get("tramite", "")
                # el programa espera el ZIP como <trámite>25.ZIP en la carpeta de descargas
                return self.responder(cedula_zip(numero), "application/zip",
                                      cabeceras=[("Content-Disposition", "attachment; filename=\"%s25.ZIP\"" % numero)])
            if ruta == "/SIESBA/avisoDeuda":
                if post:
                    lineas = ["ARBA - Formulario R-551A - Aviso de deuda", "Certificado catastral " + campos.get("certificadoCatastral", ""),
                              "Partido %s Partida %s" % (campos.get("partido", "").zfill(3), campos.get("partida", "")),
                              "Solicitado por " + usuario, "Emitido el " + date.today().strftime("%d/%m/%Y")]
                    return self.responder(pdf(lineas), "application/pdf")
                return self.responder(aviso_deuda_form())

        if host == "auth.afip.gob.ar":
            cuit = self.galleta("afip")
            if ruta == "/contribuyente_/login.xhtml":
                if post and campos.get("F1:password") and campos.get("F1:username"):
                    return self.ir("/contribuyente_/portal.xhtml", [("Set-Cookie", "afip=%s; Path=/" % quote(campos["F1:username"]))])
                if post and campos.get("F1:username"):
                    return self.responder(pagina("AFIP", (
                        "<form id='F1' method='post'><input type='hidden' name='F1:username' value='%s'>CUIT %s<br>"
                        "Clave <input type='password' id='F1:password' name='F1:password'> "
                        "<input type='submit' id='F1:btnIngresar' value='Ingresar'></form>") % (e(campos["F1:username"]), e(campos["F1:username"]))))
                return self.responder(pagina("AFIP", (
                    "<form id='F1' method='post'>CUIT/CUIL <input type='text' id='F1:username' name='F1:username'> "
                    "<input type='submit' id='F1:btnSiguiente' value='Siguiente'></form>")))
            if not cuit:
                return self.ir("/contribuyente_/login.xhtml")
            if ruta == "/contribuyente_/portal.xhtml":
                return self.responder(afip_portal(cuit))
            if ruta == "/contribuyente_/servicios.xhtml":
                return self.responder(afip_servicios(cuit))
            if ruta == "/contribuyente_/servicio.xhtml":
                n = int(q.get("id", "0")) if q.get("id", "").isdigit() else 0
                nombre = SERVICIOS[n - 1] if 0 < n < len(SERVICIOS) else "inexistente"
                return self.responder(pagina("AFIP", "<p>Servicio %s - CUIT %s</p>" % (e(nombre), e(cuit))))
        if host == "seti.afip.gob.ar" and ruta == "/padron-puc-constancia-internet/ConsultaConstanciaAction.do":
            if post:
                return self.responder(constancia(campos.get("cuit", "")))
            return self.responder(pagina("Constancia", constancia_form()))

        if host == "www.colescba.org.ar":
            if ruta == "/gestionFirmaDigital/index/index.htm":
                return self.responder(pagina("Firma digital", "<h3>Colegio de Escribanos - Gestión de firma digital</h3>"
                                             "<ul><li>Solicitud de certificado</li><li>Renovación</li><li>Revocación</li></ul>"))
            if ruta == "/actuacionDigital/login/cas":
                usuario = self.galleta("cepba")
                if not usuario:
                    return self.ir("https://sso.colescba.org.ar/cas/login?service=" + quote("http://www.colescba.org.ar/actuacionDigital/login/cas", safe=""))
                return self.responder(pagina("Actuación digital", "<h3>Actuación notarial digital</h3><p>Escribano <b id='usuario'>%s</b> (ticket %s)</p>"
                                             % (e(usuario), e(q.get("ticket", "")))))
        if host == "sso.colescba.org.ar" and ruta == "/cas/login":
            if post and campos.get("username") and campos.get("password"):
                with bloqueo:
                    siguiente[0] += 1
                    ticket = "ST-%d" % siguiente[0]
                destino = q.get("service", "http://www.colescba.org.ar/actuacionDigital/login/cas")
                return self.ir(destino + ("&" if "?" in destino else "?") + "ticket=" + ticket,
                               [("Set-Cookie", "cepba=%s; Domain=colescba.org.ar; Path=/" % quote(campos["username"]))])
            return self.responder(pagina("CAS", (
                "<form id='fm1' method='post'><section>Colegio de Escribanos</section>"
                "<section>Usuario <input type='text' id='username' name='username'></section>"
                "<section>Clave <input type='password' id='password' name='password'></section>"
                "<section><input type='hidden' name='lt' value='LT'><input type='hidden' name='execution' value='e1s1'>"
                "<input type='hidden' name='_eventId' value='submit'><input type='submit' value='Ingresar'></section></form>")))

        if host == "sro.uif.gob.ar":
            usuario = self.galleta("sro")
            if ruta.lower() in ("/sro/", "/sro"):
                n = "ctl00$Main$LoginUser$"
                if post and campos.get(n + "UserName") and campos.get(n + "Password"):
                    return self.ir("/SRO/Sujeto/Sujetos.aspx", [("Set-Cookie", "sro=%s; Path=/" % quote(campos[n + "UserName"]))])
                return self.responder(pagina("SRO", (
                    "<form method='post'>Usuario <input type='text' id='ctl00_Main_LoginUser_UserName' name='%sUserName'> "
                    "Clave <input type='password' id='ctl00_Main_LoginUser_Password' name='%sPassword'> "
                    "<input type='submit' id='ctl00_Main_LoginUser_LoginButton' value='Ingresar'></form>") % (n, n)))
            if not usuario:
                return self.ir("/sro/")
            if ruta == "/SRO/Sujeto/Sujetos.aspx":
                return self.responder(pagina("SRO", "<p>Sujeto obligado %s</p><a href='/SRO/Sujeto/ReportarOperacionRSM.aspx'>Reportar operación</a>" % e(usuario)))
            if ruta == "/SRO/Sujeto/ReportarOperacionRSM.aspx":
                return self.responder(sro_operacion(usuario, campos))

        if host == "maps.google.com" and ruta == "/maps":
            direccion = q.get("q", "")
            return self.responder(pagina("Mapa", (
                "<h3 id='direccion'>%s</h3><div style='width:600px;height:400px;border:1px solid #888;background:#e8efe0;position:relative'>"
                "<div id='marca' style='position:absolute;left:292px;top:192px;width:16px;height:16px;border-radius:8px;background:red'></div>"
                "<div style='position:absolute;left:10px;bottom:10px'>Mapa no disponible en este sustituto: se muestra la dirección pedida.</div></div>")
                % e(direccion)))

        self.responder(pagina("No encontrado", "<p>Página inexistente: %s%s</p>" % (e(host), e(self.path))), codigo=404)


def main():
    argumentos = argparse.ArgumentParser()
    argumentos.add_argument("--http", type=int, default=80)
    argumentos.add_argument("--https", type=int, default=443)
    a = argumentos.parse_args()
    carpeta = tempfile.mkdtemp(prefix="sitios-")
    clave, cert = os.path.join(carpeta, "clave.pem"), os.path.join(carpeta, "cert.pem")
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-keyout", clave, "-out", cert,
                    "-days", "30", "-subj", "/CN=sitios.local"], check=True, capture_output=True)
    contexto = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    contexto.load_cert_chain(cert, clave)
    servidores = [ThreadingHTTPServer(("127.0.0.1", a.http), Sitios), ThreadingHTTPServer(("127.0.0.1", a.https), Sitios)]
    servidores[1].socket = contexto.wrap_socket(servidores[1].socket, server_side=True)
    for s in servidores:
        s.daemon_threads = True
        threading.Thread(target=s.serve_forever, daemon=True).start()
    print("ready http %d https %d" % (a.http, a.https), flush=True)
    try:
        threading.Event().wait()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
