#!/usr/bin/env bash
# Pipes frames into the example and compares what it prints.
cd "$(dirname "$0")/.."
dotnet build -nologo -v q || exit 1
pass=0 fail=0
check () {
	[ "$(printf "$2" | dotnet run --no-build)" = "$(printf "$3")" ] && pass=$((pass + 1)) || { fail=$((fail + 1)); echo "FAILED: $1"; }
}
check windscreen '0 0 0 wipe\n1.5 0 0\n1.8 0 0 wipe\n2.5 0 0\n' '0 green 0\n0 green 1\n0 green 1\n0 green 2'
check sign '0 10 20\n0 10 15\n0 60 30\n' '72 red 0\n54 green 0\n54 green 0'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
