#!/usr/bin/env bash
# Installs what the build, the tests and the start command need (as root): Mono, the FastCGI
# server for ASP.NET, nginx and MariaDB from Debian, and the NuGet packages of the build.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
export DEBIAN_FRONTEND=noninteractive
apt-get update -q
apt-get install -y -q mono-complete mono-fastcgi-server4 nginx mariadb-server curl
dotnet restore "$root/PortalCorredores.slnx"
