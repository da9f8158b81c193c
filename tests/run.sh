#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb (the README's test command).
set -e
cd "$(dirname "$0")/.."
dotnet build ElsaVia.sln -nologo -v q
export MONO_IOMAP=all
bash tests/mailservers.sh
# The runner is copied beside Tests.dll, so that Application.StartupPath is the tests' output folder.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.* tests/bin/Debug/net48/
cd tests/bin/Debug/net48
xvfb-run -a mono xunit.console.exe Tests.dll "$@"
