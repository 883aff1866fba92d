#!/bin/sh
# Starts the server stand-in, then the manager console with the arguments given; stops the stand-in after.
set -e
cd "$(dirname "$0")"
dotnet build stubs/RemoteServer/RemoteServer.csproj -nologo -v q > /dev/null
export MONO_IOMAP=all
(cd stubs/RemoteServer/bin/Debug/net48 && exec mono RemoteServer.exe) &
server=$!
trap 'kill $server' EXIT
sleep 3
mono bin/Debug/net48/Remote.Manager.exe "$@"
