#!/bin/bash
# Builds the program, brings up the printer stand-in (stubs/printer.sh) and the site stand-in
# (stubs/ChordSite), and starts the program with http_proxy pointing at the site stand-in, under
# Xvfb where there is no display.
set -e
cd "$(dirname "$0")"
bash stubs/printer.sh
dotnet build ChordAnalizer.slnx
port=${PORT:-8642}
mono stubs/ChordSite/bin/Debug/net48/ChordSite.exe $port &
trap "kill $!" EXIT
export http_proxy=http://127.0.0.1:$port/
[ -n "$DISPLAY" ] || xvfb="xvfb-run -a"
$xvfb mono WindowsFormsApplication1/bin/Debug/net48/WindowsFormsApplication1.exe
