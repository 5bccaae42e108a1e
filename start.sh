#!/usr/bin/env bash
# Starts the site on 127.0.0.1: builds it, makes src/App_Data/yytdatabase.sdf from the schema when
# it is absent, then starts fastcgi-mono-server4 and nginx in front of it, both in the background.
# PORT (8080) and FASTCGI_PORT (9000) choose the ports; run/ holds the logs and the process ids.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
fastcgi_port=${FASTCGI_PORT:-9000}
run="$root/run"
mkdir -p "$run"

dotnet build "$root/src"
database="$root/src/App_Data/yytdatabase.sdf"
[ -f "$database" ] || sqlite3 "$database" < "$root/src/App_Data/yytdatabase.sql"

sed -e "s|@RUN@|$run|g" -e "s|@SITE@|$root/src|g" -e "s|@PORT@|$port|g" -e "s|@FASTCGI_PORT@|$fastcgi_port|g" "$root/nginx.conf" > "$run/nginx.conf"
setsid fastcgi-mono-server4 --socket=tcp:127.0.0.1:$fastcgi_port --applications=/:"$root/src" > "$run/fastcgi.log" 2>&1 < /dev/null &
echo $! > "$run/fastcgi.pid"
nginx -p "$run" -c "$run/nginx.conf"
echo "Serving http://127.0.0.1:$port/ (stop: kill \$(cat $run/fastcgi.pid $run/nginx.pid))"
