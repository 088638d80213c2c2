#!/usr/bin/env bash
# Starts the program, with the device stand-in on the far end of a pty pair whose near end is
# COM1 in the program's working folder run/ (bash run.sh), or runs the tests (bash run.sh test).
set -e
cd "$(dirname "$0")"
export LANG=hu_HU.UTF-8 LC_ALL=hu_HU.UTF-8
mkdir -p run
gcc -shared -fPIC -o run/ptyshim.so stubs/ptyshim.c -ldl

# The default printer: a CUPS queue that writes PDF files (cups-pdf puts them in ~/PDF).
if ! lpstat -d 2>/dev/null | grep -q PDF; then
  pgrep -x cupsd >/dev/null || cupsd
  for i in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
  lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
  lpadmin -d PDF
fi

if [ "$1" = test ]; then
  exec env LD_PRELOAD="$PWD/run/ptyshim.so" xvfb-run -a dotnet test tests --blame-hang-timeout 1m --blame-hang-dump-type none --results-directory run/TestResults
fi

dotnet build src -nologo -v q -o run/bin
dotnet build stubs/device -nologo -v q -o run/bin
cd run
rm -f COM1 device
socat pty,raw,echo=0,link=COM1 pty,raw,echo=0,link=device & socat=$!
for i in $(seq 50); do [ -e device ] && break; sleep 0.1; done
mono bin/device.exe device > device.log & device=$!
trap 'kill $device $socat 2>/dev/null' EXIT
display=""
[ -n "$DISPLAY" ] || display="xvfb-run -a"
LD_PRELOAD="$PWD/ptyshim.so" $display mono bin/zsolt.exe
