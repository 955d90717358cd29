#!/bin/sh
# Builds Talnero and its tests, then runs them under Mono (xvfb for the forms).
set -e
cd "$(dirname "$0")/.."
dotnet build tests/Talnero.Tests/Talnero.Tests.csproj -c Release -nologo -v q
export MONO_IOMAP=all LANG=en_GB.UTF-8 HOME="${HOME:-/root}"
RUNNER="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe)"
# the tests write the licence and demo values into a registry of their own (Mono keeps it under $HOME), not the user's
HOME="$(mktemp -d)" exec xvfb-run -a mono "$RUNNER" tests/Talnero.Tests/bin/Release/net48/Talnero.Tests.dll -noshadow "$@"
