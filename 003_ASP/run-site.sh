#!/usr/bin/env bash
# Starts the web site at http://localhost/TORBETO112/ (127.0.0.1 only): the SQL Server stand-in
# (when nothing answers on UDP 1434 yet), Mono's FastCGI server for 003_ASP/src and nginx in
# front of it (003_ASP/nginx.conf). "run-site.sh stop" stops what it started.
# The stand-in keeps its databases in $TORBETO_DATA (default /tmp/torbeto112/data) and needs the sa
# password in $TORBETO_SA_PASSWORD.
# Needs: mono-fastcgi-server4, nginx-light; the site built by "dotnet build 003_ASP/Web.csproj".
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
run=${TORBETO_RUN:-/tmp/torbeto112}
mkdir -p "$run/tmp"
ln -sfn "$here/src" "$run/site"

stop() {
	for name in nginx fastcgi sqlserver; do
		if [ -f "$run/$name.pid" ]; then
			pid=$(cat "$run/$name.pid")
			kill "$pid" 2>/dev/null || true
			for i in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
			rm -f "$run/$name.pid"
		fi
	done
}

stop
if [ "${1:-start}" = "stop" ]; then
	exit 0
fi

export MONO_IOMAP=all
if ! ss -lun | grep -q '127.0.0.1:1434\|0.0.0.0:1434\|\*:1434'; then
	dotnet build -v q "$root/stubs/SqlServer/SqlServer.csproj" -o "$run/sqlserver" >/dev/null
	nohup dotnet "$run/sqlserver/SqlServer.dll" --data "${TORBETO_DATA:-$run/data}" \
		--sa-password "${TORBETO_SA_PASSWORD:?set TORBETO_SA_PASSWORD for the SQL Server stand-in}" \
		>"$run/sqlserver.log" 2>&1 &
	echo $! >"$run/sqlserver.pid"
fi

nohup fastcgi-mono-server4 /applications=/TORBETO112:"$run/site" /socket=tcp:127.0.0.1:9112 \
	>"$run/fastcgi.log" 2>&1 &
echo $! >"$run/fastcgi.pid"
nginx -p "$run/" -c "$here/nginx.conf"

for i in $(seq 1 30); do
	code=$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1/TORBETO112/Style/Style.css || true)
	if [ "$code" != 000 ] && [ "$code" != 502 ]; then
		echo "http://localhost/TORBETO112/ (logs in $run)"
		exit 0
	fi
	sleep 1
done
echo "the site did not answer; see $run/fastcgi.log" >&2
exit 1
