#!/usr/bin/env bash
# Builds everything and runs all tests on a fresh database (MariaDB must be running).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Pos.sln -nologo -v q
db/setup.sh
xvfb-run -a mono tests/Pos.Tests/bin/xunit.console.exe tests/Pos.Tests/bin/Pos.Tests.dll -noshadow "$@"
