#!/usr/bin/env bash
# End-to-end tests: the built update.exe, run under Mono and Xvfb in a fresh folder each, against the stub update server on 127.0.0.1.
set -u
[ -n "${DISPLAY:-}" ] || exec xvfb-run -a bash "$0" "$@"
cd "$(dirname "$0")/.."
root=$PWD
dotnet build -nologo -v q update.csproj || exit 1
work=$(mktemp -d)
server=$work/server
mkdir -p "$server/assistant"
mcs -out:"$server/assistant/Assistant.exe" stubs/Assistant.cs || exit 1
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 -m http.server --bind 127.0.0.1 --directory "$server" "$port" >/dev/null 2>&1 &
trap "kill $!; rm -rf $work" EXIT
until (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.1; done
passed=0 failed=0

# A fresh folder holding the built update.exe, its setting pointed at the stub server.
fresh() {
  cd "$(mktemp -d -p "$work")"
  cp "$root/bin/Debug/net48/update.exe" .
  sed "s#https://updates.example/assistant/#http://127.0.0.1:$port/assistant/#" "$root/bin/Debug/net48/update.exe.config" > update.exe.config
}
# Runs update.exe; given a title, presses OK on the message box of that title.
updater() {
  timeout 60 mono update.exe > out.txt 2>&1 &
  [ -z "${1:-}" ] || timeout 30 xdotool search --sync --name "^$1\$" windowfocus --sync key Return
  wait $!
}
# The Assistant in this folder was started: it writes assistant.log.
started() {
  for i in $(seq 50); do [ -f assistant.log ] && return; sleep 0.1; done
  return 1
}
# An installed Assistant, dated so that a new download shows.
installed() {
  echo "$1" > version.txt
  cp "$server/assistant/Assistant.exe" .
  touch -d @0 Assistant.exe
}
result() {
  if [ $? -eq 0 ]; then passed=$((passed + 1)); echo "ok - $1"; else failed=$((failed + 1)); echo "FAIL - $1"; cat out.txt; fi
}

echo 1.0.0.0 > "$server/assistant/version.txt"
fresh; updater
cmp -s Assistant.exe "$server/assistant/Assistant.exe" && started &&
  { fresh; echo 1.0.0.0 > version.txt; updater; cmp -s Assistant.exe "$server/assistant/Assistant.exe" && started; }
result "install: with Assistant.exe or version.txt missing, Assistant.exe is downloaded and started"

fresh; echo "no version" > version.txt; echo old > Assistant.exe; updater
[ ! -f version.txt ] && cmp -s Assistant.exe "$server/assistant/Assistant.exe" && started
result "repair: version.txt that is no version is deleted, Assistant.exe downloaded again and started"

mv "$server/assistant/Assistant.exe" "$server/Assistant.exe"
fresh; updater "Error!"
[ ! -f Assistant.exe ] && [ ! -f assistant.log ]
result "download failure: the box 'Error!' shows, then the updater ends and nothing is started"
mv "$server/Assistant.exe" "$server/assistant/Assistant.exe"

echo 2.0.0.0 > "$server/assistant/version.txt"
fresh; echo 1.0.0.0 > version.txt; echo stale > tmp_version.txt; echo old > Assistant.exe; updater
[ "$(cat tmp_version.txt)" = 2.0.0.0 ] && cmp -s Assistant.exe "$server/assistant/Assistant.exe" && started &&
  grep -q "Latest version found: 2.0.0.0" out.txt && grep -q "Downloading Assistant.exe" out.txt
result "update: a newer version on the server replaces Assistant.exe, which is started"

echo 3.0.0.0 > "$server/assistant/version.txt"
fresh; installed 3.0.0.0; updater
[ "$(stat -c %Y Assistant.exe)" = 0 ] && started
result "up to date: the same version on the server leaves Assistant.exe as it was, and starts it"

echo "no version" > "$server/assistant/version.txt"
fresh; installed 1.0.0.0; updater "Fatal error!"
[ "$(stat -c %Y Assistant.exe)" = 0 ] && started
result "invalid server version file: the box 'Fatal error!' shows, then the installed Assistant is started"

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
