# Shared by test.sh and the start commands: installs what is missing, sets the environment
# the programs run in under Mono, and starts the stand-ins (stubs/) they need.
RUN_DIR="$PWD/.run"
mkdir -p "$RUN_DIR"
export MONO_IOMAP=all
export MONO_REGISTRY_PATH="$RUN_DIR/registry"

install_missing() {
    local pkgs=()
    command -v mono >/dev/null || pkgs+=(mono-complete)
    command -v xvfb-run >/dev/null || pkgs+=(xvfb xauth)
    command -v mdb-export >/dev/null || pkgs+=(mdbtools)
    if [ ${#pkgs[@]} -gt 0 ]; then
        local sudo=""
        [ "$(id -u)" = 0 ] || sudo=sudo
        $sudo apt-get update && DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y "${pkgs[@]}"
    fi
}

# Starts the SQL Server stand-in (stubs/SqlServer, built by test.sh) on SQL_PORT (default 14330,
# or the next free port), on a fresh data folder with the schema and seed of SmartImport/Database,
# writes the HKLM values the programs read, and stops the server when the calling script exits.
# Exports SQL_PORT, SQL_SERVER (127.0.0.1,<port>), SQL_USER, SQL_PASSWORD (the SQL login).
start_standins() {
    local root db data i
    root="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
    db="$root/SmartImport/Database"
    if [ -z "${SQL_PORT:-}" ]; then
        SQL_PORT=14330
        while (exec 3<>"/dev/tcp/127.0.0.1/$SQL_PORT") 2>/dev/null; do SQL_PORT=$((SQL_PORT + 1)); done
    fi
    export SQL_PORT SQL_SERVER="127.0.0.1,$SQL_PORT" SQL_USER=Administrator SQL_PASSWORD=standin
    data="$RUN_DIR/sql-$SQL_PORT"
    rm -rf "$data"
    dotnet "$root/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" "$SQL_PORT" "$data" \
        SW00_ProjectDB="$db/ProjectDatabase.sql" SW00_ProjectDB_Log="$db/LogDatabase.sql" \
        SWSystem="$db/SystemDatabase.sql" SW00_ProjectDB="$db/SeedData.sql" > "$data.log" 2>&1 &
    SQL_PID=$!
    trap 'kill $SQL_PID 2>/dev/null' EXIT
    # Mono keeps HKLM under MONO_REGISTRY_PATH as folders with a values.xml each; one folder per port
    # keeps runs side by side apart.
    local reg="$RUN_DIR/registry-$SQL_PORT"
    rm -rf "$reg"; mkdir -p "$reg"
    [ -d "$MONO_REGISTRY_PATH" ] && cp -r "$MONO_REGISTRY_PATH/." "$reg/"
    export MONO_REGISTRY_PATH="$reg"
    local key="$reg/LocalMachine/software/telrizo/shipweight/7.0"
    mkdir -p "$key/database" "$key/asbuiltweight/authentication"
    printf '<values>\n<value name="ServerName"\ntype="string">%s</value>\n<value name="SQL Server Password"\ntype="string">%s</value>\n</values>\n' \
        "$SQL_SERVER" "$SQL_PASSWORD" > "$key/database/values.xml"
    printf '<values>\n<value name="Type"\ntype="string">SQL</value>\n</values>\n' > "$key/asbuiltweight/authentication/values.xml"
    for i in $(seq 300); do
        (exec 3<>"/dev/tcp/127.0.0.1/$SQL_PORT") 2>/dev/null && return 0
        kill -0 "$SQL_PID" 2>/dev/null || break
        sleep 0.1
    done
    echo "SQL Server stand-in did not start:"; cat "$data.log"
    return 1
}
