#!/usr/bin/env bash
# Serves the site at http://localhost:8080/ until stopped: the back office's stand-in
# (stubs/WelranoWcfService, when built), fastcgi-mono-server4 for src/ and nginx in front of it.
# Build first: dotnet build ObteVel.sln
set -u
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"
mkdir -p run
pids=()
stop() {
    trap - EXIT INT TERM
    kill "${pids[@]}" 2>/dev/null
    wait
}
trap stop EXIT INT TERM

stub=stubs/WelranoWcfService/bin/WelranoWcfService.exe
if [ -f "$stub" ]; then
    mono "$stub" &
    pids+=($!)
fi
fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000 > run/fastcgi.log 2>&1 &
pids+=($!)
nginx -p "$root/" -c conf/nginx.conf &
pids+=($!)
echo "ObteVel at http://localhost:8080/ (Ctrl-C stops it)"
wait
