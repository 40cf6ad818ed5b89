#!/usr/bin/env bash
# Budowa trzech programów i testy (xunit pod Mono i Xvfb) na stand-inach z services.sh.
set -e
# jeden przebieg naraz (blokada /tmp/cpl.lock): stand-iny mają stałe porty i folder /tmp/cpl, więc services.sh drugiego przebiegu
# (test.sh, start.sh) zatrzymałby bazę i stand-in pod pierwszym i zamknął połączenie programu; drugi czeka na koniec pierwszego
[ -n "$CPL_LOCK" ] || exec env CPL_LOCK=1 flock -o /tmp/cpl.lock bash "$0" "$@"
top=$(cd "$(dirname "$0")/.." && pwd)
cd $top
dotnet build -v q -nologo CompleteItemOut.sln
bash scripts/services.sh
trap 'bash $top/scripts/services.sh stop' EXIT
# test zawieszony (okno modalne pod Xvfb) przerywa przebieg po 120 s i podaje swoją nazwę
LANG=pl_PL.UTF-8 DOTNET_CLI_UI_LANGUAGE=en MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test --no-build -nologo \
  --blame-hang --blame-hang-timeout 120s --blame-hang-dump-type none CompleteItemOut.sln
