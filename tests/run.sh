#!/usr/bin/env bash
# Builds the program and runs its tests under Mono; starts Xvfb when there is no display.
set -e
cd "$(dirname "$0")/.."
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    trap "kill $! 2>/dev/null" EXIT
    export DISPLAY=:97
    sleep 1
fi
dotnet test tests/Torvono.Tests "$@"
