#!/usr/bin/env bash
# CUPS on 127.0.0.1:6310 for the tests (Debian's cups-daemon and cups-client), with one queue "Tests"
# described by a small PPD (A4 default, trays Tray1/Tray2); nothing is ever printed.
D=/tmp/tests-cups
case "$1" in
  start) mkdir -p $D/etc $D/spool $D/cache $D/state $D/log && chmod -R 777 $D
         printf 'Listen 127.0.0.1:6310\nDefaultAuthType None\n<Location />\n Order allow,deny\n Allow all\n</Location>\n<Policy default>\n <Limit All>\n  Order deny,allow\n </Limit>\n</Policy>\n' > $D/etc/cupsd.conf
         printf 'ServerRoot %s/etc\nRequestRoot %s/spool\nCacheDir %s/cache\nStateDir %s/state\nErrorLog %s/log/error_log\nUser lp\nGroup lp\n' $D $D $D $D $D > $D/etc/cups-files.conf
         cat > $D/tests.ppd <<'PPD'
*PPD-Adobe: "4.3"
*FormatVersion: "4.3"
*FileVersion: "1.0"
*LanguageVersion: English
*LanguageEncoding: ISOLatin1
*PCFileName: "TESTS.PPD"
*Manufacturer: "Tests"
*Product: "(Tests)"
*ModelName: "Tests"
*ShortNickName: "Tests"
*NickName: "Tests"
*PSVersion: "(3010.000) 0"
*OpenUI *PageSize/Media Size: PickOne
*DefaultPageSize: A4
*PageSize Letter/US Letter: "<</PageSize[612 792]>>setpagedevice"
*PageSize A4/A4: "<</PageSize[595 842]>>setpagedevice"
*CloseUI: *PageSize
*DefaultImageableArea: A4
*ImageableArea Letter/US Letter: "18 36 594 756"
*ImageableArea A4/A4: "18 36 577 806"
*DefaultPaperDimension: A4
*PaperDimension Letter/US Letter: "612 792"
*PaperDimension A4/A4: "595 842"
*OpenUI *InputSlot/Source: PickOne
*DefaultInputSlot: Tray2
*InputSlot Tray1/Tray 1: ""
*InputSlot Tray2/Tray 2: ""
*CloseUI: *InputSlot
PPD
         nohup /usr/sbin/cupsd -f -c $D/etc/cupsd.conf -s $D/etc/cups-files.conf >/dev/null 2>&1 & echo $! > /tmp/tests-cups.pid
         for i in $(seq 50); do CUPS_SERVER=127.0.0.1:6310 lpadmin -p Tests -E -v ipp://127.0.0.1:9/ipp/print -P $D/tests.ppd 2>/dev/null && exit 0; sleep 0.1; done; exit 1 ;;
  stop)  [ -f /tmp/tests-cups.pid ] && kill "$(cat /tmp/tests-cups.pid)" 2>/dev/null; rm -f /tmp/tests-cups.pid ;;
esac
