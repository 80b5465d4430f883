#!/bin/bash
# Starts the program: ./start.sh [port]   (port: argument, else env PORT, else 8080)
# Builds if needed into the web root's bin (env GX_WEB_ROOT, else web/), creates the absent database
# files from schema/*.sql in the data folder (env GX_DATA_FOLDER, else data/), then runs Mono's ASP.NET
# (fastcgi-mono-server4) behind nginx on 127.0.0.1:port until Ctrl-C or TERM, which stops both.
set -u
ROOT="$(cd "$(dirname "$0")" && pwd)"
PORT="${1:-${PORT:-8080}}"
WEB="${GX_WEB_ROOT:-$ROOT/web}"
export GX_DATA_FOLDER="${GX_DATA_FOLDER:-$ROOT/data}"
COMPANY="${GX_COMPANY:-DEMO}"

# Build when web/bin has no assembly yet or a source is newer than it.
DLL="$WEB/bin/GeneXus.Programs.dll"
if [ ! -f "$DLL" ] || [ -n "$(find "$ROOT" \( -name .git -o -name bin -o -name obj -o -path "$ROOT/tests" -o -path "$ROOT/data" \) -prune \
		-o \( -name '*.cs' -o -name '*.csproj' -o -name '*.props' \) -newer "$DLL" -print -quit)" ]; then
	echo "Building into $WEB/bin ..."
	dotnet build "$ROOT/app/GeneXus.Programs.csproj" -nologo -v q -o "$WEB/bin" || exit 1
	touch "$DLL"
fi

# Database files: master, TELLAVIO_MASTER and the company's (Default data store).
command -v sqlite3 >/dev/null || { echo "sqlite3 is needed (apt-get install sqlite3)" >&2; exit 1; }
mkdir -p "$GX_DATA_FOLDER"
mkdb() {
	[ -f "$GX_DATA_FOLDER/$2.db" ] || [ ! -f "$ROOT/schema/$1.sql" ] && return 0
	echo "Creating $GX_DATA_FOLDER/$2.db from schema/$1.sql"
	sqlite3 -bail "$GX_DATA_FOLDER/$2.db" < "$ROOT/schema/$1.sql" || { rm -f "$GX_DATA_FOLDER/$2.db"; exit 1; }
}
mkdb Master master
mkdb TELLAVIO_MASTER TELLAVIO_MASTER
mkdb Default "$COMPANY"

# Own run folder: socket, nginx conf, pid and temp paths (nothing under /etc/nginx or /var).
RUN="$(mktemp -d "${TMPDIR:-/tmp}/gx-run.XXXXXX")"
USERLINE=""
[ "$(id -u)" = 0 ] && USERLINE="user root;"
cat > "$RUN/nginx.conf" <<EOF
$USERLINE
daemon off;
worker_processes 1;
pid $RUN/nginx.pid;
error_log stderr warn;
events { worker_connections 256; }
http {
	access_log off;
	client_body_temp_path $RUN/body;
	fastcgi_temp_path $RUN/fastcgi;
	proxy_temp_path $RUN/proxy;
	scgi_temp_path $RUN/scgi;
	uwsgi_temp_path $RUN/uwsgi;
	client_max_body_size 50m;
	server {
		listen 127.0.0.1:$PORT;
		root $WEB;
		location / {
			fastcgi_pass unix:$RUN/fcgi.sock;
			fastcgi_param QUERY_STRING \$query_string;
			fastcgi_param REQUEST_METHOD \$request_method;
			fastcgi_param CONTENT_TYPE \$content_type;
			fastcgi_param CONTENT_LENGTH \$content_length;
			fastcgi_param SCRIPT_NAME \$fastcgi_script_name;
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_param PATH_INFO "";
			fastcgi_param REQUEST_URI \$request_uri;
			fastcgi_param DOCUMENT_URI \$document_uri;
			fastcgi_param DOCUMENT_ROOT \$document_root;
			fastcgi_param SERVER_PROTOCOL \$server_protocol;
			fastcgi_param GATEWAY_INTERFACE CGI/1.1;
			fastcgi_param SERVER_SOFTWARE nginx;
			fastcgi_param REMOTE_ADDR \$remote_addr;
			fastcgi_param REMOTE_PORT \$remote_port;
			fastcgi_param SERVER_ADDR \$server_addr;
			fastcgi_param SERVER_PORT \$server_port;
			fastcgi_param SERVER_NAME \$server_name;
			fastcgi_param HTTP_HOST \$http_host;
		}
	}
}
EOF

stop() {
	trap - INT TERM EXIT
	kill $NGINX_PID $MONO_PID 2>/dev/null
	wait
	rm -rf "$RUN"
}
MONO_PID=""; NGINX_PID=""
trap 'stop; exit 0' INT TERM
trap stop EXIT

cd "$WEB"
fastcgi-mono-server4 /applications=/:"$WEB" /socket=unix:"$RUN/fcgi.sock" &
MONO_PID=$!
nginx -p "$RUN" -c "$RUN/nginx.conf" -e stderr &
NGINX_PID=$!
echo "Serving http://127.0.0.1:$PORT/fennovan.aspx (Ctrl-C stops)"
wait -n $MONO_PID $NGINX_PID
echo "A server stopped; stopping the other." >&2
exit 1
