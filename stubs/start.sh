#!/bin/bash
# Starts the stand-ins in the background: native libraries in stubs/bin (kernel32 INI, VAN terminal, pty shim),
# the SQL Server stand-in on 127.0.0.1:1433 (data in $BRATETO_DATA, default stubs/data) and the receipt printer
# pty at /tmp/brateto-printer (capture in $BRATETO_DATA/printer.bin). Stop them with stubs/stop.sh.
set -e
cd "$(dirname "$0")"
export BRATETO_DATA=${BRATETO_DATA:-$PWD/data}
mkdir -p "$BRATETO_DATA" bin
bash native.sh bin
dotnet build SqlServer -c Release -v q -nologo > "$BRATETO_DATA/build.log"
dotnet SqlServer/bin/Release/net10.0/SqlServer.dll "$BRATETO_DATA" > "$BRATETO_DATA/sqlserver.log" 2>&1 &
echo $! > "$BRATETO_DATA/pids"
bash printer/start.sh "$BRATETO_DATA/printer.bin" >> "$BRATETO_DATA/pids"
for i in $(seq 100); do
  grep -q "listening" "$BRATETO_DATA/sqlserver.log" && exit 0
  sleep 0.2
done
echo "SQL Server stand-in did not start: see $BRATETO_DATA/sqlserver.log" >&2; exit 1
