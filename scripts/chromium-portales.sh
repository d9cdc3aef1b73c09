#!/usr/bin/env bash
# Web portals: installs Debian's chromium and chromium-driver when missing and sets the
# machine setting Selenium's Chrome needs here. chromedriver starts /usr/lib/chromium/chromium
# directly, so that binary is diverted (dpkg-divert --local --rename) to chromium.real and replaced
# by a wrapper adding --no-sandbox (root), every host name resolved to 127.0.0.1 (the stand-in
# pages of stubs/Sitios) and --ignore-certificate-errors (their self-signed certificate).
# openbox: the code maximizes Chrome's window, which chromedriver can't do on a display without a
# window manager; the scripts run openbox on the Xvfb display they start.
# Idempotent.
set -e
need=""
for p in chromium chromium-driver openssl openbox; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
bin=/usr/lib/chromium/chromium
if ! dpkg-divert --list "$bin" | grep -q "$bin.real"; then
  dpkg-divert --local --rename --divert "$bin.real" --add "$bin"
fi
cat > "$bin.tmp" <<'WRAP'
#!/bin/sh
# VelsaRa (scripts/chromium-portales.sh): the web portals are stand-ins on 127.0.0.1 (stubs/Sitios).
exec /usr/lib/chromium/chromium.real --no-sandbox --host-resolver-rules="MAP * 127.0.0.1, EXCLUDE localhost" --ignore-certificate-errors "$@"
WRAP
chmod 755 "$bin.tmp"
mv -f "$bin.tmp" "$bin"
