#!/usr/bin/env bash
# Builds everything and runs all the tests under Mono (inside Xvfb so forms can be created).
# The runner is copied beside the tests, so that the program's start-up folder holds its files.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build LORDAFEN.slnx -c Release
out=tests/bin/Release/net48
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$out/"
export MONO_IOMAP=all
timeout 900 xvfb-run -a mono "$out/xunit.console.exe" "$out/LORDAFEN.Tests.dll" -parallel none -noshadow -noappdomain | tee "$out/results.txt"
awk '/Total:/ { gsub(",", ""); print $3 - $5 - $7 - $9 " passed, " $5 + $7 " failed" }' "$out/results.txt"
