#!/usr/bin/env bash
# Builds and starts the program (under xvfb-run when there is no DISPLAY). Usage: bash tools/run.sh
set -uo pipefail
cd "$(dirname "$0")/.."
bash tools/setup.sh || exit 1
dotnet build src/nomina/Nomina.csproj -nologo -v q || exit 1

# --- start services (database) ---
raiz=$(pwd)
bash tools/db.sh status || trap 'bash "$raiz/tools/db.sh" stop' EXIT
bash tools/db.sh start || exit 1

export MONO_IOMAP=all LC_ALL=es_CO.UTF-8
cd src/nomina/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
    mono Nomina.exe
else
    xvfb-run -a -s "-screen 0 1280x1024x24" mono Nomina.exe
fi
