#!/bin/sh
# Runs the scene once and checks the frames that show each job.
out=$(dotnet run) || exit 1
passed=0
for frame in "^t=0.25 .*x = 0, y = 0.032, z = -10 } size=8.888889 " "^t=0.75 .*taken=False color=Color { r = 0.75," "^t=1 .*r = 1," "^t=1.25 .*taken=True"
do
    echo "$out" | grep -q "$frame" && passed=$((passed + 1)) || echo "FAIL: $frame"
done
echo "$passed passed, $((4 - passed)) failed"
[ $passed -eq 4 ]
