#!/usr/bin/env bash
# Starts the application server stand-in and the FTP server if they aren't running, then one program
# under the current display (Xvfb with a window manager where there is none).
# Usage: ./start.sh 1|2|3     (1 equipment stock, 2 production, 3 repair and service)
#        ./start.sh servers   (the two servers only)
set -euo pipefail
cd "$(dirname "$0")"
RUN="${SYLERO_RUN:-$PWD/.run}"
bin=bin/Release/net48
case "${1:-}" in
  1) exe=Clients/CarManager/$bin/SYLERO.CarManager.Client.exe ;;
  2) exe=Clients/CarProductAndRepair/$bin/SYLERO.CarProductAndRepair.Client.exe ;;
  3) exe=Clients/CarRepair/$bin/SYLERO.CarRepair.Client.exe ;;
  servers) exe= ;;
  *) echo "usage: $0 1|2|3|servers" >&2; exit 2 ;;
esac
[ -f stubs/AppServer/$bin/AppServer.exe ] && { [ -z "$exe" ] || [ -f "$exe" ]; } || dotnet build SYLERO.sln -c Release
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
mkdir -p "$RUN/data" "$RUN/files"
if ! listening 2121; then
  nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d "$RUN/files" -u sylero -P sylero >"$RUN/ftp.log" 2>&1 &
fi
if ! listening 5080; then
  nohup mono stubs/AppServer/$bin/AppServer.exe --port 5080 --data "$RUN/data" --files "$RUN/files" \
    --ftp-port 2121 --ftp-user sylero --ftp-password sylero >"$RUN/server.log" 2>&1 &
fi
for i in $(seq 100); do listening 2121 && listening 5080 && break; sleep 0.2; done
listening 2121 && listening 5080 || { echo "servers did not start; see $RUN/*.log" >&2; exit 1; }
[ -n "$exe" ] || exit 0
export MONO_IOMAP=all
# A display of its own gets Debian's matchbox window manager too (under Mono only a window manager raises
# Form.Activated); it ends with the display, and xvfb-run returns the program's exit code.
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe"; else exec xvfb-run -a -s "-screen 0 1280x1024x24" sh -c 'matchbox-window-manager -use_titlebar no & exec mono "$0"' "$exe"; fi
