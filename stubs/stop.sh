#!/bin/bash
# Stops the stand-ins that stubs/start.sh started.
cd "$(dirname "$0")"
pids=${BRATETO_DATA:-$PWD/data}/pids
[ -f "$pids" ] && kill $(cat "$pids") 2>/dev/null; rm -f "$pids"; true
