#!/bin/bash
# Builds the kiosk and its tests, starts the stand-ins on a fresh database and runs the tests under Mono and Xvfb.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/tests" -v q -nologo
export BRATETO_DATA=$(mktemp -d)
bash "$root/stubs/start.sh"
trap 'bash "$root/stubs/stop.sh"' EXIT
cd "$root/tests/bin/Debug/net48"
# Mono finds no relative "Sound\\x.wav" / "Image\\x.gif" (the code's paths): give each file that name too
for f in Sound/*.wav Image/*.gif; do ln -sf "$f" "${f%/*}\\${f#*/}"; done
# the runner sits beside the tests, so that Application.StartupPath is this folder, as for the kiosk
cp $(dirname $(find ~/.nuget/packages/xunit.runner.console -path '*tools/net48/xunit.console.exe' | head -1))/xunit.* .
export MONO_IOMAP=all LD_LIBRARY_PATH=$root/stubs/bin LD_PRELOAD=$root/stubs/bin/libptyshim.so ALSA_CONFIG_PATH=$root/stubs/sound/asound.conf
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe BRATETO.Tests.dll -noshadow -parallel none -xml "$BRATETO_DATA/results.xml" "$@"
rc=$?
python3 -c "import sys,xml.etree.ElementTree as E; a=E.parse(sys.argv[1]).getroot().find('assembly'); print('%s passed, %s failed, %s skipped' % (a.get('passed'), int(a.get('failed'))+int(a.get('errors')), a.get('skipped')))" "$BRATETO_DATA/results.xml"
exit $rc
