#!/bin/bash
# Starts the program as built by build.sh: from bin/, the folder it expects (database, settings,
# and the helper programs it starts by name), with the web-service stand-in running on this
# machine, under Xvfb when there is no display.
cd "$(dirname "$0")/bin"
export MONO_IOMAP=all
if ! (exec 3<>/dev/tcp/127.0.0.1/9872) 2>/dev/null; then
    mono ../stubs/WebService/bin/Debug/net48/WebService.exe 9872 > webservice.log 2>&1 &
fi
if [ -n "$DISPLAY" ]; then
    exec mono ALROLIO_Client.exe
fi
exec xvfb-run -a -s "-screen 0 1280x900x24" mono ALROLIO_Client.exe
