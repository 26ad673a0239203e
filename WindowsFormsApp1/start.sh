#!/usr/bin/env bash
# Starts WindowsFormsApp1 (the manual item ordering window) against the SQL Server stand-in's
# project database SW00_ProjectDB; under Xvfb when there is no display.
set -euo pipefail
cd "$(dirname "$0")/.."
. ./env.sh
install_missing
exe=WindowsFormsApp1/bin/Debug/net48/WindowsFormsApp1.exe
[ -f "$exe" ] || dotnet build WindowsFormsApp1/WindowsFormsApp1.csproj -nologo -v q
[ -f stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll ] || dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q
start_standins
if [ -n "${DISPLAY:-}" ]; then
    mono "$exe" "$SQL_SERVER" SW00_ProjectDB
else
    xvfb-run -a mono "$exe" "$SQL_SERVER" SW00_ProjectDB
fi
