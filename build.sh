#!/bin/bash
# Builds and runs the project under Mono (see README.md).
#   ./build.sh        build the native stand-ins and every project below into out/
#   ./build.sh test   build, then run every tests/*/ xunit assembly (exits non-zero when a test fails)
#   ./build.sh fw4    start FW4 from out/ with its stand-ins
#   ./build.sh ce99 [FILE]   start CE99 from out/ with its stand-ins (FILE: a .c99 file in out/ to open)
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
OUT=$ROOT/out

# Projects built by `dotnet build`, in this order (one per line).
PROJECTS="
002_FirmwareWriting/FW4.csproj
stubs/C1.Win.C1FlexGrid/C1.Win.C1FlexGrid.csproj
stubs/Infragistics.Win/Infragistics.Win.csproj
stubs/radio/RadioStub.csproj
001_CE99/CE99.csproj
"

XUNIT_CONSOLE=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe

build() {
	mkdir -p "$OUT"
	cc -shared -fPIC -O2 -Wall -o "$OUT/libwinstub.so" "$ROOT/stubs/win32/winstub.c"
	cc -shared -fPIC -O2 -Wall -o "$OUT/libptyshim.so" "$ROOT/stubs/serial/ptyshim.c" -ldl
	for p in $PROJECTS; do
		dotnet build "$ROOT/$p" -nologo -v q -clp:ErrorsOnly
	done
}

# Runs a command on the X display, or on a new Xvfb when there is none.
with_display() {
	if [ -n "$DISPLAY" ]; then
		"$@"
	else
		xvfb-run -a -s "-screen 0 1280x1024x24" "$@"
	fi
}

# What the stand-ins need: Windows paths mapped, a registry listing the ports present here.
stand_in_env() {
	export MONO_IOMAP=all
	export MONO_REGISTRY_PATH=$OUT/registry
	export LD_PRELOAD=$OUT/libptyshim.so
	export MONO_HELP_VIEWER=$ROOT/stubs/help/helpviewer.sh
	rm -rf "$MONO_REGISTRY_PATH"
	"$ROOT/stubs/registry/fixture.sh" "$MONO_REGISTRY_PATH" "$@"
	# The printer: a CUPS queue PDF, the default, that writes each print job as a PDF into out/PDF.
	"$ROOT/stubs/printer/cups-pdf.sh" "$OUT/PDF"
}

# Each tests/NAME/NAME.csproj builds NAME.dll into out/ (beside the exes, their configs and the stubs).
run_tests() {
	local passed=0 failed=0 rc=0 proj dll p f
	# The test projects first: their restore brings xunit.runner.console into the NuGet cache.
	for proj in "$ROOT"/tests/*/*.csproj; do
		dotnet build "$proj" -nologo -v q -clp:ErrorsOnly
	done
	# The runner stands beside the programs, so that what they keep beside the entry exe (CE99.INI) is in out/;
	# each run has a HOME of its own, so that Mono's file dialogs don't start in an earlier run's folders.
	cp "$(dirname "$XUNIT_CONSOLE")"/xunit.* "$OUT/"
	rm -f "$OUT/CE99.INI"
	for proj in "$ROOT"/tests/*/*.csproj; do
		dll=$OUT/$(basename "$proj" .csproj).dll
		(cd "$OUT" && HOME=$(mktemp -d) with_display timeout -k 10 1800 mono "$OUT/xunit.console.exe" "$dll" -noshadow -noappdomain -parallel none -xml "$dll.xml") || rc=1
		p=$(sed -n 's/.*<assembly [^>]* passed="\([0-9]*\)".*/\1/p' "$dll.xml" 2>/dev/null)
		f=$(sed -n 's/.*<assembly [^>]* failed="\([0-9]*\)".*/\1/p' "$dll.xml" 2>/dev/null)
		passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
	done
	echo "$passed passed, $failed failed"
	[ "$rc" = 0 ] && [ "$failed" = 0 ]
}

case "$1" in
"")
	build
	;;
test)
	build
	stand_in_env
	run_tests
	;;
fw4)
	build
	stand_in_env COM3
	export SETUPAPI_FRIENDLYNAMES='USB Serial Port FIF-12 (COM3)'
	cd "$OUT"
	# The radio stand-in on ./COM3; options from $RADIO, e.g. RADIO='--version 2.10 --battery 70'.
	mono RadioStub.exe --port COM3 --image radio.c99 --flash flash.bin $RADIO &
	trap "kill $!; rm -f COM3" EXIT
	with_display mono FW4.exe
	;;
ce99)
	build
	stand_in_env COM3
	export SETUPAPI_FRIENDLYNAMES='USB Serial Port FIF-12 (COM3)'
	cd "$OUT"
	# The radio stand-in on ./COM3, as for fw4; a radio without an image gets the 400-450 MHz band template.
	[ -e radio.c99 ] || cp defaultua.c99 radio.c99
	mono RadioStub.exe --port COM3 --image radio.c99 --flash flash.bin $RADIO &
	trap "kill $!; rm -f COM3" EXIT
	with_display mono CE99.exe "${@:2}"
	;;
*)
	echo "usage: $0 [test|fw4|ce99]" >&2
	exit 2
	;;
esac
