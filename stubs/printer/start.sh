#!/bin/sh
# Stand-in for the receipt printer: a pty pair (socat) whose device end is linked at LINK (default
# /tmp/brateto-printer) and whose far end appends every byte written to it to CAPTUREFILE.
# Returns once the link exists and prints socat's pid (stop it with: kill <pid>).
# usage: start.sh CAPTUREFILE [LINK]
cap=${1:?usage: start.sh CAPTUREFILE [LINK]}; link=${2:-/tmp/brateto-printer}
rm -f "$link"
socat -u PTY,link="$link",rawer OPEN:"$cap",creat,append </dev/null >/dev/null 2>&1 &
pid=$!
i=0
while [ ! -L "$link" ]; do
  i=$((i + 1)); [ $i -gt 50 ] && { echo "start.sh: $link did not appear" >&2; exit 1; }
  sleep 0.1
done
echo $pid
