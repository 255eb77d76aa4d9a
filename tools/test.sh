#!/usr/bin/env bash
# Builds everything and runs every test. Usage: bash tools/test.sh
set -uo pipefail
cd "$(dirname "$0")/.."
# One run at a time on this machine: runs share the test database and the stand-in's port.
exec 9>/tmp/nomina-test.lock; flock 9
bash tools/setup.sh || exit 1
dotnet build Nomina.slnx -nologo -v q || exit 1

limpiar() {
    :
    # --- stop services (database, stand-in service) ---
    [ -n "${servicio:-}" ] && kill "$servicio"
    [ -n "${pg_propio:-}" ] && bash tools/db.sh stop
}
trap limpiar EXIT

# --- start services (database, stand-in service) ---
# The stand-in service stubs/ServicioNomina, at the port of the setting ServicioNomina in the tests' App.config.
puerto=$(sed -n 's/.*key="ServicioNomina" value="http:\/\/127\.0\.0\.1:\([0-9]*\)".*/\1/p' tests/Nomina.Tests/App.config)
mono stubs/ServicioNomina/bin/Debug/net48/ServicioNomina.exe "$puerto" >/dev/null 2>&1 &
servicio=$!
for i in $(seq 50); do (echo >/dev/tcp/127.0.0.1/$puerto) 2>/dev/null && break; sleep 0.2; done
bash tools/db.sh status || pg_propio=1
bash tools/db.sh start && bash tools/db.sh create nomina_pruebas || exit 1

export MONO_IOMAP=all LC_ALL=es_CO.UTF-8
log=$(mktemp)
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
timeout 3000 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/Nomina.Tests/bin/Debug/net48/Nomina.Tests.dll -noshadow -parallel none "$@" 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}

linea=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$log" | tail -1)
total=$(echo "$linea" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errores=$(echo "$linea" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
fallidos=$(echo "$linea" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
omitidos=$(echo "$linea" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
total=${total:-0}; errores=${errores:-0}; fallidos=${fallidos:-0}; omitidos=${omitidos:-0}
echo "$((total - errores - fallidos - omitidos)) passed, $((errores + fallidos)) failed"
[ "$rc" -eq 0 ] && [ "$total" -gt 0 ] && [ $((errores + fallidos)) -eq 0 ]
