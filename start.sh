#!/usr/bin/env bash
# Builds the program and starts it under Mono, inside xvfb-run where there is no display.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then exec xvfb-run -a mono src/bin/Debug/net48/Exos.exe; fi
exec mono src/bin/Debug/net48/Exos.exe
