#!/usr/bin/env bash
# Builds the program and its tests, makes fresh test databases (hotel_test or $HOTEL_TEST_DB, and <that>_template
# from which test classes with the FreshDatabase fixture start anew) in PostgreSQL, starts Xvfb
# when there is no display, and runs the tests under Mono with the xunit console runner.
set -euo pipefail
cd "$(dirname "$0")"
db=${HOTEL_TEST_DB:-hotel_test}
dotnet build tests/Hotel.Tests.csproj -c Release -nologo -v q
sed -i "s/Database=[^;]*;/Database=$db;/" tests/bin/Release/net48/Hotel.Tests.dll.config
db/setup.sh "${db}_template" --fresh
db/setup.sh "$db" --fresh
if [ -z "${DISPLAY:-}" ]; then Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 & xvfb=$!; export DISPLAY=:97; sleep 1; fi
export MONO_IOMAP=all
runner=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net452/xunit.console.exe
status=0; mono "$runner" tests/bin/Release/net48/Hotel.Tests.dll -parallel none -noshadow -xml tests/bin/results.xml "$@" || status=$?
grep -o '<assembly [^>]*' tests/bin/results.xml | sed -nE 's/.* passed="([0-9]+)" failed="([0-9]+)".*/\1 passed, \2 failed/p' || true
[ -n "${xvfb:-}" ] && kill "$xvfb" 2>/dev/null || true
exit $status
