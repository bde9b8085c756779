#!/usr/bin/env bash
# Builds the stand-ins into stubs/build: the modem-line shim (LD_PRELOAD), the user32 stand-in with
# its Elnelia.dll.config, and the PresentationCore stand-in.
set -e
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/build"
gcc -shared -fPIC -O2 -o "$here/build/libmodemlines.so" "$here/modemlines.c" -ldl
gcc -shared -fPIC -O2 -o "$here/build/libuser32stub.so" "$here/user32.c"
cp "$here/Elnelia.dll.config" "$here/build/"
dotnet build "$here/PresentationCore/PresentationCore.csproj" -o "$here/build" -v q -nologo >/dev/null
