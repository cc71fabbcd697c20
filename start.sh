#!/usr/bin/env bash
# Builds the program and starts it under Mono, inside xvfb-run where there is no display.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
# Windows has this key; Mono's own registry gets it too, so that "start with Windows" can be saved.
mkdir -p ~/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then exec xvfb-run -a mono src/bin/Debug/net48/Exos.exe; fi
exec mono src/bin/Debug/net48/Exos.exe
