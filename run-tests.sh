#!/usr/bin/env bash
# Builds every project of the repo, then runs every test assembly (tests/*.Tests) under Mono
# with the xunit console runner; the last line sums them all up: "N passed, N failed".
cd "$(dirname "$0")"
export MONO_IOMAP=all
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
passed=0; failed=0
for p in $(find . -name '*.csproj' -not -path '*/bin/*' -not -path '*/obj/*' | sort); do
  echo "== build $p"
  dotnet build "$p" -c Release -nologo -v q -clp:ErrorsOnly || { echo "BUILD FAILED: $p"; failed=$((failed+1)); }
done
if [ -x Erp/db/start-db.sh ]; then Erp/db/start-db.sh || failed=$((failed+1)); fi
mkdir -p .run
for dll in tests/*.Tests/bin/Release/net48/*.Tests.dll; do
  [ -f "$dll" ] || continue
  name=$(basename "$dll" .dll); xml=".run/$name.xml"; rm -f "$xml"
  echo "== test $name"
  (cd "$(dirname "$dll")" && timeout 1200 xvfb-run -a mono "$runner" "$(basename "$dll")" -noappdomain -parallel none -nocolor -xml "$OLDPWD/$xml")
  if [ -f "$xml" ]; then
    read p f < <(python3 -c "import sys,xml.etree.ElementTree as E
a=E.parse(sys.argv[1]).getroot().findall('assembly')
print(sum(int(x.get('passed',0)) for x in a), sum(int(x.get('failed',0))+int(x.get('errors',0)) for x in a))" "$xml")
    passed=$((passed+p)); failed=$((failed+f))
  else
    echo "NO RESULT: $name"; failed=$((failed+1))
  fi
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
