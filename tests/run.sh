#!/usr/bin/env bash
# Builds every project of ElviZa.sln and runs the xunit tests under Mono (WinForms tests need a display: Xvfb).
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build ElviZa.sln -nologo -clp:ErrorsOnly -v:q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
MONO_IOMAP=all xvfb-run -a mono "$runner" bin/Debug/ElviZa.Tests.dll -noshadow -parallel none "$@"
