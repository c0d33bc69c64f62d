#!/usr/bin/env bash
# Builds everything, starts the SQL Server stand-in on a fresh database, runs the xunit tests
# under mono and Xvfb, and prints "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build Sto_Counting.slnx -v q -nologo || exit 1
mkdir -p tests/out
rm -f tests/out/test.db
server=""
if [ -f stubs/SqlServer/SqlServer.csproj ]; then
  dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port 14330 --db tests/out/test.db --schema src/Database/schema.sql > tests/out/sqlserver.log 2>&1 &
  server=$!
  for i in $(seq 50); do grep -q listening tests/out/sqlserver.log 2>/dev/null && break; sleep 0.2; done
fi
runner=$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48 -name xunit.console.exe | head -1)
MONO_IOMAP=all STO_EXPORT_DIR="$PWD/tests/out" xvfb-run -a mono "$runner" tests/bin/Debug/net48/Sto_Counting.Tests.dll -xml tests/out/results.xml
rc=$?
[ -n "$server" ] && kill "$server"
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('tests/out/results.xml').getroot().find('assembly')
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $rc
