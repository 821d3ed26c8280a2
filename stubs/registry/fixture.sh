#!/bin/sh
# Stand-in for the Windows registry that FW4 and CE99 read: fills Mono's file registry
# (MONO_REGISTRY_PATH=DIR) with the serial ports present here, as Windows lists them:
#   HKLM\HARDWARE\DEVICEMAP\SERIALCOMM            \Device\VCPi = COMn
#   HKLM\SYSTEM\CurrentControlSet\Enum\USB\...\   FriendlyName = USB Serial Port (COMn)
# Mono keeps key folders in lower case.  Usage: fixture.sh DIR COM3 [COM4 ...]
set -e
dir=$1; shift
serial="$dir/LocalMachine/hardware/devicemap/serialcomm"
mkdir -p "$serial"
i=0
{
	echo '<values>'
	for port in "$@"; do
		echo "<value name=\"\\Device\\VCP$i\" type=\"string\">$port</value>"
		dev="$dir/LocalMachine/system/currentcontrolset/enum/usb/vid_0403&pid_6001/ft00000$i"
		mkdir -p "$dev"
		printf '<values>\n<value name="FriendlyName" type="string">USB Serial Port (%s)</value>\n</values>\n' "$port" > "$dev/values.xml"
		i=$((i + 1))
	done
	echo '</values>'
} > "$serial/values.xml"
