#!/usr/bin/env bash
# Starts the program's MariaDB server on 127.0.0.1 with its data inside the checkout (.db/),
# and creates the user of app/App.config with rights on the databases named like it.
# Does nothing when the server already answers.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
data="$root/.db/data"
sock="$root/.db/mysqld.sock"
config="$root/app/App.config"
cs=$(grep -o 'connectionString="[^"]*"' "$config" | head -1)
field() { echo "$cs" | tr ';"' '\n\n' | sed -n "s/^$1=//p"; }
db=$(field database); user=$(field uid); pass=$(field pwd); port=$(field port)
if mariadb-admin --protocol=tcp -h127.0.0.1 -P"$port" -u"$user" -p"$pass" ping >/dev/null 2>&1; then
  exit 0
fi
if [ ! -d "$data/mysql" ]; then
  mkdir -p "$data"
  mariadb-install-db --no-defaults --datadir="$data" --user="$(id -un)" --auth-root-authentication-method=socket >/dev/null
fi
mariadbd --no-defaults --datadir="$data" --socket="$sock" --bind-address=127.0.0.1 --port="$port" \
  --user="$(id -un)" --character-set-server=utf8mb4 --collation-server=utf8mb4_unicode_ci \
  --old-mode=UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS --pid-file="$root/.db/mysqld.pid" \
  >"$root/.db/mysqld.log" 2>&1 &
for i in $(seq 1 60); do
  mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break
  sleep 1
done
mariadb --socket="$sock" -uroot <<SQL
CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$pass';
CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$pass';
GRANT ALL PRIVILEGES ON \`${db}%\`.* TO '$user'@'127.0.0.1';
GRANT ALL PRIVILEGES ON \`${db}%\`.* TO '$user'@'localhost';
FLUSH PRIVILEGES;
SQL
