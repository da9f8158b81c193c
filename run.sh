#!/usr/bin/env bash
# Builds the solution and starts the program (the README's start command) from its output folder,
# with the stand-ins it needs: the mail servers, and the web-service stand-in reached through
# http_proxy. Windows go to Xvfb unless a DISPLAY is set.
set -e
cd "$(dirname "$0")"
dotnet build ElsaVia.sln -nologo -v q
bash tests/mailservers.sh
eval "$(bash stubs/WebServices/start.sh)"
trap 'kill $WEBSERVICES_PID' EXIT
export MONO_IOMAP=all
cd ElsaVia/bin/Debug/net48
if [ -n "$DISPLAY" ]; then mono ElsaVia.exe; else xvfb-run -a mono ElsaVia.exe; fi
