#!/usr/bin/env bash
# PostgreSQL 15 (Debian's) standing in for the program's SQL Server: an own cluster in /tmp/gx-pgdata,
# listening on 127.0.0.1:5432 only, with the role and database "gxprograms" (password "gxprograms")
# that the program's config files (WebProgram/web.config, WebProgram/client.exe.config) name.
#   scripts/postgres.sh start | stop | psql [psql args]
BIN=/usr/lib/postgresql/15/bin; D=/tmp/gx-pgdata; DB=gxprograms
pg() { if [ "$(id -u)" = 0 ]; then su postgres -s /bin/sh -c "$(printf '%q ' "$@")"; else "$@"; fi; }
sql() { pg $BIN/psql -h /tmp -p 5432 -U postgres -d postgres -qtAc "$1"; }
case "$1" in
  start)
    if [ ! -s $D/PG_VERSION ]; then
      mkdir -p $D && { [ "$(id -u)" != 0 ] || chown postgres $D; }
      pg $BIN/initdb -D $D -U postgres --auth-local=trust --auth-host=scram-sha-256 -E UTF8 --no-sync >/dev/null || exit 1
    fi
    pg $BIN/pg_ctl -D $D status >/dev/null ||
      pg $BIN/pg_ctl -D $D -l $D/server.log -w -s -o "-c listen_addresses=127.0.0.1 -p 5432 -k /tmp -c fsync=off" start || exit 1
    [ "$(sql "select 1 from pg_roles where rolname='$DB'")" = 1 ] || sql "create role $DB login createdb password '$DB' in role pg_signal_backend" || exit 1
    [ "$(sql "select 1 from pg_database where datname='$DB'")" = 1 ] || sql "create database $DB owner $DB" ;;
  stop)  [ -s $D/postmaster.pid ] && pg $BIN/pg_ctl -D $D -w -s -m fast stop; exit 0 ;;
  psql)  shift; pg $BIN/psql -h /tmp -p 5432 -U postgres -d $DB "$@" ;;
  *)     echo "usage: $0 start|stop|psql [args]" >&2; exit 2 ;;
esac
