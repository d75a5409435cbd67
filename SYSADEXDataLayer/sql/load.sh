#!/bin/bash
# Makes sure PostgreSQL runs and holds the SYSADEX database: creates role sysadex (password sysadex)
# and database ${SYSADEX_DB:-sysadex} when missing, and loads schema.sql + seed.sql into a database
# it has just created. Run as root; safe to run again.
set -e
dir=$(cd "$(dirname "$0")" && pwd)
db=${SYSADEX_DB:-sysadex}
cd /
psql() { runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"; }

read -r ver cluster port status rest < <(pg_lsclusters -h | head -n 1)
[[ $status == online* ]] || pg_ctlcluster "$ver" "$cluster" start

[ "$(psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'sysadex'")" = 1 ] ||
    psql -c "CREATE ROLE sysadex LOGIN PASSWORD 'sysadex'"

if [ "$(psql -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'")" != 1 ]; then
    psql -c "CREATE DATABASE \"$db\" OWNER sysadex TEMPLATE template0 ENCODING 'UTF8' LOCALE 'C.UTF-8'"
    { echo "SET client_encoding = 'UTF8'; SET ROLE sysadex;"; cat "$dir/schema.sql" "$dir/seed.sql"; } |
        psql -1 -d "$db" || { psql -c "DROP DATABASE \"$db\""; exit 1; }
    echo "Database $db created and loaded."
fi
