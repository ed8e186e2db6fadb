#!/bin/bash
# The two jobs through ./start; run under xvfb-run -a.
cd "$(dirname "$0")/.."
p=0 f=0
check() { if "$@"; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $*"; fi; }
poll() { for i in $(seq 100); do eval "$1" && return; sleep .2; done; false; }
win='xwininfo -root -tree | grep -q "\"setting_Form1\""'
./start & a=$!
trap 'kill $a $b 2>/dev/null' EXIT
check poll "$win"
./start & b=$!
check poll "! kill -0 $a 2>/dev/null && kill -0 $b && $win"
echo "$p passed, $f failed"
[ $f = 0 ]
