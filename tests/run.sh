#!/bin/sh
# Builds the launcher into a temporary folder and runs it as a user would.
root=$(dirname "$0")/..
dir=$(mktemp -d)
trap 'rm -rf "$dir"' EXIT
dotnet build "$root/src/ThirdPartyInstallerLauncher" -o "$dir" -v q --nologo || exit 1
passed=0
failed=0
check()
{
    if [ "$3" -eq "$2" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1: exit $3, expected $2"; fi
}
"$dir/ThirdPartyInstallerLauncher"
check "no installer beside it" 255 $?
cp "$root/stubs/PelvaTecInstaller.exe" "$dir"
PELVATEC_EXIT_CODE=3 "$dir/ThirdPartyInstallerLauncher"
check "installer's exit code" 3 $?
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
