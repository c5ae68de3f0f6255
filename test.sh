#!/usr/bin/env bash
# Builds everything and runs all the tests (xunit under mono, with a virtual display for the windows).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build SYLERO.sln -c Release
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe tests/SYLERO.Tests/bin/Release/net48/SYLERO.Tests.dll
