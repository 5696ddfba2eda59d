#!/usr/bin/env bash
# Builds the program and runs its tests under Mono; starts Xvfb when there is no display and MariaDB,
# and makes the upload stand-in's certificate.
set -e
cd "$(dirname "$0")/.."
$([ "$(id -u)" = 0 ] || echo sudo) sh stubs/upload-service/mariadb.sh
sh stubs/upload-service/tls.sh
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :$((100 + $$ % 400)) -screen 0 1280x1024x24 >/dev/null 2>&1 &
    trap "kill $! 2>/dev/null" EXIT
    export DISPLAY=:$((100 + $$ % 400))
    sleep 1
fi
# The pump tests open the simulator's pty, which Mono's SerialPort needs the ioctl shim for.
gcc -shared -fPIC -o stubs/pump/ptyshim.so stubs/pump/ptyshim.c -ldl
LD_PRELOAD=$PWD/stubs/pump/ptyshim.so dotnet test tests/Torvono.Tests "$@"
