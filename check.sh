#!/usr/bin/env bash
# Builds everything and runs all the tests under Mono (inside Xvfb so forms can be created).
# The runner is copied beside the tests, so that the program's start-up folder holds its files.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build LORDAFEN.slnx -c Release
out=tests/bin/Release/net48
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$out/"
export MONO_IOMAP=all
# The status is the runner's summary, not mono's: mono can end with status 1 after the summary,
# when it aborts its timer thread while the registry's delayed writes are still pending. No
# summary (a crash, or a hang ended by the timeout) fails the run.
timeout 900 xvfb-run -a mono "$out/xunit.console.exe" "$out/LORDAFEN.Tests.dll" -parallel none -noshadow -noappdomain | tee "$out/results.txt" || true
awk '/Total:/ { gsub(",", ""); found = 1; failed = $5 + $7; print $3 - failed - $9 " passed, " failed " failed" }
  END { exit !found || failed }' "$out/results.txt"
