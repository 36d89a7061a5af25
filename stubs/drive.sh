#!/usr/bin/env bash
# Stand-in for the serial line to the servo drive. Builds what is missing (the drive stand-in in
# Drive/ and the modem-line preload library ttyshim.so), then joins a pseudo-terminal at PATH to
# the drive with socat, until it is stopped.
#   stubs/drive.sh [PATH] [STATION] [reg=value ...]   PATH defaults to /dev/ttyUSB0, STATION to 1
#   stubs/drive.sh build                              builds only
set -e
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
[ -f "$here/bin/ttyshim.so" ] || gcc -shared -fPIC -o "$here/bin/ttyshim.so" "$here/ttyshim.c" -ldl
[ -f "$here/bin/Drive.exe" ] || dotnet build "$here/Drive/Drive.csproj" -o "$here/bin" -nologo -v q >&2
[ "$1" != build ] || exit 0
path=${1:-/dev/ttyUSB0}
shift || true
exec socat pty,link="$path",raw,echo=0 EXEC:"mono $here/bin/Drive.exe${*:+ $*}"
