#!/usr/bin/env bash
# Starts the ERP's database side on this machine (SQL Server can't run here): a private MariaDB server
# on a data folder of its own (.run/erp-db in the repo), the ERP's database loaded from db/*.sql in
# name order (and the same into fish, the database the program can switch to), and the SQL Server
# stand-in (stubs/SqlServer) on 127.0.0.1:14330, the address that the shipped Data.dat names. Both run
# in the background; running the script again keeps them and the data, reloads the databases only
# when a db/*.sql file changed (or with --reset), and restarts the stand-in; --stop ends both. Needs
# mariadb-server and the dotnet SDK. The stand-in logs every failing statement to
# .run/erp-db/sqlserver.log, and with ERP_SQL_VERBOSE=1 every statement it runs.
set -euo pipefail

DB_DIR=$(cd "$(dirname "$0")" && pwd)
ROOT=$(cd "$DB_DIR/../.." && pwd)
RUN=${ERP_DB_RUN:-$ROOT/.run/erp-db}
DB_NAME=SOLMEREN          # the database, login and port that Data.dat holds
DB_NAMES="$DB_NAME fish"  # fish: the database that HỆ THỐNG "---" and BÁN HÀNG 2's Btn_T write into Data.dat
DB_USER=erp
DB_PASS=erp
SQL_PORT=14330            # the SQL Server stand-in
MARIADB_PORT=14306        # the private MariaDB server
RESET=0; [ "${1:-}" = "--reset" ] && RESET=1
STOP=0; [ "${1:-}" = "--stop" ] && STOP=1

