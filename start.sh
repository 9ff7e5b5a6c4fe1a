#!/usr/bin/env bash
# Starts HMS: PostgreSQL with the hms role and database, the schema, the build, and the site
# (fastcgi-mono-server4 behind nginx) on http://localhost:$HMS_PORT/ until stopped.
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)
port=${HMS_PORT:-8080}
fcgi_port=${HMS_FCGI_PORT:-9000}
run=$root/run

pg_ctlcluster 15 main status >/dev/null || pg_ctlcluster 15 main start
sql() { runuser -u postgres -- psql -qtAc "$1"; }
[ -n "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'hms'")" ] || sql "CREATE ROLE hms LOGIN PASSWORD 'hms'"
[ -n "$(sql "SELECT 1 FROM pg_database WHERE datname = 'hms'")" ] || sql "CREATE DATABASE hms OWNER hms"
PGPASSWORD=hms psql -q -h localhost -U hms -d hms -v ON_ERROR_STOP=1 -f db/schema.sql

dotnet build src/HMS.WebUI.csproj -nologo -v quiet

mkdir -p "$run"
sed -e "s|@RUN@|$run|g" -e "s|@SRC@|$root/src|g" -e "s|@PORT@|$port|g" -e "s|@FCGI_PORT@|$fcgi_port|g" nginx.conf > "$run/nginx.conf"
trap 'kill $(jobs -p) 2>/dev/null' EXIT
fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:"$fcgi_port" &
nginx -c "$run/nginx.conf" &
echo "HMS is served on http://localhost:$port/AddNewHospital.aspx"
wait
