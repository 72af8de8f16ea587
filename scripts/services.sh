#!/bin/bash
# Starts what the program and the tests need, as plain local servers (no systemd):
#  - MariaDB, data under $ERP_DATA (default /tmp/erp-data, outside the repository), on 127.0.0.1:3306;
#  - the database GalveVan, loaded from Database/ when it is new (Database/load.sh).
#  - the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433, handing everything to MariaDB.
# Safe to run again: a server that already answers is left as it is.
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
export ERP_DATA="${ERP_DATA:-/tmp/erp-data}"
SOCK="$ERP_DATA/mysqld.sock"
mkdir -p "$ERP_DATA"

if ! mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$ERP_DATA/mysql/mysql" ]; then
    mariadb-install-db --user=root --datadir="$ERP_DATA/mysql" --auth-root-authentication-method=normal >"$ERP_DATA/install.log" 2>&1
  fi
  mariadbd --user=root --datadir="$ERP_DATA/mysql" --socket="$SOCK" --port=3306 --bind-address=127.0.0.1 \
    --pid-file="$ERP_DATA/mysqld.pid" --log-error="$ERP_DATA/mysqld.err" --skip-log-bin >/dev/null 2>&1 &
  for i in $(seq 1 60); do
    mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break
    sleep 0.5
  done
fi

if ! mariadb --socket="$SOCK" -uroot -e "use GalveVan" >/dev/null 2>&1; then
  bash "$ROOT/Database/load.sh"
fi

# The SQL Server stand-in (stubs/SqlServer, see its Program.cs) on 127.0.0.1:1433, handing everything to MariaDB:
# built when its dll is missing or older than its sources, started unless something already listens there.
STUB="$ROOT/stubs/SqlServer"
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  if [ ! -f "$STUB/bin/SqlServer.dll" ] || [ -n "$(find "$STUB" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$STUB/bin/SqlServer.dll")" ]; then
    dotnet build "$STUB/SqlServer.csproj" -c Release -nologo >"$ERP_DATA/sqlserver-build.log" 2>&1 || { cat "$ERP_DATA/sqlserver-build.log"; exit 1; }
  fi
  nohup dotnet "$STUB/bin/SqlServer.dll" >>"$ERP_DATA/sqlserver.log" 2>&1 &
  for i in $(seq 1 60); do
    (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break
    sleep 0.5
  done
fi
