#!/usr/bin/env bash
# Starts the program with its stand-ins: builds (which makes the link's LD_PRELOAD library), makes
# the link (a socat pty pair and the COM links), starts the board stand-in with a board of each
# kind the tabs need, and runs WelvoRix.exe under Mono in the folder that holds the COM links, on
# $DISPLAY.
# The stand-ins stop when the window closes.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
run=${RUN_DIR:-$root/stubs/run}
com=${COM_PORT:-COM3}

dotnet build "$root/WelvoRix.sln" -nologo -v q
out=$root/src/bin/Debug/net48
mkdir -p "$run"

pids=()
cleanup() {
    kill "${pids[@]}" 2>/dev/null || true
    rm -f "$run/$com" "$run/\\.$com" "$run/board-$com" "$run/pnp/$com.txt"
}
trap cleanup EXIT

socat pty,raw,echo=0,link="$run/$com" pty,raw,echo=0,link="$run/board-$com" &
pids+=($!)
for i in $(seq 50); do [ -e "$run/$com" ] && [ -e "$run/board-$com" ] && break; sleep 0.1; done
# The program hands lpc21isp \\.\COMn; Mono splits the arguments as a shell does, so lpc21isp
# opens \.COMn.
ln -sf "$com" "$run/\\.$com"

export PNP_DEVICES_DIR=$run/pnp LD_PRELOAD=$root/stubs/link/ptyuart.so MONO_IOMAP=all
mono "$root/stubs/Board/bin/Debug/net48/Board.exe" --port "$run/board-$com" --com "$com" \
    SXH:0:1 RD8:0:2 AD6:0:3 MX1:0:4 SXC:0:5 &
pids+=($!)
for i in $(seq 50); do [ -e "$PNP_DEVICES_DIR/$com.txt" ] && break; sleep 0.1; done

cd "$run"
mono "$out/WelvoRix.exe"
