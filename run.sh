#!/usr/bin/env bash
# Starts Magazzino: the SQL Server stand-in (when nothing answers on its port yet), then the program
# under Mono in the GUI's output folder, the working directory its relative paths expect, with the
# Italian culture its number fields are written for (decimal comma); Mono takes it from LC_ALL, else LANG.
set -e
cd "$(dirname "$0")"
[ -f 004_GUIMagazzino/bin/Debug/net48/GUIMagazzino.exe ] || dotnet build Magazzino.sln
export MONO_IOMAP=all
data="${MAGAZZINO_DATA:-$HOME/.magazzino}"
mkdir -p "$data"
if [ -z "${NTLM_USER_FILE:-}" ]; then
  export NTLM_USER_FILE="$data/ntlm_user"
  [ -f "$NTLM_USER_FILE" ] || echo "WORKGROUP:magazzino:magazzino" > "$NTLM_USER_FILE"
fi
if ! (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --data "$data" --port 1433 > "$data/server.log" 2>&1 &
  for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
fi
cd 004_GUIMagazzino/bin/Debug/net48
unset LC_ALL
export LANG=it_IT.UTF-8
exec mono GUIMagazzino.exe "$@"
