#!/usr/bin/env bash
# Installs (if missing) and starts Debian's Firebird 3 server on 127.0.0.1:3050 for the DAL tests.
# The SYSDBA password is the one the package writes to /etc/firebird/3.0/SYSDBA.password; the tests
# read it from there (or from ELVIZA_FB_PASSWORD) and make their database from the schema script
# ElviZa.DAL.DatabaseSpecific/sql/ElviZa.Firebird.sql.
set -u
export DEBIAN_FRONTEND=noninteractive
if ! command -v fbguard >/dev/null && [ ! -x /usr/sbin/fbguard ]; then
  apt-get update -qq && apt-get install -y -qq firebird3.0-server >/dev/null || { echo "firebird install failed"; exit 1; }
fi
conf=/etc/firebird/3.0/firebird.conf
if [ -f "$conf" ] && ! grep -q '^RemoteBindAddress' "$conf"; then
  echo 'RemoteBindAddress = 127.0.0.1' >> "$conf"
fi
if ! (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null; then
  service firebird3.0 start >/dev/null 2>&1 || /etc/init.d/firebird3.0 start >/dev/null 2>&1
fi
for i in $(seq 1 20); do
  (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null && { echo "firebird up on 127.0.0.1:3050"; exit 0; }
  sleep 1
done
echo "firebird did not start"; exit 1
