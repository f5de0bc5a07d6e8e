#!/usr/bin/env bash
# Starts update.exe as a user would, with its stand-ins: builds it, builds the stand-in Assistant (stubs/Assistant.cs)
# into stubs/server/assistant/, serves stubs/server on 127.0.0.1 as the update server, points update.exe.config at it
# and runs update.exe in the folder run/ (under Xvfb where no display is set).
set -eu
[ -n "${DISPLAY:-}" ] || exec xvfb-run -a bash "$0" "$@"
cd "$(dirname "$0")/.."
dotnet build -nologo -v q update.csproj
mcs -out:stubs/server/assistant/Assistant.exe stubs/Assistant.cs
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 -m http.server --bind 127.0.0.1 --directory stubs/server "$port" &
trap "kill $!" EXIT
until (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.1; done
mkdir -p run
cp bin/Debug/net48/update.exe run/
sed "s#https://updates.example/assistant/#http://127.0.0.1:$port/assistant/#" bin/Debug/net48/update.exe.config > run/update.exe.config
cd run
mono update.exe
