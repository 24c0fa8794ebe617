#!/usr/bin/env bash
# The web host: fastcgi-mono-server4 serving web/ behind nginx on 127.0.0.1:18000.
#   scripts/web.sh start | stop
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
export MONO_IOMAP=all
case "${1:-}" in
start)
	mkdir -p var/log var/nginx
	rm -f var/fastcgi.sock
	fastcgi-mono-server4 /applications=/:"$root/web" /socket=unix:"$root/var/fastcgi.sock" \
		/logfile="$root/var/log/fastcgi.log" /loglevels=Standard > var/log/fastcgi.out 2>&1 &
	echo $! > var/fastcgi.pid
	for _ in $(seq 60); do [ -S var/fastcgi.sock ] && break; sleep 0.5; done
	chmod 666 var/fastcgi.sock
	sed "s|ROOT|$root|g" web/etc/nginx.conf > var/nginx.conf
	nginx -c "$root/var/nginx.conf" &
	for _ in $(seq 60); do curl -s -o /dev/null http://127.0.0.1:18000/ && break; sleep 0.5; done
	;;
stop)
	for pid in var/nginx.pid var/fastcgi.pid; do
		[ -f $pid ] && kill "$(cat $pid)" 2> /dev/null || true
		rm -f $pid
	done
	;;
*)
	echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
