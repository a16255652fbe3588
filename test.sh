#!/usr/bin/env bash
# Builds the launcher and the agent's stand-in, then runs the launcher as a user would, on a display of its own.
[ "$1" ] || exec xvfb-run -a bash "$0" run
cd "$(dirname "$0")" && dotnet build src && dotnet build stubs || exit 1
B=$PWD/src/bin/Debug/net48 pass=0 fail=0
check() { if "$@"; then ((pass++)); else ((fail++)); echo "FAILED: $*"; fi; }
cd /tmp
mono $B/Zentevio.Agent.RunOnce.exe & L=$!
for i in {1..20}; do A=$(pgrep -P $L -f 'Agent\.exe') && break; sleep 0.5; done
check test -n "$A"
kill $L $A
D=$(mktemp -d) && cp $B/Zentevio.Agent.RunOnce.exe $D
for X in 1 2; do timeout 20 mono $D/Zentevio.Agent.RunOnce.exe; check test $? = 0; cp /bin/true $D/Zentevio.Agent.exe; done; rm -r $D
echo "$pass passed, $fail failed"; ((!fail))
