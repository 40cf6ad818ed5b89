#!/usr/bin/env bash
# Start programu ze stand-inami: start.sh InstalKlient | CompleteItemOut | OceanGenRap [argumenty OceanGenRap]
set -e
# jeden przebieg naraz (blokada /tmp/cpl.lock): stand-iny mają stałe porty i folder /tmp/cpl, więc services.sh drugiego przebiegu
# (test.sh, start.sh) zatrzymałby bazę i stand-in pod pierwszym i zamknął połączenie programu; drugi czeka na koniec pierwszego
[ -n "$CPL_LOCK" ] || exec env CPL_LOCK=1 flock -o /tmp/cpl.lock bash "$0" "$@"
top=$(cd "$(dirname "$0")/.." && pwd)
cd $top
dotnet build -v q -nologo CompleteItemOut.sln
bin=$top/001_CompleteItemOut/bin/Debug/net48
mkdir -p $bin/PrintModule && cp -r 003_OceanGenRap/bin/Debug/net48/* $bin/PrintModule/
bash scripts/services.sh demo
trap 'bash $top/scripts/services.sh stop' EXIT
export MONO_IOMAP=all LANG=pl_PL.UTF-8 FONTCONFIG_FILE=$top/scripts/fonts.conf
x=; [ -n "$DISPLAY" ] || x="xvfb-run -a"
case "$1" in
  InstalKlient) echo "Folder instalacji: $bin"; $x mono 002_InstalatorReg/bin/Debug/net48/InstalKlient.exe ;;
  CompleteItemOut)
    # poczta (MS, MP) na lokalny serwer SMTP, wartości kodowane przez clsCrypt jak u instalatora
    csharp -e "var a = System.Reflection.Assembly.LoadFrom(\"$bin/CompleteItemOut.exe\");
      var c = Activator.CreateInstance(a.GetType(\"CompleteItemOut.clsCrypt\")); var r = Activator.CreateInstance(a.GetType(\"CompleteItemOut.clsAppIni\"));
      foreach (var kv in new[] { new[] {\"MS\", \"127.0.0.1\"}, new[] {\"MP\", \"2525\"} })
        r.GetType().GetMethod(\"SaveRejestrValue\").Invoke(r, new object[] { kv[0], c.GetType().GetMethod(\"DecryptString\").Invoke(c, new object[] { kv[1] }) });"
    cd $bin && $x mono CompleteItemOut.exe ;;
  OceanGenRap) shift; cd $bin && $x mono PrintModule/OceanGenRap.exe "$@" ;;
  *) echo "użycie: start.sh InstalKlient | CompleteItemOut | OceanGenRap <argumenty>"; exit 1 ;;
esac
