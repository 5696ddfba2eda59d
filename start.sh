#!/usr/bin/env bash
# Builds the program and starts it under Mono; starts Xvfb when there is no display, the pump
# simulator (serial number TV12345678) on /tmp/ttyPUMP, MariaDB (the central database) and the
# upload stand-in (files in /tmp/torvono-uploads).
set -e
cd "$(dirname "$0")"
dotnet build src/Torvono.csproj -nologo -v q
$([ "$(id -u)" = 0 ] || echo sudo) sh stubs/upload-service/mariadb.sh
sh stubs/upload-service/tls.sh
pids=""
trap 'kill $pids 2>/dev/null' EXIT
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :$((100 + $$ % 400)) -screen 0 1600x1000x24 >/dev/null 2>&1 &
    pids="$pids $!"
    export DISPLAY=:$((100 + $$ % 400))
    sleep 1
fi
# run.sh builds the ioctl shim, then links the simulator's pty.
rm -f /tmp/ttyPUMP
stubs/pump/run.sh /tmp/ttyPUMP 2>/dev/null &
pids="$pids $!"
PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 stubs/upload-service/upload_service.py $PORT /tmp/torvono-uploads &
pids="$pids $!"
for i in $(seq 50); do [ -e /tmp/ttyPUMP ] && break; sleep 0.2; done
http_proxy=http://127.0.0.1:$PORT LD_PRELOAD=$PWD/stubs/pump/ptyshim.so mono src/bin/Debug/net48/Torvono.exe
