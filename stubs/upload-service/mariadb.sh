#!/bin/sh
# Stands in for the central MySQL server of DataUpload.Upload(): starts MariaDB on 127.0.0.1:3306 with schema.sql.
# Usage (as root): mariadb.sh [DATADIR]   default /var/lib/torvono-mariadb; socket, pid and log in /run/mysqld.
# Stop: kill $(cat /run/mysqld/mariadbd.pid)
set -e
DATA=${1:-/var/lib/torvono-mariadb}
RUN=/run/mysqld
mkdir -p "$RUN" && chown mysql:mysql "$RUN"
if [ ! -d "$DATA/mysql" ]; then
    mariadb-install-db --user=mysql --datadir="$DATA" --auth-root-authentication-method=normal >"$RUN/install.log" 2>&1
fi
if ! mariadb-admin --socket="$RUN/mysqld.sock" ping >/dev/null 2>&1; then
    setsid /usr/sbin/mariadbd --no-defaults --user=mysql --datadir="$DATA" --bind-address=127.0.0.1 --port=3306 \
        --socket="$RUN/mysqld.sock" --pid-file="$RUN/mariadbd.pid" --log-error="$RUN/mariadbd.log" </dev/null >/dev/null 2>&1 &
    i=0
    until mariadb-admin --socket="$RUN/mysqld.sock" ping >/dev/null 2>&1; do
        i=$((i + 1)); [ $i -le 60 ] || { cat "$RUN/mariadbd.log" >&2; exit 1; }; sleep 1
    done
fi
mariadb --socket="$RUN/mysqld.sock" -u root < "$(dirname "$0")/schema.sql"
