#!/usr/bin/env bash
# Installs PostgreSQL from Debian's packages when it is missing, starts the local cluster on port 5432,
# creates the role and database hms (password hms) and loads db/schema.sql. Safe to run again; run as root.
set -e
cd "$(dirname "$0")"
if ! command -v pg_ctlcluster >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
version=$(ls /usr/lib/postgresql | sort -V | tail -n 1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main
if ! pg_isready -q; then
    # A killed server leaves its lock files behind, and their PID may now belong to another process.
    for lock in "/var/lib/postgresql/$version/main/postmaster.pid" /var/run/postgresql/.s.PGSQL.5432.lock; do
        if [ -f "$lock" ] && ! grep -qa postgres "/proc/$(head -n 1 "$lock")/cmdline" 2>/dev/null; then rm -f "$lock"; fi
    done
    pg_ctlcluster "$version" main start
fi
as_postgres() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -tAc "$1"; }
[ -n "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'hms'")" ] || as_postgres "CREATE ROLE hms LOGIN PASSWORD 'hms'"
[ -n "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = 'hms'")" ] || as_postgres "CREATE DATABASE hms OWNER hms"
PGPASSWORD=hms PGOPTIONS="-c client_min_messages=warning" psql -q -v ON_ERROR_STOP=1 -h localhost -U hms -d hms -f schema.sql
