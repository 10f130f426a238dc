#!/bin/bash
# Starts the back-end stand-in (stubs/Server, built when needed), waits for its port, runs the
# program under Mono (under xvfb-run when DISPLAY is unset), and stops the stand-in when the
# program exits. The port is the one src/App.config's apiSslUrl names.
set -e
root=$(cd "$(dirname "$0")" && pwd)
exe="$root/src/bin/Debug/CompanyUserPc.exe"
port=$(sed -n 's|.*key="apiSslUrl" value="http://127\.0\.0\.1:\([0-9]*\)".*|\1|p' "$root/src/App.config")
port=${port:-18480}
data=${STANDIN_DATA:-/tmp/companyuserpc-server}

if [ ! -f "$exe" ]; then
    echo "$exe is missing: build it first (bash .ci/run, or dotnet build src)" >&2
    exit 1
fi

mkdir -p "$data"
"$root/stubs/Server/start.sh" --port "$port" --data "$data" > "$data/server.log" 2>&1 &
server_pid=$!
trap 'kill "$server_pid" 2>/dev/null || true; wait "$server_pid" 2>/dev/null || true' EXIT

for _ in $(seq 1 120); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
        break
    fi
    if ! kill -0 "$server_pid" 2>/dev/null; then
        echo "the server stand-in did not start; see $data/server.log" >&2
        cat "$data/server.log" >&2
        exit 1
    fi
    sleep 0.5
done
echo "server stand-in on http://127.0.0.1:$port (log: $data/server.log); login admin / admin1234"

cd "$(dirname "$exe")"
status=0
if [ -z "$DISPLAY" ]; then
    MONO_IOMAP=all xvfb-run -a mono "$exe" "$@" || status=$?
else
    MONO_IOMAP=all mono "$exe" "$@" || status=$?
fi
exit $status
