#!/bin/sh
# Starts the program with the radio stand-in (stubs/radio) answering on PORT, under Xvfb when
# there is no display. BAND (0-3) and VERSION (five characters) are what the radio reports.
cd "$(dirname "$0")"
PORT=${PORT:-/dev/ttyUSB0}
if [ -z "$DISPLAY" ]; then
    Xvfb :99 -screen 0 1280x800x24 & xvfb=$!
    DISPLAY=:99; export DISPLAY
    sleep 1
fi
socat pty,raw,echo=0,link="$PORT" EXEC:"stubs/radio ${BAND:-0} ${VERSION:-V1.00}" & radio=$!
sleep 1
LD_PRELOAD=$PWD/stubs/libptyserial.so mono src/bin/CPS_NoneDisplay.exe
kill $radio ${xvfb:-}
