#!/bin/sh
# Builds everything and runs the tests under Mono (with a virtual display when there is none).
# The console runner is copied beside the tests and runs them in its own application domain, so
# that the UI thread ends with the process.
set -e
cd "$(dirname "$0")"
dotnet build DALNETOR.Tests.csproj
out=bin/Debug/net48
cp -n "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/* $out/
export MONO_IOMAP=all FONTCONFIG_FILE="$PWD/$out/fonts.conf"
if [ -z "$DISPLAY" ]; then wrap="xvfb-run -a"; fi
cd $out
$wrap mono xunit.console.exe DALNETOR.Tests.dll -noappdomain "$@"
