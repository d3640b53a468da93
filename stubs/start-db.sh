#!/usr/bin/env bash
# Starts the stand-in for the back-office Oracle server: MariaDB (run as root) on 127.0.0.1:3307, data under
# /tmp, and loads database kyc afresh (the stand-in's TO_DATE and src/schema.sql) for user SYSADM.
# The Oracle client stand-in sets sql_mode=ORACLE on each connection.
set -e
here=$(cd "$(dirname "$0")" && pwd)
data=${MELROFEN_DB_DIR:-/tmp/melrofen-db}
password=${MELROFEN_DB_PASSWORD:-sysadm}
sock=$data/mariadb.sock
if [ ! -d "$data/mysql" ]; then
  mkdir -p "$data"
  mariadb-install-db --no-defaults --user=root --datadir="$data" --lower-case-table-names=1 >"$data/install.log"
fi
if ! mariadb-admin --no-defaults -S "$sock" -uroot ping >/dev/null 2>&1; then
  mariadbd --no-defaults --user=root --datadir="$data" --socket="$sock" --port=3307 --bind-address=127.0.0.1 \
    --lower-case-table-names=1 >"$data/server.log" 2>&1 &
  for i in $(seq 60); do
    mariadb-admin --no-defaults -S "$sock" -uroot ping >/dev/null 2>&1 && break
    sleep 1
  done
fi
mariadb --no-defaults -S "$sock" -uroot <<SQL
DROP DATABASE IF EXISTS kyc;
CREATE DATABASE kyc;
CREATE USER IF NOT EXISTS 'SYSADM'@'%' IDENTIFIED BY '$password';
CREATE USER IF NOT EXISTS 'SYSADM'@'localhost' IDENTIFIED BY '$password';
GRANT ALL ON kyc.* TO 'SYSADM'@'%';
GRANT ALL ON kyc.* TO 'SYSADM'@'localhost';
SQL
mariadb --no-defaults -S "$sock" -uroot kyc <"$here/oracle-standin.sql"
mariadb --no-defaults -S "$sock" -uroot kyc <"$here/../src/schema.sql"
echo "stand-in database kyc ready on 127.0.0.1:3307 (user SYSADM)"
