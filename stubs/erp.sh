#!/bin/sh
# Creates the stand-in ERP database on this machine's PostgreSQL (user zalrito, as in src/App.config)
# and loads stubs/erp.sql into it. Run as root or as postgres.
set -e
cd "$(dirname "$0")"
psql="runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q"
$psql -c "DROP DATABASE IF EXISTS zalrito_erp" -c "DROP ROLE IF EXISTS zalrito" \
    -c "CREATE ROLE zalrito LOGIN PASSWORD 'zalrito'" \
    -c "CREATE DATABASE zalrito_erp OWNER zalrito ENCODING 'UTF8' TEMPLATE template0"
PGPASSWORD=zalrito psql -v ON_ERROR_STOP=1 -q -h localhost -U zalrito -d zalrito_erp -f erp.sql
