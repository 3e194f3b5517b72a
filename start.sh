#!/usr/bin/env bash
# Builds the stand-in servers and the program, starts the servers in the background (stopped when
# the program exits), then starts the program (under Xvfb where there is no display).
set -e
cd "$(dirname "$0")"
dotnet build stubs/Servers/Servers.csproj -nologo -v q
dotnet build src/Selvaria.csproj -nologo -v q
# Printing and print preview need CUPS running (tests/run.sh installs it and adds the PDF printer).
pgrep -x cupsd >/dev/null || cupsd
mono stubs/Servers/bin/Debug/net48/Servers.exe 43557 &
servers=$!
trap 'kill $servers' EXIT
cd src/bin/Debug/net48
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    mono Selvaria.exe "$@"
else
    xvfb-run -a -s "-screen 0 1920x1080x24" mono Selvaria.exe "$@"
fi
