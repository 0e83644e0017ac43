#!/usr/bin/env bash
# ./run.sh serves the site until stopped; ./run.sh test runs the tests against it.
set -e
cd "$(dirname "$0")"
site=src/questionarieSource/Questionnaire.Web
dotnet build $site
service postgresql start
sql() { runuser -u postgres -- psql -tAc "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'questionnaire'")" ] || sql "CREATE ROLE questionnaire LOGIN PASSWORD 'questionnaire'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname = 'questionnaire'")" ] || sql "CREATE DATABASE questionnaire OWNER questionnaire"
PGPASSWORD=questionnaire psql -h localhost -U questionnaire -qf $site/App_Data/schema.sql
fastcgi-mono-server4 /applications=/:"$PWD/$site" /socket=tcp:127.0.0.1:9000 & pids=$!
nginx -c "$PWD/nginx.conf" -g 'daemon off;' & pids="$pids $!"
trap 'kill $pids' EXIT
for i in {1..60}; do curl -sfo /dev/null http://127.0.0.1:8080/Browse.aspx && break; sleep 2; done
if [ "$1" = test ]; then dotnet test src/questionarieSource/Questionnaire.Web.Tests; else wait; fi
