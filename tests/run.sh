#!/usr/bin/env bash
# Builds the solution, then runs every test under Mono and prints "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build Demo.sln -nologo -v q || exit 1
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :77 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!
  export DISPLAY=:77
  trap 'kill $xvfb' EXIT
  sleep 2
fi
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow 2>&1 | tee /tmp/xunit.out
rc=${PIPESTATUS[0]}
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/xunit.out | tail -1 |
  awk -F'[:,] *' '{ printf "%d passed, %d failed, %d skipped\n", $2-$4-$6-$8, $4+$6, $8 }'
exit $rc
