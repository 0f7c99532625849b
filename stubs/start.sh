#!/usr/bin/env bash
# Starts the reader against the stand-in e-notice web service (stubs/enotice_server.py).
# Usage: stubs/start.sh [file.fcb]; ENOTICE_PORT, LATEST_VERSION and REPLY_FILE change the stand-in's settings.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
out=$root/src/bin/Debug/net48
dotnet build -v q "$root/src/Client.csproj" >/dev/null
port=${ENOTICE_PORT:-8931}
python3 "$root/stubs/enotice_server.py" "$port" "${LATEST_VERSION:-2.2.1.40}" "${REPLY_FILE:-/tmp/enotice-replies.txt}" &
server=$!
trap 'kill $server' EXIT
sed -i "s#key=\"ServerUri\" value=\"[^\"]*\"#key=\"ServerUri\" value=\"http://127.0.0.1:$port/WebService\"#" "$out/Client.exe.config"
mono "$out/Client.exe" "$@"
