#!/bin/sh
# Stand-in for the serial line to the aging-room PLC, for the tests and run.sh start: a socat pty pair
# (/tmp/mes_plc for the client, /tmp/mes_plc_dev for the PLC) and the stand-in PLC
# plc_standin.py on the device end. Idempotent: does nothing if already running.
# usage: stubs/plc/start_plc.sh [TEMP] [HUMIDITY]     (default 30 65)
DIR=$(cd "$(dirname "$0")" && pwd)
TEMP=${1:-30}
HUMI=${2:-65}

if [ ! -f "$DIR/libptyshim.so" ]; then
    gcc -shared -fPIC -o "$DIR/libptyshim.so" "$DIR/ptyshim.c" -ldl || exit 1
fi

running() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }

if ! running /tmp/mes_plc_socat.pid; then
    rm -f /tmp/mes_plc /tmp/mes_plc_dev
    socat -d -d pty,raw,echo=0,link=/tmp/mes_plc pty,raw,echo=0,link=/tmp/mes_plc_dev >>/tmp/mes_plc_socat.log 2>&1 &
    echo $! >/tmp/mes_plc_socat.pid
    i=0
    while [ ! -e /tmp/mes_plc_dev ] && [ $i -lt 50 ]; do sleep 0.1; i=$((i+1)); done
fi

if ! running /tmp/mes_plc.pid; then
    python3 "$DIR/plc_standin.py" /tmp/mes_plc_dev "$TEMP" "$HUMI" >>/tmp/mes_plc.log 2>&1 &
    echo $! >/tmp/mes_plc.pid
fi

echo "PLC line: /tmp/mes_plc (stand-in PLC log /tmp/mes_plc.log)"
echo "run the client with: LD_PRELOAD=$DIR/libptyshim.so"
