#!/usr/bin/env bash
# Builds WhatsRobo and its tests and runs the tests under mono and xvfb (see README.md).
set -euo pipefail
cd "$(dirname "$0")"

missing=()
for package in mono-complete xvfb xauth chromium chromium-driver; do
    dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
done
if [ ${#missing[@]} -gt 0 ]; then
    sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update -q && DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -q "${missing[@]}"
fi

dotnet build tests -nologo -v q
bin=tests/bin/Debug/net48
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
# The runner is copied beside the tests, so that the program's folders (Config, Layouts) are made there.
cp "$packages"/xunit.runner.console/2.9.3/tools/net48/* $bin/
cd $bin
ln -sf "$(command -v chromedriver)" chromedriver.exe
MONO_IOMAP=all timeout 1200 xvfb-run -a -s "-screen 0 1600x900x24" mono --debug xunit.console.exe WhatsRobo.Tests.dll -noshadow "$@"
