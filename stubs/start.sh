#!/usr/bin/env bash
# Builds and starts the program under Mono with what it needs from stubs/.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
export PATH="$PWD/stubs/bin:$PATH"
dotnet build src/tenderFileEdit.csproj -nologo -v q
exec mono src/bin/Debug/net48/tenderFileEdit.exe "$@"
