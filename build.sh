#!/bin/bash
# Builds the program (bin/ALROLIO_Client.exe with its database) and runs the tests.
set -e
cd "$(dirname "$0")"
bash setup.sh
export MONO_IOMAP=all
dotnet build ALROLIO_Client.csproj
xvfb-run -a dotnet test tests/ALROLIO_Client.Tests/ALROLIO_Client.Tests.csproj
