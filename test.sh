#!/usr/bin/env bash
# Installs what a new machine lacks, builds the solution, starts the stand-ins the tests need,
# runs all tests under Mono and Xvfb, and ends with the line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
. ./env.sh

install_missing
dotnet build WeightData.sln -nologo -v q || { echo "build failed"; exit 1; }

start_standins

runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
out=$(mktemp)
timeout 1800 xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow 2>&1 | tee "$out"
summary=$(grep -E 'Total: [0-9]+' "$out" | tail -1)
rm -f "$out"
num() { echo "$summary" | sed -n "s/.*$1: \([0-9]*\).*/\1/p"; }
total=$(num Total); failed=$(num Failed); errors=$(num Errors); skipped=$(num Skipped)
if [ -z "$total" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
[ "$failed" = 0 ] && [ "$errors" = 0 ]
