#!/usr/bin/env bash
# Starts the site on http://127.0.0.1:8080 and the stand-ins of stubs/ServiciosWeb on
# http://127.0.0.1:8081 (nginx in front of fastcgi-mono-server4).
# "./start.sh stop" ends what it started, by the process ids it recorded in .run/.
set -e
root=$(cd "$(dirname "$0")" && pwd)
run="$root/.run"

if [ "$1" = stop ]; then
    for f in "$run"/*.pid; do
        [ -f "$f" ] || continue
        pid=$(cat "$f")
        kill "$pid" 2>/dev/null || true
        while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
        rm -f "$f"
    done
    exit 0
fi

if [ -f "$run/site.pid" ]; then echo "Already started; ./start.sh stop first" >&2; exit 1; fi
[ -f "$root/src/bin/TelveDex.dll" ] || dotnet build "$root/src/TelveDex.csproj"

mkdir -p "$run"
cat > "$run/nginx.conf" <<CONF
worker_processes 1;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:8080;
        root $root/src;
        location / {
            fastcgi_pass 127.0.0.1:9080;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
    server {
        listen 127.0.0.1:8081;
        root $root/stubs/ServiciosWeb;
        location /ApiHabitaciones/api/Inventario/F_Inventario/ {
            default_type application/json;
            try_files /inventario.json =404;
        }
        location / {
            fastcgi_pass 127.0.0.1:9081;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF

fastcgi-mono-server4 /applications=/:"$root/src/" /socket=tcp:127.0.0.1:9080 > "$run/site.log" 2>&1 &
echo $! > "$run/site.pid"
fastcgi-mono-server4 /applications=/:"$root/stubs/ServiciosWeb/" /socket=tcp:127.0.0.1:9081 > "$run/stubs.log" 2>&1 &
echo $! > "$run/stubs.pid"
nginx -c "$run/nginx.conf" -p "$run"

for i in $(seq 1 120); do
    if curl -sf -o /dev/null http://127.0.0.1:8080/index.aspx; then
        echo "Site at http://127.0.0.1:8080/index.aspx"
        exit 0
    fi
    sleep 1
done
echo "The site did not answer; see $run/" >&2
exit 1
