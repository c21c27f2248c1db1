#!/bin/sh
# Builds everything and runs the tests under Mono (with a virtual display when there is none).
set -e
cd "$(dirname "$0")"
dotnet build DALNETOR.Tests.csproj
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3" -path '*net472/xunit.console.exe')
export MONO_IOMAP=all FONTCONFIG_FILE="$PWD/bin/Debug/net48/fonts.conf"
if [ -z "$DISPLAY" ]; then wrap="xvfb-run -a"; fi
$wrap mono "$runner" bin/Debug/net48/DALNETOR.Tests.dll -noshadow "$@"
