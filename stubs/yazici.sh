#!/usr/bin/env bash
# Printer stand-in: CUPS with the cups-pdf queue "PDF" (all Debian packages) as the default
# printer, so that the quote's print preview finds an installed printer under Mono.
set -e
if ! command -v cupsd >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends cups cups-bsd printer-driver-cups-pdf
fi
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_noopt.ppd 2>/dev/null
lpadmin -d PDF
