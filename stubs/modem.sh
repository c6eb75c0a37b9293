#!/usr/bin/env bash
# Modem stand-in: not the device. Builds the stand-in (ModemStub.cs) and the ioctl shim
# (ioctl_shim.c) into stubs/bin, then links a pseudo-terminal at /dev/ttyUSB0 with the stand-in on
# its other side, until it is stopped.
#   bash stubs/modem.sh            constants 9 to 20 start with the sample settings file's values
#   bash stubs/modem.sh 9=1 10=2   the given constants only
#   bash stubs/modem.sh build      builds and stops
# The program runs with LD_PRELOAD=stubs/bin/ioctl_shim.so so that it can open the pseudo-terminal.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
[ "$here/bin/ModemStub.exe" -nt "$here/ModemStub.cs" ] || mcs -out:"$here/bin/ModemStub.exe" "$here/ModemStub.cs"
[ "$here/bin/ioctl_shim.so" -nt "$here/ioctl_shim.c" ] || gcc -shared -fPIC -o "$here/bin/ioctl_shim.so" "$here/ioctl_shim.c" -ldl
[ "${1:-}" != build ] || exit 0
[ $# -gt 0 ] || set -- 9=300 10=3600 11=14 12=3 13=2000 14=60 15=3300 16=120 17=86400 18=1 19=5 20=0
exec socat PTY,link=/dev/ttyUSB0,raw,echo=0 EXEC:"mono $here/bin/ModemStub.exe $*"
