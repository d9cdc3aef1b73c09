#!/usr/bin/env bash
# Starts VelsaRa: the SQL Server stand-in on localhost:1433 (data in db/VelsaRa.db), Xvfb when
# there is no DISPLAY, then the program under Mono.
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
if [ -z "$DISPLAY" ]; then
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  export DISPLAY=:99
  sleep 1
fi
exec mono src/bin/Debug/net48/VelsaRa.exe
