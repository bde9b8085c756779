#!/usr/bin/env bash
# Builds the stand-ins (stubs/build.sh) and starts the device stand-in; its options go to stubs/device.py.
# With --program first, it also builds the program, puts the stand-ins beside it, starts the device
# stand-in in the background and runs the program with the modem-line shim (under xvfb-run when there is
# no display).
set -e
here=$(cd "$(dirname "$0")" && pwd)
"$here/build.sh"
if [ "$1" != "--program" ]; then
  exec python3 "$here/device.py" "$@"
fi
shift
out="$here/../LazerSwarm/bin/Debug/net48"
dotnet build "$here/../LazerSwarm/LazerSwarm.csproj" -v q -nologo
cp "$here/build/PresentationCore.dll" "$here/build/Elnelia.dll.config" "$here/build/libuser32stub.so" "$out/"
python3 "$here/device.py" "$@" &
device=$!
trap 'kill $device 2>/dev/null' EXIT
cd "$out"
export LD_PRELOAD="$here/build/libmodemlines.so" MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then mono LazerSwarm.exe; else xvfb-run -a -s "-screen 0 1280x1024x24" mono LazerSwarm.exe; fi
