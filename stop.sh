#!/bin/bash
# Stops what ./start.sh [PORT] started.
ROOT="$(cd "$(dirname "$0")" && pwd)"
PORT="${1:-${PORT:-8080}}"
RUN="$ROOT/.run/$PORT"
[ -f "$RUN/nginx.pid" ] && nginx -c "$RUN/nginx.conf" -s stop 2>/dev/null
[ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null
rm -f "$RUN/fastcgi.pid"
exit 0
