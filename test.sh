#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests with xunit's console runner under Mono, headless under Xvfb.
set -e
top=$(cd "$(dirname "$0")" && pwd)
dotnet build "$top/tests" -v q -nologo
runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net452/xunit.console.exe
xvfb-run -a mono "$runner" "$top/tests/bin/Debug/net48/MerlinCustomerUpdater.Tests.dll"
