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

start_standins() {
    :
}
