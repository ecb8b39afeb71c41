#!/usr/bin/env bash
# Installs Mono, MariaDB and Xvfb from Debian's packages, starts MariaDB (loaded anew from
# db/mykargozindb.sql) and Xvfb on display :99.
set -e
cd "$(dirname "$0")"
command -v mono >/dev/null && command -v mariadbd >/dev/null && command -v Xvfb >/dev/null ||
	{ apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q mono-complete mariadb-server xvfb; }
D=/tmp/winkargozin-db
if ! mariadb-admin --socket=$D.sock ping >/dev/null 2>&1; then
	rm -rf $D && mariadb-install-db --user=mysql --datadir=$D >/dev/null 2>&1
	mariadbd --no-defaults --user=mysql --datadir=$D --socket=$D.sock --port=3306 --bind-address=127.0.0.1 \
		--old-mode=UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS >$D.log 2>&1 &
	for i in $(seq 30); do mariadb-admin --socket=$D.sock ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb --socket=$D.sock < db/mykargozindb.sql
pgrep -x Xvfb >/dev/null || { Xvfb :99 >/dev/null 2>&1 & sleep 1; }
