#!/usr/bin/env bash
# Builds the program and the stand-ins in stubs/, starts the API stand-in and points the
# program's settings at it, then
#   ./run.sh test    runs every test
#   ./run.sh start   starts the program in the tray (with Xvfb and trayer where needed)
set -e
cd "$(dirname "$0")"
PORT=8765
mkdir -p build
gcc -shared -fPIC -o build/libuser32.so stubs/user32.c
export LD_LIBRARY_PATH="$PWD/build${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"

python3 stubs/api_server.py $PORT &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
until (echo > /dev/tcp/127.0.0.1/$PORT) 2>/dev/null; do sleep 0.2; done

settings() {
    cat > "$1/settings.config" <<XML
<appSettings>
  <add key="BingUrl" value="http://127.0.0.1:$PORT/api/bing?type=json" />
  <add key="CategoryUrl" value="http://127.0.0.1:$PORT/intf/GetListByCategory?pageno={page}&amp;count={count}&amp;cids={cids}" />
  <add key="SearchUrl" value="http://127.0.0.1:$PORT/intf/search?content={content}&amp;pageno={page}&amp;count={count}" />
  <add key="NewListUrl" value="http://127.0.0.1:$PORT/intf/newestList?pageno={page}&amp;count={count}" />
  <add key="UpdateUrl" value="http://127.0.0.1:$PORT/api/update" />
</appSettings>
XML
}

case "$1" in
test)
    dotnet build tests/WallPaperLite.Tests -c Release -o build/tests
    settings build/tests
    runner="$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
    # -noreset: an X server that resets when its last client leaves refuses connections for a
    # moment, and Mono's first window can fall into that moment.
    timeout 1200 xvfb-run -a -s "-noreset -screen 0 1280x1024x24" mono "$runner" build/tests/WallPaperLite.Tests.dll
    ;;
start)
    dotnet build src/WallPaperLite -c Release -o build/app
    settings build/app
    if [ -z "$DISPLAY" ]; then
        n=99; while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
        Xvfb :$n -screen 0 1280x800x24 -noreset & export DISPLAY=:$n
        until [ -e /tmp/.X11-unix/X$n ]; do sleep 0.2; done
    fi
    # A tray is running when some window owns the selection _NET_SYSTEM_TRAY_S0.
    if ! python3 -c 'import ctypes as c; x = c.CDLL("libX11.so.6"); x.XOpenDisplay.restype = c.c_void_p; x.XInternAtom.argtypes = [c.c_void_p, c.c_char_p, c.c_int]; x.XGetSelectionOwner.argtypes = [c.c_void_p, c.c_ulong]; d = x.XOpenDisplay(None); exit(0 if x.XGetSelectionOwner(d, x.XInternAtom(d, b"_NET_SYSTEM_TRAY_S0", 0)) else 1)'; then
        trayer --edge top --align right --widthtype pixel --width 100 --height 24 &
    fi
    cd build/app && mono WallPaperLite.exe
    ;;
*)
    echo "usage: ./run.sh test|start" >&2
    exit 2
    ;;
esac
