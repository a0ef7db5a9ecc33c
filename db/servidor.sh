#!/usr/bin/env bash
# Starts a private MariaDB on 127.0.0.1:3307 with its data under db/datos (ignored by git),
# creates the database `seguridad` and its user, and loads db/seguridad.sql. When a server
# already answers there, it only reloads the database.
set -euo pipefail
cd "$(dirname "$0")"
DATOS="$PWD/datos"
SOCK="$DATOS/mysqld.sock"
cliente() { mariadb --no-defaults --socket="$SOCK" -uroot "$@"; }

if ! mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$DATOS/data/mysql" ]; then
    mkdir -p "$DATOS/data"
    mariadb-install-db --no-defaults --user=root --datadir="$DATOS/data" \
      --auth-root-authentication-method=normal --skip-test-db >"$DATOS/install.log" 2>&1
  fi
  setsid mariadbd --no-defaults --user=root --datadir="$DATOS/data" --socket="$SOCK" \
    --port=3307 --bind-address=127.0.0.1 --pid-file="$DATOS/mariadb.pid" \
    --log-error="$DATOS/error.log" </dev/null >/dev/null 2>&1 &
  for _ in $(seq 1 60); do
    mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break
    sleep 1
  done
fi

cliente <<'SQL'
DROP DATABASE IF EXISTS seguridad;
CREATE DATABASE seguridad CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'seguridad'@'127.0.0.1' IDENTIFIED BY 'seguridad';
CREATE USER IF NOT EXISTS 'seguridad'@'localhost' IDENTIFIED BY 'seguridad';
GRANT ALL ON seguridad.* TO 'seguridad'@'127.0.0.1';
GRANT ALL ON seguridad.* TO 'seguridad'@'localhost';
SQL
cliente seguridad < seguridad.sql
echo "MariaDB en 127.0.0.1:3307, base seguridad cargada"
