#!/usr/bin/env bash
# Builds, then starts the private MariaDB and the web host on 127.0.0.1, prints the URLs and keeps
# running until stopped (Ctrl-C or a TERM signal), when it stops what it started.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
dotnet build PortalCorredores.slnx -v q -nologo
stop() {
	trap - EXIT INT TERM
	scripts/web.sh stop
	scripts/db.sh stop
	exit 0
}
trap stop EXIT INT TERM
scripts/db.sh start
scripts/web.sh start
echo "Sign in:  http://127.0.0.1:18000/signin.aspx (then syleto.aspx, the payment plans)"
echo "REST log: POST http://127.0.0.1:18000/rest/logtxt  {\"Programname\":\"X\",\"Input\":\"Y\"}"
echo "Logs:     web/logs/ (logtxt), web/drive/Log/velritixLog.txt (debuglog2), var/log/ (servers)"
while true; do sleep 1; done
