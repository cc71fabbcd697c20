#!/usr/bin/env bash
# Starts the device stand-in (stubs/Device, standing in for the cooler): one board, KSM or ALX, on a
# pseudo-terminal that socat links as /dev/ttyUSB0, its readings from a text file it reads again
# on every request. Stop it with Ctrl+C.
# Usage: stubs/device.sh [KSM|ALX] [readings file, default stubs/readings.txt] [link, default /dev/ttyUSB0]
set -e
here=$(cd "$(dirname "$0")" && pwd)
board=${1:-KSM}
readings=$(realpath "${2:-$here/readings.txt}")
link=${3:-/dev/ttyUSB0}
dotnet build "$here/Device" -nologo -v q > /dev/null
exec socat PTY,link="$link",raw,echo=0 EXEC:"mono $here/Device/bin/Debug/net48/Device.exe $board $readings"
