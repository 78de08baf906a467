#!/usr/bin/env bash
# Starts what the program needs, and is safe to run again:
#   1. MariaDB on 127.0.0.1:13306 (its own data folder and socket under <repo>/.run/), unless
#      something already answers there; user dallenex / dallenex.
#   2. Database K9Koordinator loaded from database/ (tables.sql, procs/*.sql, seed.sql) when it
#      is missing, plus an empty CRM database. DALLENEX_DB_RESET=1 drops and reloads it.
#   3. The SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:14333, unless something already
#      listens there.
# DALLENEX_DB_PORT and DALLENEX_TDS_PORT change the two ports (default 13306 and 14333).
set -euo pipefail

DB_DIR="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
REPO="$(cd "$DB_DIR/.." && pwd)"
RUN="$REPO/.run"
DB_PORT="${DALLENEX_DB_PORT:-13306}"
TDS_PORT="${DALLENEX_TDS_PORT:-14333}"
DB_NAME="K9Koordinator"
DB_USER="dallenex"
DB_PASS="dallenex"
SOCK="$RUN/mysqld.sock"
DATA="$RUN/mysql"
CNF="$RUN/my.cnf"

log() { echo "[start] $*"; }
die() { echo "[start] ERROR: $*" >&2; exit 1; }

# True when something accepts TCP connections on 127.0.0.1:$1.
port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

wait_port() { # port seconds
    local i
    for ((i = 0; i < $2 * 2; i++)); do
        port_open "$1" && return 0
        sleep 0.5
    done
    return 1
}

first_cmd() { # first of the given commands that exists
    local c
    for c in "$@"; do
        if command -v "$c" >/dev/null 2>&1; then command -v "$c"; return 0; fi
    done
    return 1
}

mkdir -p "$RUN"
# Debian installs mariadbd in sbin, which a non-login PATH may lack.
PATH="$PATH:/usr/sbin:/sbin"

# --------------------------------------------------------------------------- MariaDB
MARIADBD="$(first_cmd mariadbd mysqld || true)"
CLIENT="$(first_cmd mariadb mysql || true)"
if [[ -z "$MARIADBD" || -z "$CLIENT" ]]; then
    if command -v apt-get >/dev/null 2>&1 && [[ "$(id -u)" == 0 ]]; then
        log "installing mariadb-server and mariadb-client (apt)"
        apt-get update -qq >/dev/null
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server mariadb-client >/dev/null
        MARIADBD="$(first_cmd mariadbd mysqld || true)"
        CLIENT="$(first_cmd mariadb mysql || true)"
    fi
fi
[[ -n "$CLIENT" ]] || die "no MariaDB client (mariadb / mysql) found"

if port_open "$DB_PORT"; then
    log "MariaDB already answers on 127.0.0.1:$DB_PORT"
else
    [[ -n "$MARIADBD" ]] || die "no MariaDB server (mariadbd / mysqld) found"
    cat >"$CNF" <<EOF
[mysqld]
datadir=$DATA
socket=$SOCK
pid-file=$RUN/mysqld.pid
port=$DB_PORT
bind-address=127.0.0.1
user=root
skip-log-bin
lower_case_table_names=1
character-set-server=utf8mb4
collation-server=utf8mb4_general_ci
sql_mode=NO_ENGINE_SUBSTITUTION
EOF
    if [[ ! -d "$DATA/mysql" ]]; then
        log "initialising MariaDB data folder .run/mysql"
        INSTALL_DB="$(first_cmd mariadb-install-db mysql_install_db || true)"
        [[ -n "$INSTALL_DB" ]] || die "no mariadb-install-db found"
        "$INSTALL_DB" --defaults-file="$CNF" --auth-root-authentication-method=socket \
            >"$RUN/mariadb-install.log" 2>&1 \
            || die "mariadb-install-db failed, see .run/mariadb-install.log"
    fi
    log "starting MariaDB on 127.0.0.1:$DB_PORT (log .run/mariadb.log)"
    nohup "$MARIADBD" --defaults-file="$CNF" >>"$RUN/mariadb.log" 2>&1 </dev/null &
    wait_port "$DB_PORT" 60 || die "MariaDB did not start, see .run/mariadb.log"
fi

# Administrative client: root over our own socket when this script started the server,
# else the dallenex user over TCP (a server started elsewhere must already have it).
if [[ -S "$SOCK" ]] && "$CLIENT" --socket="$SOCK" -uroot -e 'SELECT 1' >/dev/null 2>&1; then
    ADMIN=("$CLIENT" --socket="$SOCK" -uroot)
    "${ADMIN[@]}" <<EOF
