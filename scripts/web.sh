#!/usr/bin/env bash
# The web host (fastcgi-mono-server4 serving web/ behind nginx on 127.0.0.1:18000) and the
# stand-in server for the outside services (stubs/services, 127.0.0.1:18080).
#   scripts/web.sh start | stop
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
export MONO_IOMAP=all
case "${1:-}" in
start)
	mkdir -p var/log var/nginx var/services/documents var/services/storage
	mono stubs/services/bin/Debug/net48/Services.exe > var/log/services.log 2>&1 &
	echo $! > var/services.pid
	rm -f var/fastcgi.sock
	fastcgi-mono-server4 /applications=/:"$root/web" /socket=unix:"$root/var/fastcgi.sock" \
		/logfile="$root/var/log/fastcgi.log" /loglevels=Standard > var/log/fastcgi.out 2>&1 &
	echo $! > var/fastcgi.pid
	for _ in $(seq 60); do [ -S var/fastcgi.sock ] && break; sleep 0.5; done
	chmod 666 var/fastcgi.sock
	sed "s|ROOT|$root|g" web/etc/nginx.conf > var/nginx.conf
	nginx -c "$root/var/nginx.conf" &
	for _ in $(seq 60); do curl -s -o /dev/null http://127.0.0.1:18000/ && curl -s -o /dev/null http://127.0.0.1:18080/ && break; sleep 0.5; done
	;;
stop)
	for pid in var/nginx.pid var/fastcgi.pid var/services.pid; do
		[ -f $pid ] && kill "$(cat $pid)" 2> /dev/null || true
		rm -f $pid
	done
	;;
*)
	echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
