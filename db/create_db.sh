#!/bin/bash
# Usage: create_db.sh FOLDER
# Creates FOLDER/ALROLIO_DB.FDB from ALROLIO_DB.sql when it is missing, and links
# FOLDER/fbembed.dll to the Firebird client library of this machine.
set -e
DIR="$(cd "$1" && pwd)"
SCRIPT="$(dirname "$0")/ALROLIO_DB.sql"
LIB="$(ls /usr/lib/*/libfbclient.so.2 2>/dev/null | head -1)"
[ -n "$LIB" ] && ln -sfn "$LIB" "$DIR/fbembed.dll"
if [ ! -f "$DIR/ALROLIO_DB.FDB" ]; then
    TMP="$(mktemp)"
    { echo "CREATE DATABASE '$DIR/ALROLIO_DB.FDB' user 'SYSDBA' password 'masterkey' DEFAULT CHARACTER SET UTF8;"; cat "$SCRIPT"; } > "$TMP"
    isql-fb -q -bail -i "$TMP" || { rm -f "$TMP" "$DIR/ALROLIO_DB.FDB"; exit 1; }
    rm -f "$TMP"
fi
