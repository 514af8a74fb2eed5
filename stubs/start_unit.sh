#!/bin/sh
# Starts the stand-in for the vehicle telematics unit (a device that can't be had here):
# a socat pty pair (raw, no echo), one end linked at a serial-port name that Mono's
# SerialPort.GetPortNames lists (default /dev/ttyUSB0), and the unit stand-in
# (stubs/UnitStandIn) on the other end. Builds the modem-line shim (stubs/pty_modem_shim.so,
# for the program's LD_PRELOAD) and the stand-in first when they are missing or older
# than their sources. Runs until killed (TERM/INT), then stops both and removes the link.
#
#   stubs/start_unit.sh [--port /dev/ttyUSBn] [--build-only] [--no-unit] [--background] [--stop-on-eof] [stand-in options]
#   stand-in options: --vin TEXT  --diag MASK  --version-file INI (default stubs/Version_Sample.ini)  --capacity N
#   --no-unit: the line alone, nobody answering on it (the unit switched off)
#   --background: return once built and the port is there, leaving the line and stand-in running
#   --stop-on-eof: stop when standard input closes (for a caller, like the tests, that may die first)
#
# With the program:
#   stubs/start_unit.sh --background && LD_PRELOAD=stubs/pty_modem_shim.so xvfb-run -a mono bin/Debug/net48/ZendaTra.exe
# (plain "stubs/start_unit.sh &" works as well once the first run has built everything)

STUBS=$(cd "$(dirname "$0")" && pwd)
PORT=/dev/ttyUSB0
BUILD_ONLY=0
NO_UNIT=0
BACKGROUND=0
STOP_ON_EOF=0
while [ $# -gt 0 ]; do
    case "$1" in
        --port) PORT=$2; shift 2 ;;
        --build-only) BUILD_ONLY=1; shift ;;
        --no-unit) NO_UNIT=1; shift ;;
        --background) BACKGROUND=1; shift ;;
        --stop-on-eof) STOP_ON_EOF=1; shift ;;
        *) break ;;
    esac
done

if [ "$BACKGROUND" = 1 ]; then
    [ -L "$PORT" ] && rm -f "$PORT"
    if [ "$NO_UNIT" = 1 ]; then set -- --no-unit "$@"; fi
    "$0" --port "$PORT" "$@" &
    CHILD=$!
    while [ ! -L "$PORT" ]; do
        kill -0 "$CHILD" 2>/dev/null || exit 1
        sleep 0.1
    done
    echo "unit line $PORT running; stop it with: kill $CHILD"
    exit 0
fi

# Build what is missing or stale
SHIM=$STUBS/pty_modem_shim.so
if [ ! -f "$SHIM" ] || [ "$STUBS/pty_modem_shim.c" -nt "$SHIM" ]; then
    gcc -shared -fPIC -O2 -Wall -o "$SHIM" "$STUBS/pty_modem_shim.c" -ldl || exit 1
fi
UNIT_EXE=$STUBS/UnitStandIn/bin/Debug/net48/UnitStandIn.exe
if [ ! -f "$UNIT_EXE" ] || [ -n "$(find "$STUBS/UnitStandIn" "$STUBS/../src/GLOBAL_DEFINES" -name '*.cs*' -newer "$UNIT_EXE" -not -path '*/obj/*' -not -path '*/bin/*')" ]; then
    Build_Log=$(dotnet build "$STUBS/UnitStandIn/UnitStandIn.csproj" -v q -nologo 2>&1) || { echo "$Build_Log" >&2; exit 1; }
    touch "$UNIT_EXE"
fi
[ "$BUILD_ONLY" = 1 ] && exit 0

if [ -e "$PORT" ] && [ ! -L "$PORT" ]; then
    echo "start_unit.sh: $PORT exists and is not a link; choose another --port" >&2
    exit 1
fi

WORK=$(mktemp -d)
UNIT_END=$WORK/unit_end
SOCAT_PID=
UNIT_PID=
WATCH_PID=

Stop() {
    trap - TERM INT HUP EXIT
    [ -n "$WATCH_PID" ] && kill "$WATCH_PID" 2>/dev/null
    [ -n "$UNIT_PID" ] && kill "$UNIT_PID" 2>/dev/null
    [ -n "$SOCAT_PID" ] && kill "$SOCAT_PID" 2>/dev/null
    [ -n "$UNIT_PID" ] && wait "$UNIT_PID" 2>/dev/null
    [ -n "$SOCAT_PID" ] && wait "$SOCAT_PID" 2>/dev/null
    [ -L "$PORT" ] && rm -f "$PORT"
    rm -rf "$WORK"
    exit "${STATUS:-0}"
}
trap Stop TERM INT HUP EXIT
if [ "$STOP_ON_EOF" = 1 ]; then
    exec 3<&0
    (cat <&3 >/dev/null; kill -TERM $$) &
    WATCH_PID=$!
fi

rm -f "$PORT"
socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$UNIT_END" &
SOCAT_PID=$!
Tries=0
while [ ! -e "$PORT" ] || [ ! -e "$UNIT_END" ]; do
    Tries=$((Tries + 1))
    if [ $Tries -gt 100 ] || ! kill -0 "$SOCAT_PID" 2>/dev/null; then
        echo "start_unit.sh: socat did not make the pty pair" >&2
        Stop
    fi
    sleep 0.05
done

if [ "$NO_UNIT" = 1 ]; then
    echo "line $PORT ready, no unit on it"
    wait "$SOCAT_PID"
    SOCAT_PID=
else
    case " $* " in
        *" --version-file "*) ;;
        *) set -- "$@" --version-file "$STUBS/Version_Sample.ini" ;;
    esac
    mono "$UNIT_EXE" --port "$UNIT_END" "$@" &
    UNIT_PID=$!
    wait "$UNIT_PID"
    STATUS=$?
    UNIT_PID=
fi
Stop
