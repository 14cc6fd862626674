#!/usr/bin/env bash
# Starts SolvaDex with what it needs from stubs/: the SaleService stand-in in the background on
# 127.0.0.1:8731, then the program on $DISPLAY (without a screen: xvfb-run -a bash start.sh).
set -e
cd "$(dirname "$0")"
dotnet build SolvaDex.sln -nologo -v q
mono stubs/SaleService/bin/Debug/net48/SaleService.exe 8731 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
app=src/bin/Debug/net48
# The update list is the one of this machine; the program keeps a client.config that is there.
[ -f $app/client.config ] || printf '<Config><ServerUrl>file://%s/stubs/AppUpdater/Server.xml</ServerUrl><UpdateFileList /></Config>\n' "$PWD" > $app/client.config
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null && break; sleep 0.2; done
cd $app && mono SolvaDex.exe
