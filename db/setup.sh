#!/usr/bin/env bash
# Starts the PostgreSQL cluster when it is down and creates the program's database when it is absent,
# loading db/tables/*.sql (tables), db/views/*.sql (views, functions), then db/data/*.sql (base data).  Usage: db/setup.sh [DBNAME] [--fresh]
# --fresh drops and creates the database anew (the tests use it).  Role and password: hotel/hotel.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
db=${1:-hotel}; fresh=${2:-}
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
if ! pg_lsclusters -h | grep -q .; then pg_createcluster "$ver" main >/dev/null; fi
read -r cver cname _ <<<"$(pg_lsclusters -h | head -1)"
pg_lsclusters -h | head -1 | grep -q online || pg_ctlcluster "$cver" "$cname" start
psql_pg() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }
for i in $(seq 30); do psql_pg -c 'select 1' >/dev/null 2>&1 && break; sleep 1; done
[ "$(psql_pg -c "select 1 from pg_roles where rolname='hotel'")" = 1 ] ||
  psql_pg -c "create role hotel login superuser password 'hotel'"
if [ "$fresh" = --fresh ]; then psql_pg -c "drop database if exists \"$db\""; fi
if [ "$(psql_pg -c "select 1 from pg_database where datname='$db'")" != 1 ]; then
  psql_pg -c "create database \"$db\" owner hotel encoding 'UTF8' template template0"
  for f in "$here"/tables/*.sql "$here"/views/*.sql "$here"/data/*.sql; do
    [ -s "$f" ] && PGOPTIONS=--client-min-messages=warning PGPASSWORD=hotel psql -h localhost -U hotel -d "$db" -v ON_ERROR_STOP=1 -q -f "$f"
  done
fi
echo "database $db ready"
