#!/usr/bin/env bash
# Stand-in for the maker's host program: builds it if needed, starts a display and the stand-ins, then runs GPHost.exe.
# `start.sh` opens the wizard on the sample company, `start.sh <command> [args]` runs a command on it; with the
# connection given (`start.sh [command] GP10 <server> <database> <user> <password> <edition> [args]`) on that company.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
exe="$here/bin/GPHost.exe"
up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null; then
	apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb >/dev/null
fi

if [ ! -f "$exe" ] || [ -n "$(find "$root" \( -name bin -o -name obj -o -name .git \) -prune -o \( -name '*.cs' -o -name '*.csproj' -o -name '*.resx' -o -name '*.config' -o -name '*.props' \) -newer "$exe" -print -quit)" ]; then
	dotnet build "$here/GPHost.csproj" -nologo -v q >/dev/null
fi
if [ -z "${DISPLAY:-}" ]; then
	if [ ! -e /tmp/.X11-unix/X99 ]; then
		Xvfb :99 -screen 0 1280x1024x24 >/tmp/xvfb.log 2>&1 &
		sleep 1
	fi
	export DISPLAY=:99
fi
# A running stand-in is kept as it is (its start.sh reloads the sample data).
up "$(sed -n 's/^port=//p' "$root/stubs/sqlserver/settings.conf")" || bash "$root/stubs/sqlserver/start.sh"
if [ -f "$root/stubs/webservice/start.sh" ] && ! up 8765; then
	bash "$root/stubs/webservice/start.sh"
fi

sample=(GP10 127.0.0.1 SAMPL sa 'GPStandIn1!' Professional)
pkg='^(GP[0-9]+|SBM)$'
if ! [[ "${1:-}" =~ $pkg ]] && ! { [ $# -ge 7 ] && [[ "$2" =~ $pkg ]]; }; then
	set -- "${@:1:1}" "${sample[@]}" "${@:2}"
fi
# The host runs in the user's (US) culture, from its install root (where the integration writes its log); a file given
# as an argument keeps its path.
case "${LANG:-C}" in C | C.* | POSIX) export LANG=en_US.UTF-8 ;; esac
args=()
for arg in "$@"; do
	[ -f "$arg" ] && arg="$(realpath "$arg")"
	args+=("$arg")
done
cd "$here/bin"
MONO_IOMAP=all exec mono "$exe" "${args[@]}"
