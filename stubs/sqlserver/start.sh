#!/usr/bin/env bash
# Starts the SQL Server stand-in: a private PostgreSQL cluster, the TDS server (in the background), then loads the
# sample GP databases and the product's tables into every company. `start.sh --stop` (stop.sh) stops both.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
conf() { sed -n "s/^$1=//p" "$here/settings.conf" | tail -1; }
port=$(conf port); pgport=$(conf pgport); pgdata=$(conf pgdata); log=$(conf log)
pidfile="${log%.log}.pid"
if ! ls -d /usr/lib/postgresql/*/bin >/dev/null 2>&1; then
	apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
dll="$here/bin/standin/SqlServerStandIn.dll"
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

stop_standin() {
	if [ -f "$pidfile" ] && kill "$(cat "$pidfile")" 2>/dev/null; then
		while kill -0 "$(cat "$pidfile")" 2>/dev/null; do sleep 0.2; done
	fi
	rm -f "$pidfile"
}

if [ "${1:-}" = "--stop" ]; then
	stop_standin
	[ -f "$pgdata/PG_VERSION" ] && as_pg "$pgbin/pg_ctl" -D "$pgdata" -m fast stop >/dev/null 2>&1 || true
	exit 0
fi

# PostgreSQL: a private cluster on 127.0.0.1, created once, started unless running.
if [ ! -f "$pgdata/PG_VERSION" ]; then
	mkdir -p "$pgdata"
	[ "$(id -u)" = 0 ] && chown postgres "$pgdata"
	as_pg "$pgbin/initdb" -D "$pgdata" -A trust -U postgres -E UTF8 --locale=C.UTF-8 >/dev/null
fi
if ! as_pg "$pgbin/pg_ctl" -D "$pgdata" status >/dev/null 2>&1; then
	as_pg "$pgbin/pg_ctl" -D "$pgdata" -w -l "$pgdata/server.log" \
		-o "-p $pgport -c listen_addresses=127.0.0.1 -c unix_socket_directories=$pgdata -c max_connections=300" start >/dev/null
fi

# The stand-in: build, replace a running one, start it on empty databases and wait for its port.
if ! out=$(dotnet build "$here/SqlServerStandIn.csproj" -c Release -o "$here/bin/standin" -nologo 2>&1); then
	echo "$out" >&2
	exit 1
fi
stop_standin
dotnet "$dll" reset
nohup dotnet "$dll" serve >"$log" 2>&1 &
echo $! >"$pidfile"
for _ in $(seq 1 120); do
	(exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
	sleep 0.5
done
(exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null || { echo "SQL Server stand-in did not start, see $log" >&2; exit 1; }

# The data: the system database, the sample company, then the product's tables (and their sample rows) in every company.
dotnet "$dll" load DYNAMICS "$here/data/DYNAMICS.sql"
dotnet "$dll" load SAMPL "$here/data/SAMPL.sql"
for company in $(dotnet "$dll" companies); do
	dotnet "$dll" load "$company" "$here/../../sql/GSTables.sql"
	if [ -f "$here/data/${company}_GS.sql" ]; then
		dotnet "$dll" load "$company" "$here/data/${company}_GS.sql"
	fi
done
echo "SQL Server stand-in ready on 127.0.0.1:$port (log: $log)"
