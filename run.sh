#!/usr/bin/env bash
# Builds, tests and starts the aging-room programs with their stand-ins (see README.md).
#   bash run.sh test             install what is needed, build, start the stand-ins on fresh data, run the tests
#   bash run.sh start PROGRAM    build, start the stand-ins, then PROGRAM (MES_JALTETOR_MIDENIA, MES_JALTETOR_A005
#                                or MES_JALTETOR_Z001) from bin/, the folder that holds it and its settings files
set -eo pipefail
cd "$(dirname "$0")"
ROOT=$PWD

install() {
    local need=""
    for p in mono-complete xvfb xauth fonts-nanum mariadb-server socat gcc; do
        dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
    done
    if [ -n "$need" ]; then
        apt-get update -q
        DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need
    fi
}

build() {
    dotnet build MES_JALTETOR.slnx -nologo -v q -clp:ErrorsOnly
}

standins() {
    bash stubs/start_db.sh "$@"
    bash stubs/start_server.sh
    bash stubs/plc/start_plc.sh >/dev/null
}

case "$1" in
    test)
        install
        build
        standins --reset
        cd Tests/bin
        PACKAGES=$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: //')
        LD_PRELOAD=$ROOT/stubs/plc/libptyshim.so xvfb-run -a mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" MES.Tests.dll -noshadow | tee /tmp/mes_tests.log
        # Fresh data again for the programs, then the closing line in the plain form: N passed, N failed, N skipped.
        bash "$ROOT/stubs/start_db.sh" --reset >/dev/null
        grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/mes_tests.log | tail -1 |
            awk -F'[:,] *' '{ printf "xunit: %d passed, %d failed, %d skipped\n", $2-$4-$6-$8, $4+$6, $8; exit ($4+$6 > 0) }'
        ;;
    start)
        [ -n "$2" ] || { echo "usage: bash run.sh start MES_JALTETOR_MIDENIA|MES_JALTETOR_A005|MES_JALTETOR_Z001" >&2; exit 2; }
        install
        build
        standins
        cd bin
        LD_PRELOAD=$ROOT/stubs/plc/libptyshim.so MONO_IOMAP=all exec mono "${2%.exe}.exe"
        ;;
    *)
        echo "usage: bash run.sh test | bash run.sh start PROGRAM" >&2
        exit 2
        ;;
esac
