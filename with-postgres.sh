#!/usr/bin/env bash
# Runs the command it is given against a throwaway PostgreSQL on 127.0.0.1: makes a cluster in a
# temporary folder, starts it, exports the settings AddDependency reads, runs the command, then stops
# the server, removes the folder and exits with the command's code. WITH_POSTGRES_PORT sets the port.
set -euo pipefail
port="${WITH_POSTGRES_PORT:-5433}"
dir="$(mktemp -d)"
as_pg=()
if [ "$(id -u)" = 0 ]; then
    chown postgres "$dir"
    as_pg=(runuser -u postgres --)
fi
cleanup() {
    "${as_pg[@]}" pg_ctl -D "$dir/data" -m fast stop >/dev/null 2>&1 || true
    rm -rf "$dir"
}
trap cleanup EXIT
"${as_pg[@]}" initdb -D "$dir/data" -U postgres -A trust >"$dir/initdb.log" || { cat "$dir/initdb.log"; exit 1; }
"${as_pg[@]}" pg_ctl -D "$dir/data" -l "$dir/server.log" -w \
    -o "-c listen_addresses=127.0.0.1 -p $port -k $dir" start >/dev/null || { cat "$dir/server.log"; exit 1; }
export DB_PROVIDER_TNTLEAVEMANAGEMENT=postgres
export DB_PGSQL_TNTLEAVEMANAGEMENT_CONNECTION_STRING="Host=127.0.0.1;Port=$port;Database=leave_management;Username=postgres"
"$@"
