#!/bin/bash
# Builds every part and runs the tests under Mono; prints "N passed, N failed" at the end.
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build EVLAREL.slnx -nologo -v q -clp:NoSummary
export MONO_IOMAP=all
set +e
rm -f out/test-results.xml
timeout 1500 mono out/xunit/xunit.console.exe out/EVLAREL.Tests.dll -noshadow -parallel none -xml out/test-results.xml
rc=$?
set -e
[ -f out/test-results.xml ] || { echo "0 passed, 1 failed (the test run did not finish)"; exit 1; }
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("out/test-results.xml").getroot().find("assembly")
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit $rc
