#!/bin/bash
# Builds, then runs each job under mono as a user does.
dotnet build -v q || exit 1
t=$(mktemp -d) p=0 f=0
exe="mono bin/Debug/net48/pailook-thumb.exe"
ok() { if [ $? = 0 ]; then p=$((p + 1)); else f=$((f + 1)); echo "FAIL: $1"; fi; }
$exe tests/wide.png $t/a.png
[ "$(od -An -tx1 -j16 -N8 $t/a.png | tr -d ' \n')" = 0000010000000080 ]; ok thumbnail
$exe | grep -qx 'usage: pailook-thumb <input-file> <output-image>'; ok usage
[ "$($exe $t/none $t/b.png 2>&1 >/dev/null)" = 'File not exist.' ] && [ ! -e $t/b.png ]; ok missing
[ -z "$($exe README.md $t/b.png 2>&1)" ] && [ ! -e $t/b.png ]; ok text
echo "$p passed, $f failed"
[ $f = 0 ]
