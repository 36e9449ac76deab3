# Stand-in environment, sourced by start.sh and tests/run.sh: builds the stand-ins into stubs/bin,
# makes the test PKI once per HOME (setup.sh), starts the timestamp stand-in on 127.0.0.1 at
# FCS_TIMESTAMP_PORT (default 8318) unless one answers there already, and puts the stand-ins first
# on PATH. Afterwards FCS_STUBS_BIN is the stand-ins' folder and FCS_TIMESTAMP_URL the server's URL.
stubs_dir=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
export FCS_STUBS_BIN="$stubs_dir/bin"
mkdir -p "$FCS_STUBS_BIN"
if [ ! -f "$FCS_STUBS_BIN/signtool.exe" ] || [ -n "$(find "$stubs_dir" -maxdepth 2 -newer "$FCS_STUBS_BIN/signtool.exe" \( -name '*.cs' -o -name '*.java' \))" ]; then
    mcs -nologo -r:System.Security.dll -out:"$FCS_STUBS_BIN/signtool.exe" "$stubs_dir/SignTool.cs" "$stubs_dir/Authenticode.cs"
    mcs -nologo -r:System.Security.dll -out:"$FCS_STUBS_BIN/powershell.exe" "$stubs_dir/PowerShell.cs" "$stubs_dir/Authenticode.cs"
    rm -rf "$FCS_STUBS_BIN/jsign-classes"
    javac -d "$FCS_STUBS_BIN/jsign-classes" "$stubs_dir/jsign/JsignStandIn.java"
    jar cfe "$FCS_STUBS_BIN/jsign.jar" JsignStandIn -C "$FCS_STUBS_BIN/jsign-classes" .
fi
ln -sf "$stubs_dir/az" "$stubs_dir/gcloud" "$FCS_STUBS_BIN/"
bash "$stubs_dir/setup.sh"

export FCS_TIMESTAMP_PORT="${FCS_TIMESTAMP_PORT:-8318}"
export FCS_TIMESTAMP_URL="http://127.0.0.1:$FCS_TIMESTAMP_PORT"
if ! (exec 3<>"/dev/tcp/127.0.0.1/$FCS_TIMESTAMP_PORT") 2>/dev/null; then
    python3 "$stubs_dir/timestamp_server.py" "$FCS_TIMESTAMP_PORT" >/dev/null 2>&1 &
    export FCS_TIMESTAMP_PID=$!
    for _ in $(seq 50); do
        (exec 3<>"/dev/tcp/127.0.0.1/$FCS_TIMESTAMP_PORT") 2>/dev/null && break
        sleep 0.1
    done
fi
export PATH="$FCS_STUBS_BIN:$PATH"
