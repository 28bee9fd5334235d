#!/usr/bin/env bash
# Builds the site, then serves http://127.0.0.1:8080/CS_XAPI.aspx and /Default.aspx through
# nginx and fastcgi-mono-server4 until Ctrl-C (or SIGTERM), which stops both.
set -euo pipefail
cd "$(dirname "$0")"
here=$(pwd)

dotnet build WebApplication1 -nologo -v quiet

prefix=$(mktemp -d)
chmod 755 "$prefix"
pids=()
stop() {
    trap - INT TERM EXIT
    kill "${pids[@]}" 2>/dev/null || true
    wait || true
    rm -rf "$prefix"
}
trap stop INT TERM EXIT

fastcgi-mono-server4 /applications=/:"$here/WebApplication1/src" /socket=tcp:127.0.0.1:9000 &
pids+=($!)
nginx -p "$prefix" -e stderr -c "$here/nginx.conf" -g 'daemon off;' &
pids+=($!)
echo "Serving http://127.0.0.1:8080/CS_XAPI.aspx and /Default.aspx; Ctrl-C stops."
wait -n
