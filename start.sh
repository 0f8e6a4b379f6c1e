#!/usr/bin/env bash
# Installs what is missing, builds BAL into src/bin, starts MariaDB with the schema loaded,
# and serves src/ on http://127.0.0.1:8080/ through fastcgi-mono-server4 and nginx.
set -eu
cd "$(dirname "$0")"
pkgs="mono-devel mono-fastcgi-server4 nginx-light mariadb-server libjs-jquery libjs-bootstrap"
if ! dpkg -s $pkgs >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $pkgs
fi
dotnet build BAL -o src/bin
service mariadb start
mariadb < db/schema.sql
while pkill -f 'fastcgi-mono-server4|nginx -p'; do sleep 1; done
nohup fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > /tmp/cit-fastcgi.log 2>&1 &
nginx -p "$PWD/" -c nginx.conf 2> /tmp/cit-nginx.log
# The first request compiles the site.
curl -sf -o /dev/null --retry 30 --retry-delay 2 --retry-all-errors --max-time 120 http://127.0.0.1:8080/
echo "Serving on http://127.0.0.1:8080/"
