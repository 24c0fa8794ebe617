#!/usr/bin/env bash
# Builds, starts the private MariaDB with db/ loaded and the web host, runs the xunit tests under
# Mono, stops what it started; exits non-zero when a test fails.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
dotnet build PortalCorredores.slnx -v q -nologo
stop() {
	scripts/web.sh stop
	scripts/db.sh stop
}
trap stop EXIT
scripts/db.sh start
scripts/web.sh start
export MONO_IOMAP=all
status=0
mono --debug "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Debug/net48/Tests.dll \
	| tee var/log/tests.log || status=$?
# The runner's summary as the plain closing line "N passed, N failed".
awk '/Total:/ { gsub(/,/, ""); for (i = 1; i < NF; i++) v[$i] = $(i + 1)
	printf "tests: %d passed, %d failed, %d skipped\n", v["Total:"] - v["Errors:"] - v["Failed:"] - v["Skipped:"], v["Errors:"] + v["Failed:"], v["Skipped:"] }' var/log/tests.log
exit $status
