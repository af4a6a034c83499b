#!/bin/bash
# Stand-in: builds (if needed) and starts the stand-in MES application server (stubs/MesServer)
# in the background; pid in /tmp/messerver.pid, log in /tmp/messerver.log. Does nothing if the port answers.
set -e
cd "$(dirname "$0")"
INI="$PWD/MesServer/MesServer.ini"
PORT=$(grep -i '^Port=' "$INI" | head -1 | cut -d= -f2 | tr -d '\r ')

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

if port_open; then
    echo "MesServer already answers on port $PORT"
    exit 0
fi

DLL=MesServer/out/MesServer.dll
if ! [ -f "$DLL" ] || [ -n "$(find MesServer/Program.cs MesServer/MesServer.csproj -newer "$DLL")" ]; then
    dotnet build MesServer -o MesServer/out 2>&1 | grep -E "error|Elapsed" || true
    [ -f "$DLL" ] || { echo "MesServer build failed" >&2; exit 1; }
    touch "$DLL"
fi

nohup dotnet "$DLL" "$INI" >/tmp/messerver.log 2>&1 </dev/null &
echo $! >/tmp/messerver.pid

for i in $(seq 1 30); do
    port_open && { echo "MesServer started on port $PORT (pid $(cat /tmp/messerver.pid))"; exit 0; }
    kill -0 "$(cat /tmp/messerver.pid)" 2>/dev/null || break
    sleep 1
done
echo "MesServer did not start; see /tmp/messerver.log" >&2
exit 1
