#!/bin/bash
# Builds the program (bin/ALROLIO_Client.exe with its database) and runs the tests.
set -e
cd "$(dirname "$0")"
bash setup.sh
export MONO_IOMAP=all
dotnet build ALROLIO_Client.csproj
# the updater program and the stand-ins the main window starts by name, beside the exe
for p in AutoUpdate/AutoUpdate.csproj stubs/ZALVAREXUpdate/ZALVAREXUpdate.csproj stubs/EvnoVikStart/EvnoVikStart.csproj stubs/explorer/explorer.csproj stubs/WebService/WebService.csproj; do
    dotnet build "$p"
done
# The web-service tests point the service setting at their stand-in, which under the test host
# reloads the host's own configuration and drops the tests' appSettings: they run in a host of their own.
xvfb-run -a dotnet test tests/ALROLIO_Client.Tests/ALROLIO_Client.Tests.csproj --filter "FullyQualifiedName!~WebServiceTests"
xvfb-run -a dotnet test tests/ALROLIO_Client.Tests/ALROLIO_Client.Tests.csproj --no-build --filter "FullyQualifiedName~WebServiceTests"
