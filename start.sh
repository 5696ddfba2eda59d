#!/usr/bin/env bash
# Builds the program and starts it under Mono; starts Xvfb when there is no display.
set -e
cd "$(dirname "$0")"
dotnet build src/Torvono.csproj -nologo -v q
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :$((100 + $$ % 400)) -screen 0 1280x1024x24 >/dev/null 2>&1 &
    trap "kill $! 2>/dev/null" EXIT
    export DISPLAY=:$((100 + $$ % 400))
    sleep 1
fi
mono src/bin/Debug/net48/Torvono.exe
