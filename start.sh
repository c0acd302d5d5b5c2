#!/usr/bin/env bash
# Builds WhatsRobo when needed and starts it beside the WhatsApp Web stand-in (see README.md).
set -euo pipefail
cd "$(dirname "$0")"

missing=()
for package in mono-complete xvfb chromium chromium-driver; do
    dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
done
if [ ${#missing[@]} -gt 0 ]; then
    sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update -q && DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -q "${missing[@]}"
fi

bin=src/bin/Debug/net48
if [ ! -f $bin/WhatsRobo.exe ] || [ -n "$(find src stubs -type f -newer $bin/WhatsRobo.exe -not -path '*/bin/*' -not -path '*/obj/*' | head -1)" ]; then
    dotnet build src -nologo -v q
fi

run="$PWD/run"
mkdir -p "$run"
port=${WHATSAPP_STANDIN_PORT:-15443}
python3 stubs/whatsapp_web.py "$port" "${WHATSAPP_STANDIN_CONTACTS:-stubs/whatsapp_web_contacts.txt}" "$run/enviadas.jsonl" &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
for _ in $(seq 100); do
    (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
    sleep 0.1
done

# A chromium of the CefSharp stand-in that outlived a killed run would hold the debugging port.
pkill -f -- "--user-data-dir=.*cefsharp-standin-" || true
export CEFSHARP_STANDIN_ARGS="--no-sandbox --no-first-run --disable-background-networking --disable-component-update --disable-sync --log-level=3 --ignore-certificate-errors --host-resolver-rules=\"MAP web.whatsapp.com:443 127.0.0.1:$port\""
export MONO_IOMAP=all
cd $bin
ln -sf "$(command -v chromedriver)" chromedriver.exe
if [ -n "${DISPLAY:-}" ]; then
    mono WhatsRobo.exe
else
    xvfb-run -a -s "-screen 0 1366x768x24" mono WhatsRobo.exe
fi
