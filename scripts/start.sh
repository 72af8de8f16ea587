#!/bin/bash
# Starts one of the main windows: bash scripts/start.sh <Module> [user] [password]
# Module: CustomerService, FinanceGain, MaterialPurchase, SaleDistribution or StockProduct; the seed user is admin/admin.
# Builds if needed, starts MariaDB and the SQL Server stand-in (loading Database/ when new), and runs the program
# under Mono in bin/, on Xvfb when there is no display.
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
[ -f bin/EnterpriseResoursePlanning.WinUI.exe ] || dotnet build EnterpriseResoursePlanning.sln -nologo -v q
bash scripts/services.sh
cd bin
export MONO_IOMAP=all LANG=zh_CN.UTF-8
if [ -n "$DISPLAY" ]; then
  exec mono EnterpriseResoursePlanning.WinUI.exe "${1:?module}" "${2:-admin}" "${3:-admin}"
fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" mono EnterpriseResoursePlanning.WinUI.exe "${1:?module}" "${2:-admin}" "${3:-admin}"
