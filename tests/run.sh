#!/usr/bin/env bash
# Builds SearchTool, its device library stand-in and the tests, then runs the tests under Mono
# with a virtual display; ends with the line "N passed, N failed".
set -u
cd "$(dirname "$0")/SearchTool.Tests"
dotnet build -c Release -nologo -v q || exit 1
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe)
cd bin/Release/net48
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" SearchTool.Tests.dll -parallel none -noappdomain -xml results.xml
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse('results.xml').getroot().find('assembly')
total, failed = int(a.get('total')), int(a.get('failed')) + int(a.get('errors'))
print(f"{total - failed - int(a.get('skipped'))} passed, {failed} failed")
raise SystemExit(1 if failed or not total else 0)
PY
