#!/bin/sh
# Stand-in for the media player (PLAYER_PATH): it appends the arguments it was started with to
# the file named in $PLAYER_LOG, so a run can see what was played, and then keeps running as a
# player does until it is stopped (停止 ends it).
[ -n "$PLAYER_LOG" ] && echo "$@" >> "$PLAYER_LOG"
exec sleep 600
