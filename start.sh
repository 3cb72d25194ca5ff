#!/usr/bin/env bash
# Builds the program and the parking server's stand-in, starts the stand-in on 127.0.0.1:8090 and
# then the program; the stand-in stops when the program closes.
set -e
cd "$(dirname "$0")"
dotnet build src/ParkSimulate.csproj
dotnet build stubs/ParkServer/ParkServer.csproj
mono stubs/ParkServer/bin/Debug/net48/ParkServer.exe &
server=$!
trap 'kill $server' EXIT
mono src/bin/Debug/net48/ParkSimulate.exe
