#!/usr/bin/env bash
# Starts VelsaRa: the SQL Server stand-in on localhost:1433 (data in db/VelsaRa.db), Xvfb when
# there is no DISPLAY, then the program under Mono.
set -e
cd "$(dirname "$0")/.."
dotnet build src/VelsaRa.csproj -nologo -v q
if [ -d stubs/SqlServer ] && ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  dotnet build stubs/SqlServer -nologo -v q
  log=$(mktemp)
  dotnet run --no-build --project stubs/SqlServer -- --port 1433 --schema db/VelsaRa.sql --data db/VelsaRa.db >"$log" 2>&1 &
  for i in $(seq 1 60); do grep -q ready "$log" && break; sleep 1; done
  grep -q ready "$log" || { cat "$log"; exit 1; }
fi
if [ -z "$DISPLAY" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  export DISPLAY=:99
  sleep 1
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
