#!/bin/bash
# Builds LORDEVIA.exe, the sensor stand-in and the tests, then runs the tests under Mono and Xvfb.
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -c Release -nologo -v:q || exit 1
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export XDG_DATA_HOME="$(mktemp -d)" HOME="$(mktemp -d)" MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono --debug "$RUNNER" tests/bin/Release/net48/Tests.dll -xml results.xml -noshadow -parallel none
rc=$?
grep -o '<assembly [^>]*>' results.xml | awk '{ for (i = 1; i <= NF; i++) if (match($i, /^(passed|failed|skipped|errors)="[0-9]+"/)) { split($i, kv, "\""); k = substr($i, 1, index($i, "=") - 1); s[k] += kv[2] } }
  END { printf "%d passed, %d failed, %d skipped\n", s["passed"], s["failed"] + s["errors"], s["skipped"] }'
exit $rc
