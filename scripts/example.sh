#!/usr/bin/env bash
# Builds the example and runs it under the 32-bit Mono:  bash scripts/example.sh <path> [device path]
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
bash "$top/scripts/setup.sh" >&2
out=$(dotnet build "$top/examples/Example.csproj" -c Release -nologo -v q) || { echo "$out" >&2; exit 1; }
exec "$top/.build/mono32/root/usr/bin/mono-sgen" --config "$top/.build/mono32/config" \
  "$top/examples/bin/Release/net48/Example.exe" "$@"
