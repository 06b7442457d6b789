#!/usr/bin/env bash
# Builds SearchTool, its device library stand-in and the tests, then runs the tests under Mono
# with a virtual display; ends with the line "N passed, N failed".
set -u
cd "$(dirname "$0")/SearchTool.Tests"
dotnet build -c Release -nologo -v q || exit 1
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe)
cd bin/Release/net48
rm -f results.xml
# A run still going after five minutes is stopped, and the test it was in counts as failed.
xvfb-run -a -s "-screen 0 1280x1024x24" timeout -k 10 300 mono "$runner" SearchTool.Tests.dll -parallel none -noappdomain -verbose -xml results.xml > run.log 2>&1
grep -v -e '\[STARTING\]' -e '\[FINISHED\]' run.log
python3 - <<'PY'
import os, re
import xml.etree.ElementTree as E
if os.path.exists('results.xml'):
    a = E.parse('results.xml').getroot().find('assembly')
    total, failed = int(a.get('total')), int(a.get('failed')) + int(a.get('errors'))
    passed = total - failed - int(a.get('skipped'))
else:
    log = open('run.log', encoding='utf-8', errors='replace').read()
    test = lambda state: re.findall(r'^\s+(\S.*) \[' + state + r'\]', log, re.M)
    stuck = set(test('STARTING')) - set(test('FINISHED'))
    for name in stuck:
        print(f"    {name} [FAIL] did not end")
    failed, passed = len(set(test('FAIL')) | stuck), len(set(test('FINISHED')) - set(test('FAIL')))
print(f"{passed} passed, {failed} failed")
raise SystemExit(1 if failed or not passed else 0)
PY
