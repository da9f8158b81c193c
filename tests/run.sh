#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb (the README's test command).
set -e
cd "$(dirname "$0")/.."
dotnet build ElsaVia.sln -nologo -v q
export MONO_IOMAP=all
bash tests/mailservers.sh
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe tests/bin/Debug/net48/Tests.dll "$@"
