#!/usr/bin/env bash
# Starts VelsaRa: the SQL Server stand-in on localhost:1433 (data in db/VelsaRa.db), the SMTP sink on
# 127.0.0.1:2525, Xvfb when there is no DISPLAY, then the program under Mono.
set -e
cd "$(dirname "$0")/.."
dotnet build src/VelsaRa.csproj -nologo -v q
# frmComparecencia reads <exe folder>\DocMG\Comparecencia.txt (a Windows path: on Linux one file name)
cp src/DocMG/Comparecencia.txt 'src/bin/Debug/net48\DocMG\Comparecencia.txt'
if [ -d stubs/SqlServer ] && ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  dotnet build stubs/SqlServer -nologo -v q
  log=$(mktemp)
  dotnet run --no-build --project stubs/SqlServer -- --port 1433 --schema db/VelsaRa.sql --data db/VelsaRa.db >"$log" 2>&1 &
  for i in $(seq 1 60); do grep -q ready "$log" && break; sleep 1; done
  grep -q ready "$log" || { cat "$log"; exit 1; }
fi
bash scripts/chromium-portales.sh
if ! (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null; then
  python3 stubs/Sitios/sitios.py >/dev/null 2>&1 &
fi
mkdir -p "src/bin/Debug/net48\\Arba\\Certificados de Catastro" "src/bin/Debug/net48\\Arba\\R-551A-Aviso de Deudas"
# Billing: the seed points of sale's AFIP certificate and the invoice folders (names as the code
# builds them, with backslashes, beside the program).
bin=src/bin/Debug/net48
if [ ! -s "$bin\\AFIP_PFX\\PRUEBA.pfx" ]; then
  tmp=$(mktemp -d)
  openssl req -x509 -newkey rsa:2048 -nodes -keyout "$tmp/k.pem" -out "$tmp/c.pem" -days 3650 -subj "/CN=PRUEBA" 2>/dev/null
  openssl pkcs12 -export -inkey "$tmp/k.pem" -in "$tmp/c.pem" -out "$bin\\AFIP_PFX\\PRUEBA.pfx" -passout pass:
  rm -rf "$tmp"
fi
mkdir -p "$bin\\Facturas" "$bin\\Presupuestos"
# local SMTP sink for e-mail (account row of SERVER_INTERNET: 127.0.0.1:2525); messages land in $correo/new
correo="${TMPDIR:-/tmp}/velsara-correo"
if ! (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null; then
  dpkg -s python3-aiosmtpd >/dev/null 2>&1 || { apt-get update; DEBIAN_FRONTEND=noninteractive apt-get install -y python3-aiosmtpd; }
  mkdir -p "$correo/tmp" "$correo/new" "$correo/cur"
  /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$correo" >/dev/null 2>&1 &
fi
if [ -z "$DISPLAY" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  export DISPLAY=:99
  sleep 1
  openbox >/dev/null 2>&1 &
fi
# Registry forms: the code reads <program folder>\Certificados RPI BsAs|Capital\<form>.pdf|.doc, which on
# Linux is one file name with backslashes beside the program folder; print jobs go to the CUPS PDF printer.
for d in "Certificados RPI BsAs" "Certificados RPI Capital"; do
  for f in "src/$d"/*; do cp "$f" "src/bin/Debug/net48\\$d\\$(basename "$f")"; done
done
if command -v lpadmin >/dev/null; then
  pgrep -x cupsd >/dev/null || cupsd
  lpstat -p PDF >/dev/null 2>&1 || { lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd && lpoptions -d PDF >/dev/null; }
fi
exec mono src/bin/Debug/net48/VelsaRa.exe