mkdir -p "$RUN"
SOCK=$RUN/mysqld.sock
# a Unix socket path must stay short
[ ${#SOCK} -gt 100 ] && SOCK=/tmp/erp-db-$(echo "$RUN" | md5sum | cut -c1-10).sock
CNF=$RUN/my.cnf
cat > "$CNF" <<EOF
[mysqld]
user=$(id -un)
datadir=$RUN/data
socket=$SOCK
pid-file=$RUN/mysqld.pid
log-error=$RUN/mysqld.err
port=$MARIADB_PORT
bind-address=127.0.0.1
lower_case_table_names=1
sql_mode=NO_ENGINE_SUBSTITUTION,NO_BACKSLASH_ESCAPES
character-set-server=utf8mb4
collation-server=utf8mb4_unicode_ci
skip-log-bin
innodb_buffer_pool_size=64M
[client]
socket=$SOCK
port=$MARIADB_PORT
default-character-set=utf8mb4
EOF
SQL=(mariadb --defaults-file="$CNF" -u "$(id -un)")
PIDFILE=$RUN/sqlserver.pid

# Ends the stand-in that this script started (its pid is in $PIDFILE).
stop_standin() {
  if [ -f "$PIDFILE" ]; then
    old=$(cat "$PIDFILE")
    if [ -r "/proc/$old/cmdline" ] && tr '\0' ' ' <"/proc/$old/cmdline" | grep -q "SqlServer.dll $SQL_PORT"; then
      kill "$old" 2>/dev/null || true
      for _ in $(seq 1 20); do [ -e "/proc/$old" ] || break; sleep 0.2; done
    fi
    rm -f "$PIDFILE"
  fi
}

if [ "$STOP" = 1 ]; then
  stop_standin
  mariadb-admin --defaults-file="$CNF" -u "$(id -un)" shutdown 2>/dev/null || true
  echo "stopped"; exit 0
fi

# ---------------------------------------------------------------- MariaDB
if ! mariadb-admin --defaults-file="$CNF" -u "$(id -un)" ping >/dev/null 2>&1; then
  if [ ! -d "$RUN/data/mysql" ]; then
    echo "MariaDB: new data folder $RUN/data"
    mariadb-install-db --defaults-file="$CNF" --auth-root-authentication-method=socket --skip-test-db \
      >"$RUN/install.log" 2>&1 || { cat "$RUN/install.log"; exit 1; }
    RESET=1
  fi
  ( for fd in /proc/$BASHPID/fd/*; do fd=${fd##*/}; [ "$fd" -gt 2 ] && eval "exec $fd>&-"; done 2>/dev/null
    exec setsid mariadbd --defaults-file="$CNF" </dev/null >>"$RUN/mysqld.out" 2>&1 ) &
  for _ in $(seq 1 60); do
    mariadb-admin --defaults-file="$CNF" -u "$(id -un)" ping >/dev/null 2>&1 && break
    sleep 1
  done
  mariadb-admin --defaults-file="$CNF" -u "$(id -un)" ping >/dev/null 2>&1 || { echo "MariaDB did not start:"; tail -20 "$RUN/mysqld.err"; exit 1; }
fi
echo "MariaDB: up on $SOCK and 127.0.0.1:$MARIADB_PORT"

# ---------------------------------------------------------------- the ERP's database
STAMP=$RUN/schema.loaded
[ -f "$STAMP" ] || RESET=1
for db in $DB_NAMES; do
  [ -z "$("${SQL[@]}" -N -e "SHOW DATABASES LIKE '${db,,}'")" ] && RESET=1
done
[ -f "$STAMP" ] && [ -n "$(find "$DB_DIR" -maxdepth 1 -name '*.sql' -newer "$STAMP")" ] && RESET=1
if [ "$RESET" = 1 ]; then
  for db in $DB_NAMES; do
    "${SQL[@]}" -e "DROP DATABASE IF EXISTS \`$db\`; CREATE DATABASE \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;"
    for f in $(ls "$DB_DIR"/*.sql 2>/dev/null | sort); do
      echo "MariaDB: loading $(basename "$f") into $db"
      "${SQL[@]}" "$db" < "$f" || { echo "MariaDB: $(basename "$f") failed"; rm -f "$STAMP"; exit 1; }
    done
  done
  touch "$STAMP"
fi
for host in localhost 127.0.0.1; do
  "${SQL[@]}" -e "CREATE USER IF NOT EXISTS '$DB_USER'@'$host' IDENTIFIED BY '$DB_PASS';
    ALTER USER '$DB_USER'@'$host' IDENTIFIED BY '$DB_PASS';"
  for db in $DB_NAMES; do
    "${SQL[@]}" -e "GRANT ALL PRIVILEGES ON \`${db,,}\`.* TO '$DB_USER'@'$host';"
  done
done
echo "MariaDB: databases $DB_NAMES ready (login $DB_USER)"

# ---------------------------------------------------------------- the SQL Server stand-in
PROJ=$ROOT/stubs/SqlServer/SqlServer.csproj
DLL=$ROOT/stubs/SqlServer/bin/Release/net10.0/SqlServer.dll
dotnet build "$PROJ" -c Release -nologo -v q -clp:ErrorsOnly >"$RUN/sqlserver-build.log" 2>&1 || { cat "$RUN/sqlserver-build.log"; exit 1; }
stop_standin
if (exec 3<>"/dev/tcp/127.0.0.1/$SQL_PORT") 2>/dev/null; then
  echo "port $SQL_PORT is taken by another program"; exit 1
fi
# the stand-in outlives this script: it must not keep the caller's descriptors (a flock lock file) open
( for fd in /proc/$BASHPID/fd/*; do fd=${fd##*/}; [ "$fd" -gt 2 ] && eval "exec $fd>&-"; done 2>/dev/null
  exec setsid dotnet "$DLL" "$SQL_PORT" "Server=$SOCK;Protocol=Unix" ${ERP_SQL_VERBOSE:+--verbose} </dev/null >>"$RUN/sqlserver.log" 2>&1 ) &
echo $! >"$PIDFILE"
for _ in $(seq 1 100); do
  (exec 3<>"/dev/tcp/127.0.0.1/$SQL_PORT") 2>/dev/null && break
  sleep 0.2
done
(exec 3<>"/dev/tcp/127.0.0.1/$SQL_PORT") 2>/dev/null || { echo "the SQL Server stand-in did not start:"; tail -20 "$RUN/sqlserver.log"; exit 1; }
echo "SQL Server stand-in: 127.0.0.1:$SQL_PORT -> MariaDB (log: $RUN/sqlserver.log)"
