#!/usr/bin/env bash
# Builds the wizard, its tests and the activation service stand-in (stubs/ActivationServer),
# starts the stand-in unless it is up already, then runs the tests (./run.sh test) or the wizard
# with the arguments given (./run.sh [product version] [/exitiflicensed=NAME] [/version=x.y]).
# The stand-in is stopped again at the end.
set -e
cd "$(dirname "$0")"
dotnet build tests/ProductRegistration.Tests.csproj -nologo -v q
dotnet build stubs/ActivationServer/ActivationServer.csproj -nologo -v q
export MONO_IOMAP=all
port=$(grep -o '127\.0\.0\.1:[0-9]*' src/App.config | cut -d: -f2)
up() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
if ! up; then
    mono stubs/ActivationServer/bin/ActivationServer.exe &
    trap "kill $!" EXIT
    for i in $(seq 50); do up && break; sleep 0.2; done
fi
# Windows Forms needs a display; without one, a virtual one is made.
display=
[ -n "$DISPLAY" ] || display="xvfb-run -a"
if [ "$1" = test ]; then
    $display mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
        tests/bin/ProductRegistration.Tests.dll -parallel none
else
    $display mono src/bin/ProductRegistration.exe "$@"
fi
