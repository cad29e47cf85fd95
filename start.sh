#!/usr/bin/env bash
# Starts the program in its working folder (run/, or the folder given), where its Windows paths are plain file names:
# puts the settings file and a sample local database there when missing, starts the updates-site stand-in on
# 127.0.0.1:8642 when nothing answers there, and points http_proxy at it. Headless: xvfb-run -a ./start.sh
set -e
top=$(cd "$(dirname "$0")" && pwd)
work=${1:-$top/run}
stub=$top/stubs/updates-site
dotnet build "$top/src" -c Release -v q -nologo >/dev/null
mkdir -p "$work/site"
cd "$work"
make_db() { [ -e "$1" ] || cat "$top/src/Schema.sql" "${@:2}" | sqlite3 "$1"; }
make_db site/CQDBUpdates1_3_0_1.sdf "$stub/sample.sql" - <<< "INSERT INTO UpdatesState VALUES (1, '2026-09-01', '2026-12-01');"
make_db site/CQDB1_3_0_1.sdf "$stub/sample.sql" - <<< "INSERT INTO LocalState VALUES (1, '2026-10-01', '2026-12-01');"
make_db 'C:\Merlin\CQDatabase\CQDB1_3_0_1.sdf' "$stub/local.sql"
[ -e 'C:\Merlin\MerlinDataFolder.xml' ] || cp "$top/src/MerlinDataFolder.xml" 'C:\Merlin\MerlinDataFolder.xml'
if ! (exec 3<>/dev/tcp/127.0.0.1/8642) 2>/dev/null; then
    python3 "$stub/server.py" 8642 site 2>/dev/null &
    sleep 1
fi
http_proxy=http://127.0.0.1:8642/ exec mono "$top/src/bin/Release/net48/MerlinCustomerUpdater.exe"
