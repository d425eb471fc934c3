#!/usr/bin/env bash
# Builds and starts the program under Mono with what it needs from stubs/: the stand-in for the
# member portal (stubs/portal/portal.py) runs on a free loopback port while the program runs.
# UPDATE_VERSION=x.y.z makes the portal offer that version and points the update check at it.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
export PATH="$PWD/stubs/bin:$PATH"
dotnet build src/tenderFileEdit.csproj -nologo -v q
exec 3< <(exec python3 -u stubs/portal/portal.py 0 ${UPDATE_VERSION:-})
portal=$!
read -r port <&3
export TENDER_LOGIN_URL="http://127.0.0.1:$port/login/dologin"
[ -z "${UPDATE_VERSION:-}" ] || export TENDER_UPGRADE_URL="http://127.0.0.1:$port/upgrade"
mono src/bin/Debug/net48/投标工具.exe "$@" &
app=$!
trap 'kill $portal $app 2>/dev/null' EXIT
wait $app
