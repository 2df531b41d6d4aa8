#!/usr/bin/env bash
# Starts the suite here: the SQL Server stand-in (unless one already listens on 14330; a new catalog is
# made from the schema and stubs/SqlServer/seed.sql), one fastcgi-mono-server4 holding the web
# applications, and nginx on 127.0.0.1:$PORT (80: Mono starts an application with a stand-in request for
# http://127.0.0.1:80/<app>/, which HttpMod's first keep-alive URL takes) in front of it; builds first if a
# site folder is missing.
# Logs and pids go to run/. "./start.sh stop" ends what it started.
# Needs: apt-get install mono-complete mono-fastcgi-server4 nginx
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-80} FCGI_PORT=${FCGI_PORT:-9000}
APPS=( # one line per application: virtual path and site folder
  /invoice:EvdaTor/bin/site
  /po:Express.PO.Web/bin/site
  /pr:Express.PR.Web/bin/site
  /se:Express.SE.Web/bin/site
)

if [ "${1:-}" = stop ]; then
  for f in run/*.pid; do [ -f "$f" ] && { kill "$(cat "$f")" 2>/dev/null || true; rm -f "$f"; }; done
  exit 0
fi

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
answers() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT" && printf 'GET %s HTTP/1.0\r\nHost: 127.0.0.1:%s\r\n\r\n' "$1" "$PORT" >&3 && head -1 <&3) 2>/dev/null | grep -q '^HTTP/1.[01] [23]'; }
mkdir -p run
apps=
for app in "${APPS[@]}"; do
  [ -f "${app#*:}/web.config" ] || NEED_BUILD=1
  apps+=${apps:+,}${app%%:*}:$PWD/${app#*:}
done
[ -f stubs/SqlServer/bin/Debug/SqlServer.dll ] || NEED_BUILD=1
[ -z "${NEED_BUILD:-}" ] || dotnet build ExpressSuite.sln

if ! listening 14330; then
  nohup dotnet stubs/SqlServer/bin/Debug/SqlServer.dll > run/sqlserver.log 2>&1 & echo $! > run/sqlserver.pid
  for _ in $(seq 100); do listening 14330 && break; sleep 0.2; done
fi

nohup fastcgi-mono-server4 --applications="$apps" --socket="tcp:127.0.0.1:$FCGI_PORT" > run/fastcgi.log 2>&1 & echo $! > run/fastcgi.pid
cat > run/nginx.conf <<EOF
pid nginx.pid;
error_log nginx-error.log;
events { }
http {
  access_log nginx-access.log;
  client_body_temp_path tmp/body; fastcgi_temp_path tmp/fastcgi; proxy_temp_path tmp/proxy; uwsgi_temp_path tmp/uwsgi; scgi_temp_path tmp/scgi;
  client_max_body_size 20m;
  server {
    listen 127.0.0.1:$PORT;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_index Default.aspx;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
  }
}
EOF
mkdir -p run/tmp
nginx -p "$PWD/run/" -c nginx.conf -e nginx-error.log

for app in "${APPS[@]}"; do
  for _ in $(seq 120); do answers "${app%%:*}/Resources/LoginPage.aspx" && break; sleep 1; done
  echo "http://127.0.0.1$([ "$PORT" = 80 ] || echo ":$PORT")${app%%:*}/"
done
