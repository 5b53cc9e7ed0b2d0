#!/usr/bin/env bash
# start_unit.sh - starts the unit's stand-in (stubs/Unit) on a pseudo-terminal pair, or stops it.
#
#   stubs/start_unit.sh          builds what is missing, starts socat and the stand-in in the
#                                background, prints the program's port name (one line) and returns
#   stubs/start_unit.sh stop     stops the socat and stand-in that start made, removes the links
#
# The program's end is a link Mono's SerialPort.GetPortNames lists: /dev/ttyUSB7, or $UNIT_PORT.
# The stand-in's end, its log (each command and answer) and the PID files live in $UNIT_RUN_DIR
# (default /tmp/branerel-unit-<port name>). Start the program with
# LD_PRELOAD=<repo>/stubs/pty_modem_shim.so so Mono's SerialPort.Open works on the pty.
# Nothing stays attached to the caller's terminal or pipes, so tests and CI don't wait on it;
# UNIT_LIFETIME=<seconds> (optional) ends the stand-in and socat after that long.
set -euo pipefail
STUBS="$(cd "$(dirname "$0")" && pwd)"
PORT="${UNIT_PORT:-/dev/ttyUSB7}"
RUN_DIR="${UNIT_RUN_DIR:-/tmp/branerel-unit-$(basename "$PORT")}"
UNIT_PTY="$RUN_DIR/unit.pty"
LOG="$RUN_DIR/unit.log"

stop() {
    local f pid
    for f in "$RUN_DIR/unit.pid" "$RUN_DIR/socat.pid"; do
        if [ -f "$f" ]; then
            pid="$(cat "$f")"
            kill "$pid" 2>/dev/null || true
            rm -f "$f"
        fi
    done
    rm -f "$PORT" "$UNIT_PTY"
}

if [ "${1:-start}" = "stop" ]; then
    stop
    exit 0
fi

mkdir -p "$RUN_DIR"
stop

# The modem-line shim for the program's Mono (git-ignored .so).
SHIM="$STUBS/pty_modem_shim.so"
if [ ! -f "$SHIM" ] || [ "$STUBS/pty_modem_shim.c" -nt "$SHIM" ]; then
    gcc -shared -fPIC -o "$SHIM" "$STUBS/pty_modem_shim.c" -ldl >&2
fi

# The stand-in (git-ignored bin/).
EXE="$STUBS/Unit/bin/out/Unit.exe"
if [ ! -f "$EXE" ] || [ "$STUBS/Unit/Unit.cs" -nt "$EXE" ] || [ "$STUBS/Unit/Unit.csproj" -nt "$EXE" ]; then
    dotnet build "$STUBS/Unit/Unit.csproj" -nologo -v q -c Release -o "$STUBS/Unit/bin/out" >&2
fi

LIFETIME=()
if [ -n "${UNIT_LIFETIME:-}" ]; then
    LIFETIME=(timeout "$UNIT_LIFETIME")
fi

setsid "${LIFETIME[@]}" socat PTY,link="$PORT",raw,echo=0 PTY,link="$UNIT_PTY",raw,echo=0 \
    </dev/null >"$RUN_DIR/socat.log" 2>&1 &
echo $! >"$RUN_DIR/socat.pid"
for _ in $(seq 50); do
    [ -e "$PORT" ] && [ -e "$UNIT_PTY" ] && break
    sleep 0.1
done
if [ ! -e "$PORT" ] || [ ! -e "$UNIT_PTY" ]; then
    echo "start_unit.sh: socat made no pty pair (see $RUN_DIR/socat.log)" >&2
    stop
    exit 1
fi

setsid "${LIFETIME[@]}" mono "$EXE" "$UNIT_PTY" </dev/null >"$LOG" 2>&1 &
echo $! >"$RUN_DIR/unit.pid"
for _ in $(seq 100); do
    grep -q "unit stand-in on" "$LOG" 2>/dev/null && break
    sleep 0.1
done
if ! grep -q "unit stand-in on" "$LOG"; then
    echo "start_unit.sh: the stand-in did not start (see $LOG)" >&2
    stop
    exit 1
fi

echo "start_unit.sh: stand-in log $LOG; stop with: $0 stop" >&2
echo "$PORT"
