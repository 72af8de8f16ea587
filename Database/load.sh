#!/bin/bash
# Creates the database GalveVan and the login the program's settings name (WinUI/files/Settings.ini),
# then loads Database/*.sql in name order. With --fresh the database is dropped first.
set -e
DIR="$(cd "$(dirname "$0")" && pwd)"
SOCK="${ERP_DATA:-/tmp/erp-data}/mysqld.sock"
[ "$1" = "--fresh" ] && mariadb --socket="$SOCK" -uroot -e "DROP DATABASE IF EXISTS GalveVan"
mariadb --socket="$SOCK" -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS GalveVan CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'GalveVan_Login'@'localhost' IDENTIFIED BY 'GalveVan2026';
CREATE USER IF NOT EXISTS 'GalveVan_Login'@'127.0.0.1' IDENTIFIED BY 'GalveVan2026';
GRANT ALL PRIVILEGES ON GalveVan.* TO 'GalveVan_Login'@'localhost';
GRANT ALL PRIVILEGES ON GalveVan.* TO 'GalveVan_Login'@'127.0.0.1';
-- the backup (BACKUP DATABASE, made by mariadb-dump) reads the procedures' text
GRANT SELECT ON mysql.proc TO 'GalveVan_Login'@'localhost';
GRANT SELECT ON mysql.proc TO 'GalveVan_Login'@'127.0.0.1';
SQL
for f in "$DIR"/*.sql; do
  [ -e "$f" ] || continue
  mariadb --socket="$SOCK" -uroot --default-character-set=utf8mb4 GalveVan < "$f"
done
