#!/usr/bin/env bash
# Starts the program: the database first (app/db.sh), then the exe under Mono; under Xvfb when
# there is no display.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/app/db.sh"
dotnet build "$root/app/EPGU.csproj" -c Release -v q -nologo >/dev/null
cd "$root/app/bin/Release/net48"
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
  exec mono IS.GTNExpert.UI.EPGU.exe
else
  exec xvfb-run -a -s "-screen 0 1280x800x24" mono IS.GTNExpert.UI.EPGU.exe
fi
