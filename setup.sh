#!/bin/bash
# Installs what a new machine lacks to build, run and test the program (Debian packages).
set -e
PACKAGES="mono-devel libgdiplus xvfb xauth firebird3.0-server-core firebird3.0-utils libfbclient2 fonts-wqy-zenhei imagemagick"
MISSING=""
for p in $PACKAGES; do
    dpkg -s "$p" >/dev/null 2>&1 || MISSING="$MISSING $p"
done
if [ -n "$MISSING" ]; then
    SUDO=""; [ "$(id -u)" != "0" ] && SUDO="sudo"
    $SUDO apt-get update -qq
    DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y -qq $MISSING
fi
