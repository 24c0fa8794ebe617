#!/usr/bin/env bash
# The private MariaDB server: its own data folder (var/db), 127.0.0.1:13306.
#   scripts/db.sh start   creates the data folder when missing, starts the server, loads db/
#   scripts/db.sh stop    stops it
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
data=$root/var/db
port=13306
sock=$data/mysqld.sock
sql() { mariadb --no-defaults -uroot -S "$sock" "$@"; }

case "${1:-}" in
start)
	mkdir -p "$root/var/log"
	if [ ! -d "$data/mysql" ]; then
		mariadb-install-db --no-defaults --user=root --datadir="$data" --auth-root-authentication-method=normal > "$root/var/log/mariadb-install.log" 2>&1
	fi
	mariadbd --no-defaults --user=root --datadir="$data" --socket="$sock" --port=$port --bind-address=127.0.0.1 \
		--pid-file="$data/mysqld.pid" --log-error="$root/var/log/mariadb.log" &
	for _ in $(seq 60); do sql -e "select 1" > /dev/null 2>&1 && break; sleep 0.5; done
	sql -e "CREATE DATABASE IF NOT EXISTS portal; CREATE DATABASE IF NOT EXISTS sof;
		CREATE USER IF NOT EXISTS 'portal'@'127.0.0.1' IDENTIFIED BY 'portal';
		GRANT ALL ON portal.* TO 'portal'@'127.0.0.1'; GRANT ALL ON sof.* TO 'portal'@'127.0.0.1';"
	sql portal < "$root/db/default.sql"
	sql portal < "$root/db/settings.sql"
	sql sof < "$root/db/sof.sql"
	;;
stop)
	if [ -f "$data/mysqld.pid" ]; then
		kill "$(cat "$data/mysqld.pid")" 2> /dev/null || true
		for _ in $(seq 60); do [ -f "$data/mysqld.pid" ] || break; sleep 0.5; done
	fi
	;;
*)
	echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
