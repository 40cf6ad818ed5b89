#!/usr/bin/env bash
# Stand-iny dla testów i startu: PostgreSQL (baza cpl), SQL Server (TDS) stand-in na 127.0.0.1:1433, serwer SMTP 127.0.0.1:2525,
# drukarka: CUPS z drukarką PDF (cups-pdf, pliki w ~/PDF) jako domyślną.
# services.sh [demo] - baza budowana od nowa (demo: z danymi demonstracyjnymi); services.sh stop - zatrzymanie.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
data=${CPL_DATA:-/tmp/cpl}
pgport=${CPL_PG_PORT:-5432}
export PGHOST=127.0.0.1 PGPORT=$pgport
stop() {
  for p in tds smtp cups; do [ -f $data/$p.pid ] && kill $(cat $data/$p.pid) 2>/dev/null || true; rm -f $data/$p.pid; done
  [ -d $data/pg ] && su postgres -c "pg_ctl -D $data/pg -m fast stop" >/dev/null 2>&1 || true
}
if [ "$1" = stop ]; then stop; exit 0; fi
stop
# karta dźwiękowa: urządzenie null ALSA (bez niego SoundPlayer z Mono kręci się w pętli)
[ -f /etc/asound.conf ] || echo 'pcm.!default { type null }' >/etc/asound.conf
mkdir -p $data/mail/new $data/mail/cur $data/mail/tmp && chown postgres $data
rm -rf $data/pg; su postgres -c "initdb -D $data/pg -U postgres --auth-local=trust --auth-host=scram-sha-256 -E UTF8 --locale=C.UTF-8" >$data/initdb.log
su postgres -c "pg_ctl -D $data/pg -o '-p $pgport -k $data -c listen_addresses=127.0.0.1' -l $data/pg.log -w start" >/dev/null
psql -h $data -U postgres -q -c "drop database if exists cpl" -c "drop role if exists cpl" -c "create role cpl login password 'cpl'" -c "create database cpl owner cpl"
PGUSER=cpl PGPASSWORD=cpl bash $top/001_CompleteItemOut/sql/load.sh cpl $1 >$data/load.log
dotnet build -c Release -v q -nologo $top/stubs/SqlServerStandIn >$data/tds-build.log
nohup dotnet $top/stubs/SqlServerStandIn/bin/Release/net10.0/SqlServerStandIn.dll 1433 >$data/tds.log 2>&1 & echo $! >$data/tds.pid
nohup cupsd -f >$data/cups.log 2>&1 & echo $! >$data/cups.pid
nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox $data/mail >$data/smtp.log 2>&1 & echo $! >$data/smtp.pid
for i in $(seq 50); do (echo >/dev/tcp/127.0.0.1/631) 2>/dev/null && break; sleep 0.2; done
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null && lpadmin -d PDF
for i in $(seq 50); do (echo >/dev/tcp/127.0.0.1/1433) 2>/dev/null && (echo >/dev/tcp/127.0.0.1/2525) 2>/dev/null && exit 0; sleep 0.2; done
echo "services: stand-in or SMTP did not start (see $data)"; exit 1
