#!/usr/bin/env bash
# Builds the program and its tests, sets up the stand-ins (stubs/env.sh) in a fresh HOME with its
# own timestamp server port, and runs every test under Mono inside Xvfb. Ends with the line
# "N passed, N failed"; exits non-zero when a test fails.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/tests/FreeCodeSigner.Tests/FreeCodeSigner.Tests.csproj" -c Release -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
tests="$root/tests/FreeCodeSigner.Tests/bin/Release/net48/FreeCodeSigner.Tests.dll"

HOME=$(mktemp -d)
export HOME
FCS_TIMESTAMP_PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
export FCS_TIMESTAMP_PORT
source "$root/stubs/env.sh"
trap '[ -z "${FCS_TIMESTAMP_PID:-}" ] || kill "$FCS_TIMESTAMP_PID"; rm -rf "$HOME"' EXIT

status=0
xvfb-run -a -s "-screen 0 1280x900x24" mono "$runner" "$tests" -parallel none -noappdomain -xml "$HOME/results.xml" "$@" || status=$?
python3 - "$HOME/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print(f"{int(a.get('passed'))} passed, {int(a.get('failed'))} failed, {int(a.get('skipped'))} skipped")
PY
exit $status
