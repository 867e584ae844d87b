#!/bin/sh
# Sets up the printer that 印刷 prints to on Linux (run as root): CUPS with Debian's cups-pdf, a
# real PDF printer named PDF. Each print lands as a PDF in the user's ~/PDF.
set -e
if ! command -v cupsd >/dev/null || [ ! -e /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y cups printer-driver-cups-pdf
fi
pgrep -x cupsd >/dev/null || cupsd
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
