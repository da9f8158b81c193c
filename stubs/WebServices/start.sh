#!/usr/bin/env bash
# Starts the web-service stand-in (WebServices.exe, built by ElsaVia.sln) in the background and prints
# the settings that point the program at it. Usage: eval "$(bash stubs/WebServices/start.sh [PORT] [DATADIR])"
# PORT defaults to 8731, DATADIR to data/ beside the exe. Stop it with: kill $WEBSERVICES_PID
cd "$(dirname "$0")"
PORT=${1:-8731}
EXE=bin/Debug/net48/WebServices.exe
mono $EXE "$PORT" ${2:+"$2"} > /dev/null 2>&1 &
PID=$!
for i in $(seq 100); do
    (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && break
    sleep 0.1
done
echo "export http_proxy=http://127.0.0.1:$PORT WEBSERVICES_PID=$PID"
