#!/usr/bin/env bash
# Builds everything and runs all the tests under Mono (inside Xvfb so forms can be created).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build LORDAFEN.slnx -c Release
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
xvfb-run -a mono "$runner" tests/bin/Release/net48/LORDAFEN.Tests.dll -parallel none -noshadow
