#!/usr/bin/env bash
# Creates the POS database and its user afresh, then loads the tables, seed rows and procedures.
# Usage: db/setup.sh   (MariaDB must be running; DB_NAME, DB_USER, DB_PASS override the defaults)
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
DB_NAME=${DB_NAME:-posdb}
DB_USER=${DB_USER:-pos}
DB_PASS=${DB_PASS:-pos123}
mysql -uroot <<SQL
DROP DATABASE IF EXISTS \`$DB_NAME\`;
CREATE DATABASE \`$DB_NAME\` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASS';
CREATE USER IF NOT EXISTS '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASS';
GRANT ALL PRIVILEGES ON \`$DB_NAME\`.* TO '$DB_USER'@'localhost';
GRANT ALL PRIVILEGES ON \`$DB_NAME\`.* TO '$DB_USER'@'127.0.0.1';
GRANT SELECT ON mysql.proc TO '$DB_USER'@'localhost';
GRANT SELECT ON mysql.proc TO '$DB_USER'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
for f in "$here/schema.sql" "$here"/schema/*.sql "$here"/procedures/*.sql; do
  [ -e "$f" ] || continue
  mysql -uroot "$DB_NAME" < "$f" || { echo "db/setup.sh: failed in $f" >&2; exit 1; }
done
echo "db/setup.sh: $DB_NAME loaded"
