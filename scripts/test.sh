#!/bin/bash
# Builds everything and runs all tests: starts MariaDB and the SQL Server stand-in (scripts/services.sh),
# loads Database/ afresh, then runs every tests/*/ test assembly with xunit's net48 console runner under Mono and Xvfb, from bin/.
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
dotnet build EnterpriseResoursePlanning.sln -nologo -v q
bash scripts/services.sh
bash Database/load.sh --fresh
RUNNER="$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48)"
cp "$RUNNER"/xunit.* bin/
ASSEMBLIES=$(for p in tests/*/*.csproj; do n=$(basename "$p" .csproj); [ -f "bin/$n.dll" ] && echo "$n.dll"; done)
[ -n "$ASSEMBLIES" ] || { echo "no test assembly built"; exit 1; }
cd bin
export MONO_IOMAP=all LANG=zh_CN.UTF-8
# One runner process per test assembly: Mono is steadier that way than with all assemblies in one process.
rc=0
rm -f test-results-*.xml
for a in $ASSEMBLIES; do
  timeout 1200 xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe "$a" -parallel none -noshadow -xml "test-results-${a%.dll}.xml" || rc=1
done
cat test-results-*.xml 2>/dev/null | grep -o '<assembly [^>]*' | awk '{ for (i = 1; i <= NF; i++) { split($i, kv, "\""); \
  if (kv[1] == "passed=") p += kv[2]; if (kv[1] == "failed=") f += kv[2] } } END { print "tests: " p+0 " passed, " f+0 " failed" }'
exit $rc
