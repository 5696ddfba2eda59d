#!/usr/bin/env bash
# Builds the program and starts it under Mono; starts Xvfb when there is no display, and the pump
# simulator (serial number TV12345678) on /tmp/ttyPUMP.
set -e
cd "$(dirname "$0")"
dotnet build src/Torvono.csproj -nologo -v q
pids=""
trap 'kill $pids 2>/dev/null' EXIT
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :$((100 + $$ % 400)) -screen 0 1280x1024x24 >/dev/null 2>&1 &
    pids="$pids $!"
    export DISPLAY=:$((100 + $$ % 400))
    sleep 1
fi
# run.sh builds the ioctl shim, then links the simulator's pty.
rm -f /tmp/ttyPUMP
stubs/pump/run.sh /tmp/ttyPUMP 2>/dev/null &
pids="$pids $!"
for i in $(seq 50); do [ -e /tmp/ttyPUMP ] && break; sleep 0.2; done
LD_PRELOAD=$PWD/stubs/pump/ptyshim.so mono src/bin/Debug/net48/Torvono.exe
