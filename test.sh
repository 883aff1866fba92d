#!/bin/sh
# Builds everything and runs all tests (Mono, under a virtual X display).
set -e
cd "$(dirname "$0")"
dotnet build tests/Remote.Manager.Tests.csproj -nologo -v q
cd tests/bin/Debug/net48
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe Remote.Manager.Tests.dll -noshadow -appdomains denied "$@"
