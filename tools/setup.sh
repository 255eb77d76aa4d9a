#!/usr/bin/env bash
# Installs what the build, the tests and the program need when it is missing (Debian packages).
need=()
command -v mono >/dev/null || need+=(mono-devel)
command -v xvfb-run >/dev/null || need+=(xvfb)
command -v xauth >/dev/null || need+=(xauth)
ls /usr/lib/postgresql/*/bin/initdb >/dev/null 2>&1 || need+=(postgresql)
command -v pdftotext >/dev/null || need+=(poppler-utils)
command -v localedef >/dev/null || need+=(locales)
if [ ${#need[@]} -gt 0 ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null || exit 1
fi
# The program and the tests run under the Colombian regional settings (es_CO.UTF-8).
locale -a | grep -qx es_CO.utf8 || localedef -i es_CO -f UTF-8 es_CO.UTF-8 || exit 1
