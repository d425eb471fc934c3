#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, and runs every test under Mono and Xvfb.
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
export PATH="$PWD/stubs/bin:$PATH"
log=$(mktemp)
xvfb-run -a dotnet test tests/tenderFileEdit.Tests "$@" | tee "$log"
status=${PIPESTATUS[0]}
# the plain closing line: N passed, N failed
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\),.*/\2 passed, \1 failed/p' "$log" | tail -n 1
rm -f "$log"
exit "$status"
