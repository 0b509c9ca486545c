#!/usr/bin/env bash
# Builds everything and runs the tests under Mono, with the database up and a virtual display.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
bash app/db.sh
dotnet build EPGU.sln -nologo -v q
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x800x24" dotnet test tests/EPGU.Tests.csproj --no-build
