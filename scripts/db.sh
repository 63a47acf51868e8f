#!/usr/bin/env bash
# Starts a throwaway PostgreSQL cluster on localhost:5433 and loads src/schema.sql into a new
# database calrazo, the default of the CALRAZO_DB setting. Running it again gives a fresh database.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! ls /usr/lib/postgresql/*/bin/pg_ctl >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
bin=$(dirname "$(ls /usr/lib/postgresql/*/bin/pg_ctl | sort -V | tail -n 1)")
data=/tmp/calrazo-pg
# A stale postmaster.pid or socket lock can name a live process of another program, so ask the server itself.
if ! "$bin/pg_isready" -q -h localhost -p 5433; then
    rm -rf "$data" /tmp/.s.PGSQL.5433.lock
    install -d -o postgres "$data"
    runuser -u postgres -- "$bin/initdb" -D "$data" -U postgres -A trust >/dev/null
    runuser -u postgres -- "$bin/pg_ctl" -D "$data" -l "$data/log" -w \
        -o "-p 5433 -k /tmp -c listen_addresses=localhost" start
fi
psql="psql -q -v ON_ERROR_STOP=1 -h localhost -p 5433 -U postgres"
$psql -d postgres -c "drop database if exists calrazo" -c "create database calrazo"
$psql -d calrazo -f src/schema.sql
