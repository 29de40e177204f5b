#!/bin/bash
# Starts the program: the web API stand-in on a free loopback port, then the app on the Device
# stand-in, which reads commands from the terminal. The app's data folder (HOME of the phone) is
# $DALRETRA_DATA, by default ./.data; delete it to start as a new user.
set -e
cd "$(dirname "$0")"
dotnet build stubs/Device/Device.csproj -nologo -v q >/dev/null
dotnet build stubs/WebApi/WebApi.csproj -nologo -v q >/dev/null
data=${DALRETRA_DATA:-$PWD/.data}
mkdir -p "$data/Documents"
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
dotnet stubs/WebApi/bin/Debug/net10.0/DalreTra.WebApi.dll "$port" > "$data/webapi.log" 2>&1 &
server=$!
trap 'kill $server' EXIT
until (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.2; done
HOME="$data" DALRETRA_API_URL="http://127.0.0.1:$port/webapi/v{0}/" dotnet stubs/Device/bin/Debug/net10.0/DalreTra.Device.dll
