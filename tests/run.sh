#!/usr/bin/env bash
# Builds the solution, then runs every test under Mono and prints "N passed, N failed". The tests
# run in the network namespace "pc" and start the reader stand-in in "reader" (stubs/netns.sh).
set -u
cd "$(dirname "$0")/.."
dotnet build Demo.sln -nologo -v q || exit 1
bash stubs/netns.sh || exit 1
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :77 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!
  export DISPLAY=:77
  trap 'kill $xvfb' EXIT
  sleep 2
fi
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The program's own console chatter stays in /tmp/xunit.out; the runner's lines are shown.
ip netns exec pc env MONO_IOMAP=all mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow > /tmp/xunit.out 2>&1
rc=$?
grep -E '^(\s|xUnit|===)' /tmp/xunit.out
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/xunit.out | tail -1 |
  awk -F'[:,] *' '{ printf "%d passed, %d failed, %d skipped\n", $2-$4-$6-$8, $4+$6, $8 }'
exit $rc
