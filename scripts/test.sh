#!/usr/bin/env bash
# Budowa trzech programów i testy (xunit pod Mono i Xvfb) na stand-inach z services.sh.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
cd $top
dotnet build -v q -nologo CompleteItemOut.sln
bash scripts/services.sh
trap 'bash $top/scripts/services.sh stop' EXIT
# test zawieszony (okno modalne pod Xvfb) przerywa przebieg po 120 s i podaje swoją nazwę; przebieg nieudany powtarzany raz na nowo zbudowanej bazie
testy() { LANG=pl_PL.UTF-8 DOTNET_CLI_UI_LANGUAGE=en MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test --no-build -nologo \
  --blame-hang --blame-hang-timeout 120s --blame-hang-dump-type none CompleteItemOut.sln; }
testy || { echo "test.sh: powtórzenie przebiegu testów na nowo zbudowanej bazie"; bash scripts/services.sh; testy; }
