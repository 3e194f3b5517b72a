#!/usr/bin/env bash
# Installs what is missing (Debian packages), builds the program and the tests, and runs the tests.
set -e
cd "$(dirname "$0")/.."
need=""
for p in mono-devel xvfb xauth cups printer-driver-cups-pdf; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
# A registry or network that fails for a moment is asked again, up to three times.
retry() { "$@" || { sleep 5; "$@"; } || { sleep 15; "$@"; }; }
if [ -n "$need" ]; then
    retry apt-get update -qq
    export DEBIAN_FRONTEND=noninteractive
    retry apt-get install -y -qq $need
fi
# Printing and print preview under Mono need a running CUPS whose default printer is the PDF one.
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 30); do lpstat -r | grep -q "is running" && break; sleep 1; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpadmin -d PDF
retry dotnet restore tests/Selvaria.Tests.csproj -v q
dotnet build tests/Selvaria.Tests.csproj --no-restore -nologo -v q
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -name xunit.console.exe -path '*net48*' | head -n 1)"
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1920x1080x24" mono "$runner" tests/bin/Debug/net48/Selvaria.Tests.dll -parallel none "$@"
