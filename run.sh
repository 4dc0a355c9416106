#!/bin/bash
# Builds and runs under Mono: ./run.sh test | start | example
# Installs Mono and Xvfb from Debian's packages when they are missing; starts Xvfb when no display is set.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null; then
    SUDO=$([ "$(id -u)" = 0 ] || echo sudo)
    $SUDO apt-get update
    DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y mono-complete xvfb
fi
if [ -z "$DISPLAY" ]; then
    Xvfb :97 -screen 0 1280x900x24 >/dev/null 2>&1 &
    trap "kill $!" EXIT
    export DISPLAY=:97
    sleep 2
fi
case "$1" in
    test)
        dotnet build tests/OMS.Presentation.Tests.csproj
        mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
            tests/bin/Debug/net48/OMS.Presentation.Tests.dll -parallel none ;;
    start)
        dotnet build src/OMS.Presentation.csproj
        mono src/bin/Debug/net48/OMS.Presentation.exe ;;
    example)
        dotnet build examples/TestMainControlExample/TestMainControlExample.csproj
        mono examples/TestMainControlExample/bin/Debug/net48/TestMainControlExample.exe ;;
    *)
        echo "usage: ./run.sh test | start | example" >&2
        exit 2 ;;
esac
