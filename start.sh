#!/bin/bash
# Serves the web site (SomethingSpacial.Web, built with `dotnet build`) on http://127.0.0.1:PORT/
# through nginx and fastcgi-mono-server4. Usage: ./start.sh [PORT]  (default: $PORT, else 8080);
# FastCGI listens on 127.0.0.1:$FASTCGI_PORT (default PORT+1000).
# DEFAULT_NEWS_RSS, when set, becomes the site's DefaultNewsRSS setting. Stop it with ./stop.sh [PORT].
set -e
ROOT="$(cd "$(dirname "$0")" && pwd)"
PORT="${1:-${PORT:-8080}}"
FASTCGI_PORT="${FASTCGI_PORT:-$((PORT + 1000))}"
SITE="$ROOT/SomethingSpacial.Web"
RUN="$ROOT/.run/$PORT"
mkdir -p "$RUN/tmp" "$SITE/App_Data"

# The database is made from the schema when it is missing.
if [ ! -s "$SITE/App_Data/SomethingSpacial.db" ]; then
    sqlite3 "$SITE/App_Data/SomethingSpacial.db" < "$ROOT/SomethingSpacialClassLib.Web/SomethingSpacial.sql"
fi
if [ -n "$DEFAULT_NEWS_RSS" ]; then
    printf '<appSettings>\n  <add key="DefaultNewsRSS" value="%s" />\n</appSettings>\n' "$DEFAULT_NEWS_RSS" > "$SITE/App_Data/Settings.config"
else
    rm -f "$SITE/App_Data/Settings.config"
fi

cat > "$RUN/nginx.conf" <<CONF
daemon on;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $RUN/tmp/body;
    proxy_temp_path $RUN/tmp/proxy;
    fastcgi_temp_path $RUN/tmp/fastcgi;
    uwsgi_temp_path $RUN/tmp/uwsgi;
    scgi_temp_path $RUN/tmp/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $SITE;
        location / {
            index Default.aspx;
            fastcgi_index Default.aspx;
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
CONF

nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FASTCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
nginx -c "$RUN/nginx.conf"

# Ready when the first page answers.
for i in $(seq 1 120); do
    if curl -sf -o /dev/null "http://127.0.0.1:$PORT/ServiceProxy.aspx"; then
        echo "serving http://127.0.0.1:$PORT/"
        exit 0
    fi
    sleep 0.5
done
echo "the site did not answer on port $PORT; see $RUN" >&2
exit 1
