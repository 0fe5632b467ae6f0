#!/bin/sh
# Builds VALSADEX and starts it from its output folder with the instrument stand-ins of stubs/
# (see README.md). USB: libif_60.so, which the build puts beside the program. RS-232C: ./COM1,
# linked by socat to a pty whose far end runs stubs/rs232c/lsa.sh, with stubs/rs232c/modemlines.c
# preloaded so that Mono's SerialPort can open the pty. socat ends when the program exits.
set -e
top=$(cd "$(dirname "$0")" && pwd)
dotnet build "$top/src/VALSADEX/VALSADEX.csproj" -nologo -v q
cd "$top/src/VALSADEX/bin/Debug/net48"
gcc -shared -fPIC -o modemlines.so "$top/stubs/rs232c/modemlines.c" -ldl

# A new socat for each time the program opens COM1, as closing the pty ends the last one.
(
    trap 'kill $socat 2>/dev/null; exit' TERM
    while :; do
        socat PTY,link=COM1,raw,echo=0,wait-slave EXEC:"$top/stubs/rs232c/lsa.sh" &
        socat=$!
        wait $socat || sleep 1
    done
) &
device=$!
trap 'kill $device' EXIT

LD_PRELOAD="$PWD/modemlines.so" mono VALSADEX.exe
