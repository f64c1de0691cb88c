#!/usr/bin/env bash
# Sets up what ixnoza.aspx needs (Mono's fastcgi host, nginx, PostgreSQL with the DalriTec database),
# builds the page into web/bin and serves it.
#   bash run.sh        serves http://127.0.0.1:8080/ixnoza.aspx until stopped
#   bash run.sh test   serves it on a test port, empties IXNOZA and runs the tests against it
set -euo pipefail
cd "$(dirname "$0")"
mode=${1:-serve}
port=8080
[ "$mode" = test ] && port=8181

if ! dpkg -s mono-fastcgi-server4 nginx-light >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-fastcgi-server4 nginx-light >/dev/null
fi
# A server that was killed leaves its socket's lock file behind, which would stop the start.
service postgresql status >/dev/null || rm -f /var/run/postgresql/.s.PGSQL.*.lock
service postgresql start >/dev/null
sql() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtA $*"; }
[ "$(sql "-c \"select 1 from pg_roles where rolname = 'ixnoza'\"")" = 1 ] ||
  sql "-c \"create role ixnoza login password 'ixnoza'\""
[ "$(sql "-c \"select 1 from pg_database where datname = 'dalritec'\"")" = 1 ] ||
  sql "-c \"create database dalritec owner ixnoza template template0 encoding 'UTF8' lc_collate 'C' lc_ctype 'C'\""
PGPASSWORD=ixnoza psql -qtA -h 127.0.0.1 -U ixnoza -d dalritec -v ON_ERROR_STOP=1 -f ixnoza.sql

dotnet build ixnoza.csproj -nologo -v q

run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { }
http {
  include /etc/nginx/mime.types;
  access_log off;
  client_max_body_size 50m;
  server {
    listen 127.0.0.1:$port;
    root $PWD/web;
    location ~ \.aspx\$ {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$((port + 1));
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$PWD/web/" /socket=tcp:127.0.0.1:$((port + 1)) > "$run/mono.log" 2>&1 &
mono=$!
nginx -c "$run/nginx.conf"
trap 'nginx -c "$run/nginx.conf" -s stop; kill $mono' EXIT
url=http://127.0.0.1:$port/ixnoza.aspx
for i in $(seq 60); do curl -sf -o /dev/null "$url" && break; sleep 1; done

if [ "$mode" = test ]; then
  PGPASSWORD=ixnoza psql -qtA -h 127.0.0.1 -U ixnoza -d dalritec -c "delete from ixnoza"
  IXNOZA_URL=$url dotnet test tests -nologo
else
  echo "Serving $url (Ctrl+C stops)"
  wait $mono
fi
