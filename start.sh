#!/usr/bin/env bash
# Starts the JobServer stand-in on 127.0.0.1:8731 unless it is running, then VELNOLIA under Mono.
# Needs an X display (run under xvfb-run on a machine without one). Build first: dotnet build VELNOLIA.sln
cd "$(dirname "$0")"
export MONO_IOMAP=all
if ! (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null; then
  mono stubs/JobServer/bin/Debug/net48/JobServer.exe >/tmp/jobserver.log 2>&1 &
  server=$!
  trap 'kill $server 2>/dev/null' EXIT
  for i in $(seq 1 50); do (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null && break; sleep 0.2; done
fi
cd src/bin/Debug/net48 && mono VELNOLIA.exe
