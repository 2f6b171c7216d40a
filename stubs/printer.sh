#!/bin/bash
# Printer stand-in: CUPS with the cups-pdf virtual printer "PDF", the default printer, which
# writes each printed page to a PDF file (for root in /root/PDF, for other users in ~/PDF).
# Installs and starts what is missing.
set -e
[ "$(id -u)" = 0 ] || sudo=sudo
missing=$(for p in cups printer-driver-cups-pdf; do dpkg -s $p >/dev/null 2>&1 || echo $p; done)
if [ -n "$missing" ]; then
    $sudo apt-get update
    $sudo env DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi
pgrep -x cupsd >/dev/null || $sudo cupsd
lpstat -p PDF >/dev/null 2>&1 || $sudo lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
$sudo lpadmin -d PDF
