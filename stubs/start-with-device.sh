#!/bin/bash
# Starts the program against the device stand-in, for a person to try: socat's pair of
# pseudo-terminals /tmp/ttyV0 and /tmp/ttyV1, the stand-in (DeviceStub) on /tmp/ttyV1 holding the
# record given, and the program with stubs/ttyioctl.so preloaded. Type /tmp/ttyV0 into the port box.
#   bash stubs/start-with-device.sh [SENSOR_TYPE SN UNIT K F0 A B C]
set -e
cd "$(dirname "$0")/.."
[ $# -gt 0 ] || set -- 0 SN000001 2 1.5 0 0 0 0
gcc -shared -fPIC -o stubs/ttyioctl.so stubs/ttyioctl.c -ldl
dotnet build stubs
export LD_PRELOAD=$PWD/stubs/ttyioctl.so
trap 'kill $(jobs -p) 2>/dev/null' EXIT
socat pty,raw,echo=0,link=/tmp/ttyV0 pty,raw,echo=0,link=/tmp/ttyV1 &
sleep 1
mono stubs/bin/Debug/net48/DeviceStub.exe /tmp/ttyV1 "$@" &
mono src/bin/Debug/net48/zxFactory.exe
