#!/usr/bin/env bash
# Builds VetGUI.exe, the native stand-ins under stubs/ and the tests, then runs the tests under Mono and Xvfb.
# Ends with one line: "N passed, N failed".
set -u
cd "$(dirname "$0")"
bin="${VETGUI_BUILD:-.}/bin"
dotnet build tests/VetGUI.Tests/VetGUI.Tests.csproj -nologo -v:q || { echo "0 passed, 1 failed"; exit 1; }
runner="$(ls -d ${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)"
export MONO_IOMAP=all
rm -f "$bin/TestResults.xml"
# As root the tests run in a private mount namespace: the disks they mount under /media/ vanish with the run.
ns=""
[ "$(id -u)" = 0 ] && unshare -m true 2>/dev/null && ns="unshare -m"
timeout 1200 xvfb-run -a -s "-screen 0 1024x768x24" $ns mono "$runner" "$bin/VetGUI.Tests.dll" -noappdomain -parallel none -xml "$bin/TestResults.xml" "$@"
rc=$?
python3 - <<'PY'
import os, xml.etree.ElementTree as ET
try:
    a = ET.parse(os.environ.get("VETGUI_BUILD", ".") + "/bin/TestResults.xml").getroot().find("assembly")
    p, f = int(a.get("passed")), int(a.get("failed")) + int(a.get("errors", "0"))
except Exception:
    p, f = 0, 1
print("%d passed, %d failed" % (p, f))
PY
[ $rc -eq 0 ] && [ -f "$bin/TestResults.xml" ]
