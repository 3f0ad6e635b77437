#!/usr/bin/env bash
# Stand-in for the vendor's servers: builds the stand-in setup, lays out in FOLDER what the download
# and offers servers hold (the reader's setup, the offered package, which is the same stand-in under
# its own name, and the offers list) and serves it with stubs/server.py on 127.0.0.1:PORT; analytics
# reports are appended to FOLDER/analytics.log.
# Usage: bash stubs/serve.sh [PORT] [FOLDER]
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-8765}
folder=${2:-$(mktemp -d)}
dotnet build -nologo -v q "$here/EvviriaSetup" > /dev/null
mkdir -p "$folder"
cp "$here/EvviriaSetup/bin/Debug/net48/EvviriaSetup.exe" "$folder/EvviriaSetup.exe"
cp "$here/EvviriaSetup/bin/Debug/net48/EvviriaSetup.exe" "$folder/PdfToolsSetup.exe"
cp "$here/offers.xml" "$folder/offers.xml"
echo "Serving $folder on 127.0.0.1:$port"
exec python3 "$here/server.py" "$folder" "$port" "$folder/analytics.log"
