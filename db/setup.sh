#!/usr/bin/env bash
# Installs Mono and MariaDB where they are missing, starts MariaDB and loads db/schema.sql anew.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || [ ! -x /usr/sbin/mariadbd ] || [ ! -e /usr/lib/mono/4.5/System.ServiceModel.dll ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel libmono-system-servicemodel4.0a-cil mariadb-server
fi
service mariadb start
mysql < schema.sql
