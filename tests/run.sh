#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under Mono; prints "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build TestDataTool.sln -nologo -v q || exit 1
if [ -z "${DISPLAY:-}" ]; then
  display=:$((100 + $$ % 800))
  Xvfb $display -screen 0 1280x1024x24 >/dev/null 2>&1 & xvfb=$!
  export DISPLAY=$display
  trap 'kill $xvfb 2>/dev/null' EXIT
  sleep 1
fi
bash stubs/samba/start-samba.sh || exit 1
# the runner runs beside the tests, with their App.config as its own, so that the settings are read
out=tests/bin/Debug/net48
result=$(mktemp)
cp -n ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* "$out"/
cp "$out/Tests.dll.config" "$out/xunit.console.exe.config"
mono "$out/xunit.console.exe" "$out/Tests.dll" -noappdomain -parallel none | tee "$result"
status=${PIPESTATUS[0]}
line=$(grep "Tests  Total:" "$result" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
echo "$((${total:-0} - ${failed:-0} - ${errors:-0} - ${skipped:-0})) passed, $((${failed:-0} + ${errors:-0})) failed"
[ -n "$line" ] || exit 1
exit $status
