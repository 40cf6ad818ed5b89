#!/bin/sh
# Ladowanie schematu do istniejacej bazy: load.sh <baza> [demo]  (PGHOST/PGPORT/PGUSER z otoczenia)
set -e
d=$(cd "$(dirname "$0")" && pwd)
for f in "$d/../../stubs/erp/erp.sql" "$d"/*.sql; do psql -X -q -v ON_ERROR_STOP=1 -d "$1" -f "$f"; done
[ "$2" = demo ] && psql -X -q -v ON_ERROR_STOP=1 -d "$1" -f "$d/../../stubs/erp/demo.sql"
exit 0
