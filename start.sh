#!/usr/bin/env bash
# Starts the program as its users do: the database first, then HotelBusiness.exe under Mono with the launch
# argument Program.Main requires ("type,operator,password,True") for the operator the base data seeds.
# Uses the current display, or a new Xvfb (:98) when there is none.
set -euo pipefail
cd "$(dirname "$0")"
db/setup.sh hotel
[ -f src/bin/Release/net48/HotelBusiness.exe ] || dotnet build src/Hotel.csproj -c Release -nologo -v q
if [ -z "${DISPLAY:-}" ]; then Xvfb :98 -screen 0 1280x1024x24 >/dev/null 2>&1 & export DISPLAY=:98; sleep 1; fi
cd src/bin/Release/net48
MONO_IOMAP=all exec mono HotelBusiness.exe "1,${HOTEL_OPERATOR:-admin},${HOTEL_PASSWORD:-admin},True"