CREATE USER IF NOT EXISTS '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASS';
CREATE USER IF NOT EXISTS '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASS';
GRANT ALL PRIVILEGES ON *.* TO '$DB_USER'@'127.0.0.1';
GRANT ALL PRIVILEGES ON *.* TO '$DB_USER'@'localhost';
FLUSH PRIVILEGES;
EOF
else
    ADMIN=("$CLIENT" -h127.0.0.1 -P"$DB_PORT" -u"$DB_USER" -p"$DB_PASS")
    "${ADMIN[@]}" -e 'SELECT 1' >/dev/null 2>&1 \
        || die "the MariaDB on 127.0.0.1:$DB_PORT was not started by this script and refuses user $DB_USER"
fi
SQL=("${ADMIN[@]}" --default-character-set=utf8mb4 --batch --skip-column-names)

# --------------------------------------------------------------------------- database
if [[ "${DALLENEX_DB_RESET:-0}" == 1 ]]; then
    log "DALLENEX_DB_RESET=1: dropping $DB_NAME"
    "${SQL[@]}" -e "DROP DATABASE IF EXISTS \`$DB_NAME\`"
fi
"${SQL[@]}" -e "CREATE DATABASE IF NOT EXISTS CRM CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci"

# The database counts as loaded when it holds the business settings table. A database that
# does not exist, or holds no table, is (re)loaded; one that holds other tables is left alone.
tables_where="WHERE TABLE_SCHEMA = '$DB_NAME'"
exists="$("${SQL[@]}" -e "SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = '$DB_NAME'")"
ntables="$("${SQL[@]}" -e "SELECT COUNT(*) FROM information_schema.TABLES $tables_where")"
loaded="$("${SQL[@]}" -e "SELECT COUNT(*) FROM information_schema.TABLES $tables_where AND LOWER(TABLE_NAME) = 'kennelinfo'")"
if [[ "$loaded" != 0 ]]; then
    log "$DB_NAME already loaded (DALLENEX_DB_RESET=1 reloads it)"
elif [[ "$ntables" != 0 ]]; then
    die "$DB_NAME exists and holds $ntables tables but not this schema; left alone (DALLENEX_DB_RESET=1 replaces it)"
else
    log "loading $DB_NAME from database/"
    load() { # file
        "${SQL[@]}" "$DB_NAME" <"$1" || {
            # Only what this run loaded is removed again, so the next run starts afresh.
            if [[ "$exists" == 0 ]]; then
                "${SQL[@]}" -e "DROP DATABASE IF EXISTS \`$DB_NAME\`"
            else
                "${SQL[@]}" -e "DROP DATABASE IF EXISTS \`$DB_NAME\`; CREATE DATABASE \`$DB_NAME\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci"
            fi
            die "loading ${1#"$REPO"/} failed; $DB_NAME was emptied again"
        }
    }
    "${SQL[@]}" -e "CREATE DATABASE IF NOT EXISTS \`$DB_NAME\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci"
    load "$DB_DIR/tables.sql"
    for f in "$DB_DIR"/procs/*.sql; do
        load "$f"
    done
    load "$DB_DIR/seed.sql"
    log "$DB_NAME loaded"
fi

# --------------------------------------------------------------------------- stand-in
STUB="$REPO/stubs/SqlServer"
DLL="$STUB/bin/Release/net10.0/SqlServer.dll"
if port_open "$TDS_PORT"; then
    log "the SQL Server stand-in already listens on 127.0.0.1:$TDS_PORT"
elif ! compgen -G "$STUB/*.csproj" >/dev/null; then
    log "stubs/SqlServer has no project yet: the SQL Server stand-in is not started"
else
    if [[ ! -f "$DLL" ]] || [[ -n "$(find "$STUB" \( -name '*.cs' -o -name '*.csproj' \) \
            -not -path '*/obj/*' -not -path '*/bin/*' -newer "$DLL" -print -quit)" ]]; then
        log "building the SQL Server stand-in"
        dotnet build -c Release "$STUB" -nologo -v q >"$RUN/sqlserver-build.log" 2>&1 \
            || die "building stubs/SqlServer failed, see .run/sqlserver-build.log"
    fi
    log "starting the SQL Server stand-in on 127.0.0.1:$TDS_PORT (log .run/sqlserver.log)"
    nohup dotnet "$DLL" --port "$TDS_PORT" \
        --backend "Server=127.0.0.1;Port=$DB_PORT;User ID=$DB_USER;Password=$DB_PASS;AllowUserVariables=true;AllowZeroDateTime=true;ConvertZeroDateTime=true" \
        >>"$RUN/sqlserver.log" 2>&1 </dev/null &
    echo $! >"$RUN/sqlserver.pid"
    wait_port "$TDS_PORT" 60 || die "the stand-in did not start, see .run/sqlserver.log"
fi
log "ready: MariaDB 127.0.0.1:$DB_PORT, database $DB_NAME"
