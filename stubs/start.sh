#!/usr/bin/env bash
# Start command: builds, starts the SQL Server and Business Central stand-ins on a fresh database
# and the sample data under stubs/sample, points the built program's .config at them, runs the
# program once in a working folder, prints what it did, and stops the stand-ins.
# Ports: SQL_PORT (default 14330) and BC_PORT (default 18080).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
sql_port=${SQL_PORT:-14330}
bc_port=${BC_PORT:-18080}
work=$(mktemp -d)
echo "Working folder: $work"

dotnet build "$root/CaldeTor.sln" --nologo -v q -clp:ErrorsOnly

wait_for() { # log file: waits for the stand-in's "listening" line
  for _ in $(seq 1 100); do grep -q listening "$1" && return 0; sleep 0.2; done
  cat "$1"; return 1
}
dotnet "$root/stubs/SqlServerStub/bin/Debug/net10.0/SqlServerStub.dll" "$sql_port" "$work/zenmedor.db" \
  "$root/stubs/SqlServerStub/HQR.sql" "$root/src/ZENMEDOR.sql" "$root/stubs/sample/hqr-rows.sql" > "$work/sql.log" 2>&1 &
sql_pid=$!
sed -e "s/@PAST@/$(date -d '-30 days' +%F)/" -e "s/@TODAY@/$(date +%F)/" -e "s/@FUTURE@/$(date -d '+30 days' +%F)/" \
  "$root/stubs/sample/business-central.json" > "$work/business-central.json"
dotnet "$root/stubs/BusinessCentralStub/bin/Debug/net10.0/BusinessCentralStub.dll" "$bc_port" sample-client sample-secret CRONUS \
  "$work/business-central.json" > "$work/bc.log" 2>&1 &
bc_pid=$!
trap 'kill $sql_pid $bc_pid 2>/dev/null || true' EXIT
wait_for "$work/sql.log"
wait_for "$work/bc.log"

cp -r "$root/src/bin/Debug/net10.0" "$work/app"
python3 "$root/stubs/sample/configure.py" "$work/app/CaldeTor.dll.config" \
  "ZENMEDORConnectionString=Data Source=127.0.0.1,$sql_port;Initial Catalog=ZENMEDOR;User ID=ipos;Password=YOUR_PASSWORD" \
  "BusinessCentralUrl=http://127.0.0.1:$bc_port/api/" "TokenEndPoint=http://127.0.0.1:$bc_port/token" \
  ClientId=sample-client ClientSecret=sample-secret Scope=api BusinessCentralCompanyName=CRONUS Version=V2

mkdir "$work/run"
echo "== Program output"
(cd "$work/run" && dotnet ../app/CaldeTor.dll) || echo "(exit code $?)"
echo "== Log"
cat "$work"/run/CaldeTorLog*.txt; echo
python3 "$root/stubs/sample/show.py" "$work/zenmedor.db" "http://127.0.0.1:$bc_port" sample-client sample-secret CRONUS
