#!/usr/bin/env bash
# Builds everything and runs all tests on a fresh database (MariaDB must be running).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Pos.sln -nologo -v q
dotnet build stubs/CposServer/CposServer.csproj -nologo -v q
db/setup.sh
rc=0
xvfb-run -a mono tests/Pos.Tests/bin/xunit.console.exe tests/Pos.Tests/bin/Pos.Tests.dll -noshadow -xml tests/Pos.Tests/bin/results.xml "$@" || rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/Pos.Tests/bin/results.xml").getroot().find("assembly")
print("%s passed, %s failed, %s skipped" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors", 0)), a.get("skipped")))
PY
exit $rc
