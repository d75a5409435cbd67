#!/usr/bin/env bash
# Starts the site: PostgreSQL (schema and seeds on first run), the mail receiver,
# fastcgi-mono-server4 and nginx on 127.0.0.1.  "./start.sh stop" stops what it started.
# Ports: HTTP_PORT (default 8080) and FCGI_PORT (default 9000); the mail port is web.config's SMTPPort.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
site="$here/SYSADEX/src"
HTTP_PORT=${HTTP_PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
SMTP_PORT=$(sed -n 's/.*key="SMTPPort" value="\([0-9]*\)".*/\1/p' "$site/web.config")
run="$here/.run/$HTTP_PORT"
mail="$here/.run/mail"

stop() {
    [ -f "$run/nginx.pid" ] && nginx -c "$run/nginx.conf" -p "$run" -s stop 2>/dev/null || true
    if [ -f "$run/fcgi.pid" ]; then
        pid=$(cat "$run/fcgi.pid")
        kill "$pid" 2>/dev/null || true
        # the port is free only once the old server has gone
        for i in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
    fi
    rm -f "$run/fcgi.pid" "$run/nginx.pid"
}
if [ "${1:-}" = "stop" ]; then stop; echo "stopped $HTTP_PORT"; exit 0; fi
stop
mkdir -p "$run/tmp" "$mail/tmp" "$mail/new" "$mail/cur" "$site/App_Data" "$site/Temp"

[ -f "$site/bin/SYSADEX.dll" ] || dotnet build "$here/SYSADEX.slnx" -v q -nologo
bash "$here/SYSADEXDataLayer/sql/load.sh"

# Roles and template accounts: Mono's Sqlite providers read App_Data/aspnetdb.sqlite.
if [ ! -f "$site/App_Data/aspnetdb.sqlite" ]; then
    sqlite3 "$site/App_Data/aspnetdb.sqlite" <<'SQL'
CREATE TABLE Roles (Rolename TEXT NOT NULL, ApplicationName TEXT NOT NULL, PRIMARY KEY (Rolename, ApplicationName));
CREATE TABLE UsersInRoles (Username TEXT NOT NULL, Rolename TEXT NOT NULL, ApplicationName TEXT NOT NULL, PRIMARY KEY (Username, Rolename, ApplicationName));
CREATE TABLE Users (pId CHAR(36) NOT NULL PRIMARY KEY, Username TEXT NOT NULL, ApplicationName TEXT NOT NULL, Email TEXT, Comment TEXT,
    Password TEXT NOT NULL, PasswordQuestion TEXT, PasswordAnswer TEXT, IsApproved BOOLEAN, LastActivityDate DATETIME, LastLoginDate DATETIME,
    LastPasswordChangedDate DATETIME, CreationDate DATETIME, IsOnLine BOOLEAN, IsLockedOut BOOLEAN, LastLockedOutDate DATETIME,
    FailedPasswordAttemptCount INTEGER, FailedPasswordAttemptWindowStart DATETIME, FailedPasswordAnswerAttemptCount INTEGER,
    FailedPasswordAnswerAttemptWindowStart DATETIME);
SQL
fi

# Activation mail: every message lands in the maildir .run/mail.
if ! (exec 3<>"/dev/tcp/127.0.0.1/$SMTP_PORT") 2>/dev/null; then
    setsid /usr/bin/python3 -m aiosmtpd -n -l "127.0.0.1:$SMTP_PORT" -c aiosmtpd.handlers.Mailbox "$mail" >"$here/.run/mail.log" 2>&1 < /dev/null &
fi

TMPDIR="$run/tmp" setsid fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:"$FCGI_PORT" >"$run/fcgi.log" 2>&1 < /dev/null &
echo $! > "$run/fcgi.pid"

cat > "$run/nginx.conf" <<CONF
worker_processes 1;
pid $run/nginx.pid;
error_log $run/error.log;
events { worker_connections 64; }
http {
    access_log off;
    charset utf-8;
    client_body_temp_path $run/tmp/body;
    fastcgi_temp_path $run/tmp/fastcgi;
    proxy_temp_path $run/tmp/proxy;
    uwsgi_temp_path $run/tmp/uwsgi;
    scgi_temp_path $run/tmp/scgi;
    client_max_body_size 20m;
    include /etc/nginx/mime.types;
    server {
        listen 127.0.0.1:$HTTP_PORT;
        root $site;
        index default.aspx;
        rewrite ^(.*/)\$ \$1default.aspx last;
        location = /Admin { return 302 /Admin/; }
        location ~* ^/(bin|obj|App_Data)/ { return 404; }
        location / {
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nginx -c "$run/nginx.conf" -p "$run"

for i in $(seq 1 120); do
    code=$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$HTTP_PORT/default.aspx" || true)
    [ "$code" = "200" ] || [ "$code" = "302" ] && break
    sleep 1
done
echo "Site: http://127.0.0.1:$HTTP_PORT/  (mail: $mail; stop: HTTP_PORT=$HTTP_PORT ./start.sh stop)"
