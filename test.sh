#!/usr/bin/env bash
# Builds the program and its stand-ins, runs every NUnit test under Xvfb and prints the count.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build src/PressToolOptionsEditor.csproj -nologo -v q
runner=$(ls ~/.nuget/packages/nunit.consolerunner/3.16.3/tools/nunit3-console.exe)
set +e
xvfb-run -a mono "$runner" src/bin/Debug/net48/PressToolOptionsEditor.exe --result=TestResult.xml --noheader > test-output.log 2>&1
set -e
grep -E "^\s*[0-9]+\) |Error|Failed" test-output.log | head -50 || true
passed=$(grep -o 'passed="[0-9]*"' TestResult.xml | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' TestResult.xml | head -1 | grep -o '[0-9]*')
echo "$passed passed, $failed failed"
[ "$failed" = 0 ] && [ "$passed" -gt 0 ]
