#!/usr/bin/env bash
# Builds VelsaRa and runs its tests under Mono; installs Debian's packages that are missing.
set -e
cd "$(dirname "$0")/.."
need=""
for p in mono-complete xvfb libgdiplus python3-aiosmtpd cups printer-driver-cups-pdf libreoffice-writer-nogui xdg-utils mupdf poppler-utils; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
bash scripts/chromium-portales.sh
if [ -z "$DISPLAY" ]; then
  Xvfb :98 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!
  export DISPLAY=:98
  sleep 1
  openbox >/dev/null 2>&1 &
  wm=$!
  trap 'kill $wm $xvfb 2>/dev/null || true' EXIT
fi
if [ -d stubs/SqlServer ]; then dotnet build stubs/SqlServer -nologo -v q; fi
dotnet test tests/VelsaRa.Tests -nologo
