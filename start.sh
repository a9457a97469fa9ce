#!/bin/bash
# Builds and starts the kiosk with its stand-ins (under Xvfb when there is no display).
set -e
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/src" -v q -nologo
bash "$root/stubs/start.sh"
trap 'bash "$root/stubs/stop.sh"' EXIT
cd "$root/src/bin/Debug/net48"
# Mono finds no relative "Sound\\x.wav" / "Image\\x.gif" (the code's paths): give each file that name too
for f in Sound/*.wav Image/*.gif; do ln -sf "$f" "${f%/*}\\${f#*/}"; done
export MONO_IOMAP=all LD_LIBRARY_PATH=$root/stubs/bin LD_PRELOAD=$root/stubs/bin/libptyshim.so ALSA_CONFIG_PATH=$root/stubs/sound/asound.conf
if [ -n "$DISPLAY" ]; then mono BRATETO.exe; else xvfb-run -a -s "-screen 0 1280x1024x24 -ac" mono BRATETO.exe; fi
