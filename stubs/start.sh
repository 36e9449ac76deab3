#!/usr/bin/env bash
# Starts Free Code Signer under Mono with the stand-ins of stubs/ (see env.sh), in an Xvfb display
# when there is no display. Builds the program first.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/../src/FreeCodeSigner.csproj" -c Release -nologo -v q
source "$here/env.sh"
trap '[ -z "${FCS_TIMESTAMP_PID:-}" ] || kill "$FCS_TIMESTAMP_PID"' EXIT
echo "SignTool stand-in: $FCS_STUBS_BIN/signtool.exe"
echo "Timestamp stand-in: $FCS_TIMESTAMP_URL"
echo "Java: $(readlink -f "$(command -v java)")   Jsign stand-in: $FCS_STUBS_BIN/jsign.jar"
exe="$here/../src/bin/Release/net48/FreeCodeSigner.exe"
if [ -n "${DISPLAY:-}" ]; then
    mono "$exe"
else
    xvfb-run -a -s "-screen 0 1280x900x24" mono "$exe"
fi
