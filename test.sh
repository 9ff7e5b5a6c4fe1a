#!/usr/bin/env bash
# Builds HMS, starts it with its database on a test port, runs the tests over HTTP,
# then stops the site, and PostgreSQL too when this script started it.
set -euo pipefail
cd "$(dirname "$0")"
export HMS_PORT=${HMS_PORT:-8081} HMS_FCGI_PORT=${HMS_FCGI_PORT:-9001}
export HMS_URL=http://localhost:$HMS_PORT/
pg_was_up=$(pg_ctlcluster 15 main status >/dev/null && echo 1 || true)
mkdir -p run
setsid ./start.sh > run/test-site.log 2>&1 &
site=$!
stop() {
    kill -- -"$site" 2>/dev/null || true
    [ -n "$pg_was_up" ] || pg_ctlcluster 15 main stop
}
trap stop EXIT
for i in $(seq 600); do
    curl -sf -o /dev/null "${HMS_URL}WebForm1.aspx" && break
    kill -0 "$site" 2>/dev/null || { cat run/test-site.log; exit 1; }
    sleep 1
done
dotnet test tests/HMS.Tests.csproj
