#!/usr/bin/env bash
# Private PostgreSQL cluster of the program, listening on 127.0.0.1 only (port 55432).
# Usage: bash tools/db.sh start            initdb when needed, start, create database nomina when missing
#        bash tools/db.sh create [name]     (re)create database name (default nomina) from db/nomina.sql
#        bash tools/db.sh stop
#        bash tools/db.sh status           exit 0 when the cluster is running
# The cluster lives in .pgdata/ of the checkout (or /tmp/nomina-pgdata when the postgres user can't reach it).
set -uo pipefail
cd "$(dirname "$0")/.."
repo=$(pwd)
PORT=55432

bin=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)
if [ -z "$bin" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null || exit 1
    bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
fi

# As root the server runs as the postgres user.
if [ "$(id -u)" -eq 0 ]; then
    como() { runuser -u postgres -- "$@"; }
    dueno=postgres
else
    como() { "$@"; }
    dueno=$(id -un)
fi

PGDATA="$repo/.pgdata"
if [ ! -d "$PGDATA" ] && ! como test -w "$repo"; then
    mkdir -p "$PGDATA" && chown "$dueno" "$PGDATA" && chmod 700 "$PGDATA"
    como test -w "$PGDATA" || { rmdir "$PGDATA"; PGDATA=/tmp/nomina-pgdata; }
fi

psql_() { como env PGOPTIONS="-c client_min_messages=warning" "$bin/psql" -h "$PGDATA" -p $PORT -U postgres -v ON_ERROR_STOP=1 -q "$@"; }

crear() {
    local base=${1:-nomina}
    psql_ -d postgres -c "drop database if exists $base" -c "create database $base owner nomina" >/dev/null || return 1
    psql_ -d "$base" -c "set role nomina" -f - < "$repo/db/nomina.sql"
}

case "${1:-}" in
start)
    if [ ! -f "$PGDATA/PG_VERSION" ]; then
        mkdir -p "$PGDATA" && chown "$dueno" "$PGDATA" && chmod 700 "$PGDATA"
        como "$bin/initdb" -D "$PGDATA" -U postgres --auth-local=trust --auth-host=scram-sha-256 -E UTF8 --locale=C.UTF-8 >/dev/null || exit 1
    fi
    if ! como "$bin/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
        como "$bin/pg_ctl" -D "$PGDATA" -l "$PGDATA/server.log" -w -s \
            -o "-c listen_addresses=127.0.0.1 -p $PORT -k $PGDATA" start || { cat "$PGDATA/server.log" >&2; exit 1; }
    fi
    psql_ -d postgres -tAc "select 1 from pg_roles where rolname = 'nomina'" | grep -q 1 \
        || psql_ -d postgres -c "create role nomina login password 'nomina'" || exit 1
    psql_ -d postgres -tAc "select 1 from pg_database where datname = 'nomina'" | grep -q 1 || crear nomina || exit 1
    ;;
create)
    crear "${2:-nomina}" || exit 1
    ;;
status)
    [ -f "$PGDATA/PG_VERSION" ] && como "$bin/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1
    ;;
stop)
    if [ -f "$PGDATA/PG_VERSION" ] && como "$bin/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
        como "$bin/pg_ctl" -D "$PGDATA" -w -s -m fast stop
    fi
    ;;
*)
    echo "usage: $0 start|create [name]|stop|status" >&2; exit 2
    ;;
esac
