#!/bin/bash
# Stand-in for the mySmartUSB device on COM3, not part of the program: builds MySmartUSB.cs and
# ptyshim.c, makes ./COM3 a pseudo-terminal wired to the stand-in with socat, runs the command
# given with the shim preloaded, and stops socat when the command ends.
set -e
hier=$(cd "$(dirname "$0")" && pwd)
bau=$(mktemp -d)
mcs -out:"$bau/MySmartUSB.exe" "$hier/MySmartUSB.cs" >/dev/null
gcc -shared -fPIC -o "$bau/ptyshim.so" "$hier/ptyshim.c" -ldl
socat pty,link=COM3,raw,echo=0 EXEC:"mono $bau/MySmartUSB.exe" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null; rm -rf "$bau"' EXIT
for i in $(seq 100); do [ -e COM3 ] && break; sleep 0.1; done
LD_PRELOAD="$bau/ptyshim.so" "$@"
