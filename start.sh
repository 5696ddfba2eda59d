#!/usr/bin/env bash
# Builds the program and starts it under Mono; starts Xvfb when there is no display,
# MariaDB (the central database) and the upload stand-in (files in /tmp/torvono-uploads).
set -e
cd "$(dirname "$0")"
dotnet build src/Torvono.csproj -nologo -v q
$([ "$(id -u)" = 0 ] || echo sudo) sh stubs/upload-service/mariadb.sh
PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 stubs/upload-service/upload_service.py $PORT /tmp/torvono-uploads &
PIDS=$!
trap 'kill $PIDS 2>/dev/null' EXIT
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :$((100 + $$ % 400)) -screen 0 1280x1024x24 >/dev/null 2>&1 &
    PIDS="$PIDS $!"
    export DISPLAY=:$((100 + $$ % 400))
    sleep 1
fi
http_proxy=http://127.0.0.1:$PORT mono src/bin/Debug/net48/Torvono.exe
