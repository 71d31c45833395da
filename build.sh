#!/usr/bin/env bash
# Baut alles (AlleTec, Stand-ins, TortaVo, Tests) und führt die Tests unter Mono aus.
# Letzte Zeile: "N passed, N failed". Braucht ein DISPLAY für die WinForms-Tests (siehe .ci/run).
set -euo pipefail
cd "$(dirname "$0")"
# Die Tests laufen unter dem deutschen Locale, das das Programm erwartet (.ci/run erzeugt es).
export MONO_IOMAP=all LANG=de_DE.UTF-8
RUNNER="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
passed=0; failed=0; status=0
for t in tests/*/; do
  name=$(basename "$t")
  [ -f "$t/$name.csproj" ] || continue
  dotnet build "$t/$name.csproj" -nologo -v q
  dll="artifacts/bin/$name/debug/$name.dll"
  out=$(mono "$RUNNER" "$dll" -parallel none -noshadow 2>&1) || status=1
  echo "$out"
  summary=$(echo "$out" | grep -E 'Total: [0-9]+' | tail -1 || true)
  total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
  errs=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
  fails=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
  skips=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
  if [ -z "$summary" ]; then status=1; continue; fi
  passed=$((passed + total - errs - fails - skips)); failed=$((failed + errs + fails))
done
echo "$passed passed, $failed failed"
exit $status
