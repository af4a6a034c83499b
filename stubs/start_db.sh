#!/bin/bash
# Stand-in: starts the MariaDB that stands in for the MES database and loads stubs/schema.sql
# (when MESDB does not exist yet, or always with --reset). Idempotent.
set -e
cd "$(dirname "$0")"

if ! [ -x /usr/sbin/mariadbd ]; then
    apt-get -o DPkg::Lock::Timeout=600 install -y mariadb-server
fi

if ! mariadb -e 'select 1' >/dev/null 2>&1; then
    service mariadb start || (mysqld_safe >/tmp/mysqld_safe.log 2>&1 &)
    for i in $(seq 1 60); do
        mariadb -e 'select 1' >/dev/null 2>&1 && break
        sleep 1
    done
    mariadb -e 'select 1' >/dev/null || { echo "MariaDB did not start" >&2; exit 1; }
fi

if [ "$1" = "--reset" ] || ! mariadb -e 'use MESDB' >/dev/null 2>&1; then
    mariadb < schema.sql
    echo "MESDB loaded from stubs/schema.sql"
fi
echo "MariaDB ready"
