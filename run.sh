#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:$PORT (default 8080): fastcgi-mono-server4 on
# 127.0.0.1:$FASTCGI_PORT (default 9000) behind nginx. `run.sh test` starts it, runs the tests against it and stops it.
set -euo pipefail
cd "$(dirname "$0")"
export PORT=${PORT:-8080} FASTCGI_PORT=${FASTCGI_PORT:-9000}
export SITE_URL=http://127.0.0.1:$PORT
# The tests' project builds the site's too.
dotnet build "$([ "${1:-}" = test ] && echo tests || echo src)" -v q -nologo
run_dir=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run_dir"' EXIT
sed -e "s#SITE_DIR#$PWD/src#; s#RUN_DIR#$run_dir#g; s#FASTCGI_PORT#$FASTCGI_PORT#; s#PORT#$PORT#" nginx.conf > "$run_dir/nginx.conf"
fastcgi-mono-server4 --applications=/:"$PWD/src" --socket=tcp:127.0.0.1:$FASTCGI_PORT > "$run_dir/fastcgi.log" 2>&1 &
nginx -c "$run_dir/nginx.conf" -g 'daemon off;' &
for _ in $(seq 60); do
    curl -sf -o /dev/null "$SITE_URL/ExgMailbox/GetBulkOperationsHistory" && break
    sleep 1
done
if [ "${1:-}" = test ]; then
    mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Tests.dll
else
    echo "Serving $SITE_URL/ (the bulk operations history: $SITE_URL/ExgMailbox/GetBulkOperationsHistory)"
    wait
fi
