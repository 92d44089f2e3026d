#!/usr/bin/env bash
# Builds RalveRel and serves the folder SITE (default src/RalveRel) on http://127.0.0.1:PORT (default 8080) with
# fastcgi-mono-server4 behind nginx, beside the mail-server stand-in; Ctrl-C or TERM stops what it started.
set -e
root=$(cd "$(dirname "$0")" && pwd)
SITE=$(cd "${SITE:-$root/src/RalveRel}" && pwd)
PORT=${PORT:-8080}
dotnet build "$root/src/RalveRel/RalveRel.csproj" -nologo -v q
[ -f "$SITE/App_Data/RalverelDb.mdb" ] || sqlite3 "$SITE/App_Data/RalverelDb.mdb" < "$SITE/App_Data/RalverelDb.sql"
run=$(mktemp -d)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
/usr/bin/python3 "$root/stubs/smtp/smtp.py" "$SITE/App_Data/Maildir" & pids+=($!)
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$((PORT + 1)) & pids+=($!)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location / { fastcgi_pass 127.0.0.1:$((PORT + 1)); include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name; fastcgi_param PATH_INFO ""; }
  }
}
CONF
nginx -c "$run/nginx.conf" & pids+=($!)
echo "RalveRel: http://127.0.0.1:$PORT/Default.aspx"
wait
