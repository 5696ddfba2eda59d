#!/bin/sh
# Starts the pump simulator, the stand-in for the insulin pump device, after building the ioctl
# shim (ptyshim.so) that the program needs under Mono to open the simulator's pty.
# Usage: run.sh [LINK] [DATA.json] [STATE.json]   (defaults: /tmp/ttyPUMP and pump.json here)
# Then: LD_PRELOAD=<this folder>/ptyshim.so mono Torvono.exe, with the patient's port = LINK.
set -e
d=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$d/ptyshim.so" "$d/ptyshim.c" -ldl
exec python3 "$d/pumpsim.py" "${1:-/tmp/ttyPUMP}" "${2:-$d/pump.json}" ${3:+"$3"}
