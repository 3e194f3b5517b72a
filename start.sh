#!/usr/bin/env bash
# Builds and starts the program (under Xvfb where there is no display).
set -e
cd "$(dirname "$0")"
dotnet build src/Selvaria.csproj -nologo -v q
cd src/bin/Debug/net48
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    exec mono Selvaria.exe "$@"
else
    exec xvfb-run -a -s "-screen 0 1600x900x24" mono Selvaria.exe "$@"
fi
