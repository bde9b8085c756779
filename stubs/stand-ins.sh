#!/usr/bin/env bash
# Builds the stand-ins (stubs/build.sh) and starts the device stand-in; arguments go to stubs/device.py.
set -e
here=$(cd "$(dirname "$0")" && pwd)
"$here/build.sh"
exec python3 "$here/device.py" "$@"
