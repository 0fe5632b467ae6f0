#!/bin/sh
# Stand-in for the electronic load on its RS-232C line: socat runs it at the far end of the pty
# that ./COM1 links to (see start.sh). Its program is running (RUN); "PROG:STAT PAUS" pauses it
# (PAUS), "PROG:STAT CONT" continues it (RUN), "INP OFF" stops it (STOP) and "PROG:STAT?" answers
# the state and CR LF. Blank lines and other commands are taken and ignored.
state=RUN
while IFS= read -r line; do
    line=$(printf '%s' "$line" | tr -d '\r')
    case "$line" in
        "PROG:STAT PAUS") state=PAUS ;;
        "PROG:STAT CONT") state=RUN ;;
        "INP OFF") state=STOP ;;
        "PROG:STAT?") printf '%s\r\n' "$state" ;;
    esac
done
