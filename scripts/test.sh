#!/usr/bin/env bash
# Installs what is missing, builds, and runs the tests in a 32-bit Mono process.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build tests/Tests.csproj -c Release -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
.build/mono32/root/usr/bin/mono-sgen --config .build/mono32/config \
  "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Release/net48/Tests.dll -noshadow "$@"
