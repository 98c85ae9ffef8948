#!/usr/bin/env bash
# Stand-in for the product's web service: builds it, starts it in the background and waits for its port.
# `start.sh --stop` (stop.sh) stops it.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
conf() { sed -n "s/^$1=//p" "$here/settings.conf" | tail -1; }
port=$(conf port); log=$(conf log)
pidfile="${log%.log}.pid"
dll="$here/bin/standin/WebServiceStandIn.dll"

stop_standin() {
	if [ -f "$pidfile" ] && kill "$(cat "$pidfile")" 2>/dev/null; then
		while kill -0 "$(cat "$pidfile")" 2>/dev/null; do sleep 0.2; done
	fi
	rm -f "$pidfile"
}

if [ "${1:-}" = "--stop" ]; then
	stop_standin
	exit 0
fi

if ! out=$(dotnet build "$here/WebServiceStandIn.csproj" -c Release -o "$here/bin/standin" -nologo 2>&1); then
	echo "$out" >&2
	exit 1
fi
stop_standin
nohup dotnet "$dll" >"$log" 2>&1 &
echo $! >"$pidfile"
for _ in $(seq 1 120); do
	(exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
	sleep 0.5
done
(exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null || { echo "Web service stand-in did not start, see $log" >&2; exit 1; }
echo "Web service stand-in ready on 127.0.0.1:$port (log: $log)"
