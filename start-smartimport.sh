#!/usr/bin/env bash
# Starts SmartImport as the host program launches it: installs what is missing, builds it, brings up
# the SQL Server stand-in with the schema and seed (and the registry values the program reads), and
# opens the main window on project TestProject of SW00_ProjectDB as user Administrator (under Xvfb
# when there is no display). The stand-in stops when the window is closed.
set -uo pipefail
cd "$(dirname "$0")"
. ./env.sh

install_missing
dotnet build SmartImport/SmartImport.csproj -nologo -v q || exit 1
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q || exit 1
start_standins || exit 1

arg='TestProject$SW00_ProjectDB$Administrator$1qaw3edr$SYS$SHIPWEIGHT'
if [ -n "${DISPLAY:-}" ]; then
    mono SmartImport/bin/Debug/net48/SmartImport.exe "$arg"
else
    xvfb-run -a mono SmartImport/bin/Debug/net48/SmartImport.exe "$arg"
fi
