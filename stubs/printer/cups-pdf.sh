#!/bin/bash
# Stand-in for a printer: there is none here, so print jobs go to a CUPS queue "PDF" (Debian's cups and
# printer-driver-cups-pdf, installed by .ci/run) that writes each job as a PDF file into the folder given.
# It installs nothing: it starts cupsd when it is not running (directly, no systemd), and adds the queue as
# the default printer when it is missing. Quick, and safe to run again. Needs root, as in CI.
#   stubs/printer/cups-pdf.sh FOLDER        (build.sh: out/PDF)
DIR=$(mkdir -p "${1:?usage: $0 FOLDER}" && cd "$1" && pwd)
if ! [ -x /usr/sbin/cupsd ] || [ "$(id -u)" != 0 ]; then
	echo "cups-pdf.sh: needs root and the packages cups, printer-driver-cups-pdf: no PDF printer" >&2
	exit 0
fi
# cups-pdf reads cups-pdf-NAME.conf for the device cups-pdf:/NAME; Out is where the PDFs land. A queue PDF
# that the package made itself (device cups-pdf:/, writing to ~/PDF) is pointed at this device.
printf 'Out %s\nUserUMask 0022\nGrp lpadmin\nDecodeHexStrings 1\n' "$DIR" >/etc/cups/cups-pdf-PDF.conf
LC_ALL=C lpstat -r 2>/dev/null | grep -q 'is running' || /usr/sbin/cupsd
LC_ALL=C lpstat -v PDF 2>/dev/null | grep -q 'cups-pdf:/PDF$' ||
	lpadmin -p PDF -E -v cups-pdf:/PDF -o printer-error-policy=abort-job -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
LC_ALL=C lpstat -d 2>/dev/null | grep -q ': PDF$' || lpadmin -d PDF
