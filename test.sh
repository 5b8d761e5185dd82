#!/bin/bash
# Builds ComputeSolution, runs it on piped input and compares what it prints.
cd "$(dirname "$0")/src/Client/ComputeSolution/ComputeSolution" || exit 1
dotnet build -v q -nologo || exit 1
app=$PWD/bin/Debug/net10.0/ComputeSolution.dll t=$(mktemp -d) p=0 f=0
check() { if [ "$2" = "$3" ]; then p=$((p + 1)); else f=$((f + 1)); echo "FAIL $1: got '$2'"; fi; }
check job "$(printf '100,0\nx\na,b\n1,1\n0,10\n0,0\nend\n5,5\n' | dotnet "$app")" "$(printf '60,0,0\n67.5,67.5,0\n0,75,0\n0,0,0')"
check no-settings "$(cd "$t" && dotnet "$app" 2>&1 </dev/null | grep -o 'No settings file!')" 'No settings file!'
echo '{"Anchor":{"X":-5,"Y":0,"Z":0}}' > "$t/settings.json"
check anchor "$(cd "$t" && printf '1,0\n-1,0\n' | dotnet "$app")" "$(printf '0,0,0\n-5,0,0')"
echo "$p passed, $f failed"
[ $f = 0 ]
