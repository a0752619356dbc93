#!/usr/bin/env bash
# Stand-in for the scanning system's SQL Server: starts PostgreSQL on this machine and creates the
# role ATSII_DB_USER (default atsii, password ATSII_DB_PASSWORD, default atsii) and the database
# named by the first argument (default ATSII). Run as root; installs PostgreSQL if it is missing.
set -e
db=${1:-ATSII}
user=${ATSII_DB_USER:-atsii}
password=${ATSII_DB_PASSWORD:-atsii}
if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1" "$2}')
pg_ctlcluster $cluster start 2>/dev/null || true
psql_() { su postgres -c "psql -qtA -c \"$1\""; }
[ "$(psql_ "SELECT 1 FROM pg_roles WHERE rolname='$user'")" = 1 ] || psql_ "CREATE ROLE $user LOGIN PASSWORD '$password'"
[ "$(psql_ "SELECT 1 FROM pg_database WHERE datname='$db'")" = 1 ] || su postgres -c "createdb -O $user '$db'"
echo "PostgreSQL is up with database $db for $user"
