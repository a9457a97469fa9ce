#!/bin/sh
# Builds the native stand-ins into the folder given (default: .):
#   libkernel32.so (stubs/kernel32), libVPOS_Client.so (stubs/VAN), libptyshim.so (stubs/printer, LD_PRELOAD only).
set -e
out=${1:-.}; here=$(dirname "$0")
mkdir -p "$out"
for x in kernel32/kernel32.c:libkernel32.so VAN/vpos_client.c:libVPOS_Client.so printer/ptyshim.c:libptyshim.so; do
  gcc -shared -fPIC -O2 -Wall -o "$out/${x#*:}" "$here/${x%%:*}" -ldl
done
