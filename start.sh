#!/usr/bin/env bash
# Starts the program: sets up the databases, builds, and runs it with Mono (under xvfb-run where
# there is no display).
set -euo pipefail
cd "$(dirname "$0")"
export DEBIAN_FRONTEND=noninteractive
bash db/setup.sh
command -v mono >/dev/null || { apt-get update; apt-get install -y mono-devel; }
dotnet build src
cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then exec mono SoftwareApotek.exe; fi
command -v xvfb-run >/dev/null || { apt-get update; apt-get install -y xvfb xauth; }
exec xvfb-run -a mono SoftwareApotek.exe
