#!/usr/bin/env bash
# Starts the stand-in partner sites (stubs/), the site's FastCGI server and nginx on localhost:8080.
# Pids and logs go to the folder $RUN (a new temporary one by default), which it prints.
cd "$(dirname "$0")"
RUN=${RUN:-$(mktemp -d)}
nginx -p "$PWD/stubs/" -c "$PWD/stubs/partners.conf" -e "$RUN/partners.log" -g "pid $RUN/partners.pid;"
http_proxy=http://127.0.0.1:3128 fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 >"$RUN/fastcgi.log" 2>&1 &
echo $! >"$RUN/fastcgi.pid"
nginx -p "$PWD/" -c "$PWD/nginx.conf" -e "$RUN/site.log" -g "pid $RUN/site.pid;"
echo "$RUN"
