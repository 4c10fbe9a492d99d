#!/usr/bin/env bash
# Levanta la base "escolar" de prueba en esta máquina: PostgreSQL en loopback (un cluster en una
# carpeta propia) y, delante, el sustituto de SQL Server (SustitutoSqlServer). Al final imprime
# la cadena de conexión para el programa; los avisos van a stderr.
# Variables: ESCOLAR_PUERTO (1433), ESCOLAR_PG_PUERTO (54329), ESCOLAR_PG_DATOS (stubs/.pgdata).
set -euo pipefail
aqui=$(cd "$(dirname "$0")" && pwd)
raiz=$(dirname "$aqui")
puerto=${ESCOLAR_PUERTO:-1433}
pg_puerto=${ESCOLAR_PG_PUERTO:-54329}
datos=${ESCOLAR_PG_DATOS:-$aqui/.pgdata}
pg_bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)

# PostgreSQL no corre como root; si el usuario postgres no llega a esta carpeta, el cluster va a /tmp
como_postgres() { if [ "$(id -u)" = 0 ]; then (cd / && runuser -u postgres -- "$@"); else "$@"; fi; }
if [ -z "${ESCOLAR_PG_DATOS:-}" ] && ! como_postgres test -x "$aqui"; then
    datos=/tmp/escolar-pgdata-$(echo "$aqui" | md5sum | cut -c1-8)
fi
psql_pg() { "$pg_bin/psql" -h 127.0.0.1 -p "$pg_puerto" -U postgres -v ON_ERROR_STOP=1 -q "$@"; }

if [ ! -f "$datos/PG_VERSION" ]; then
    mkdir -p "$datos"
    [ "$(id -u)" = 0 ] && chown postgres "$datos"
    como_postgres "$pg_bin/initdb" -D "$datos" -U postgres -A trust >&2
fi
if ! como_postgres "$pg_bin/pg_ctl" -D "$datos" status >/dev/null 2>&1; then
    como_postgres "$pg_bin/pg_ctl" -D "$datos" -l "$datos/postgres.log" -w \
        -o "-h 127.0.0.1 -p $pg_puerto -k $datos" start >&2
fi
if [ -z "$(psql_pg -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'escolar'")" ]; then
    psql_pg -d postgres -c "CREATE DATABASE escolar" >&2
    psql_pg -d escolar -c "CREATE SCHEMA dbo" -f "$raiz/db/escolar.sql" >&2
fi

escucha() { (exec 3<>"/dev/tcp/127.0.0.1/$puerto") 2>/dev/null; }
if ! escucha; then
    dotnet build "$aqui/SustitutoSqlServer" -c Release -o "$aqui/SustitutoSqlServer/salida" >&2
    nohup dotnet "$aqui/SustitutoSqlServer/salida/SustitutoSqlServer.dll" "$puerto" \
        "Host=127.0.0.1;Port=$pg_puerto;Database=escolar;Username=postgres" \
        >"$aqui/SustitutoSqlServer/salida/sustituto.log" 2>&1 </dev/null &
    for _ in $(seq 120); do
        escucha && break
        sleep 0.5
    done
    escucha || { cat "$aqui/SustitutoSqlServer/salida/sustituto.log" >&2; exit 1; }
fi

echo "Data Source=127.0.0.1,$puerto;Initial Catalog=escolar;User ID=sa;Password=sa"
