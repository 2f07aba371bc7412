#!/usr/bin/env bash
# Makes the two MariaDB databases ready: installs and starts MariaDB when needed, creates the user
# apotek/apotek (localhost and 127.0.0.1, TCP port 3306) and the databases toko_syvotor (Database 1)
# and toko_syvotor2 (Database 2), and loads db/schema.sql into each that does not have it yet.
# Safe to run again. Runs as root (CI does), or through sudo.
set -euo pipefail
cd "$(dirname "$0")"
export DEBIAN_FRONTEND=noninteractive
SUDO=""
if [ "$(id -u)" -ne 0 ]; then SUDO="sudo"; fi

if ! command -v mariadbd >/dev/null && ! [ -x /usr/sbin/mariadbd ] && ! [ -x /usr/sbin/mysqld ]; then
  $SUDO apt-get update
  $SUDO apt-get install -y mariadb-server
fi

sql() { $SUDO mariadb -uroot --protocol=socket "$@"; }

if ! $SUDO mariadb-admin -uroot --protocol=socket ping >/dev/null 2>&1; then
  # no systemd here: the init script, else mysqld_safe in the background
  if ! $SUDO service mariadb start >/dev/null 2>&1; then
    $SUDO mkdir -p /run/mysqld && $SUDO chown mysql:mysql /run/mysqld
    $SUDO sh -c 'nohup mysqld_safe >/dev/null 2>&1 &'
  fi
  for _ in $(seq 1 60); do
    $SUDO mariadb-admin -uroot --protocol=socket ping >/dev/null 2>&1 && break
    sleep 1
  done
  $SUDO mariadb-admin -uroot --protocol=socket ping >/dev/null
fi

sql <<'EOF'
CREATE DATABASE IF NOT EXISTS toko_syvotor DEFAULT CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS toko_syvotor2 DEFAULT CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'apotek'@'localhost' IDENTIFIED BY 'apotek';
CREATE USER IF NOT EXISTS 'apotek'@'127.0.0.1' IDENTIFIED BY 'apotek';
GRANT ALL PRIVILEGES ON toko_syvotor.* TO 'apotek'@'localhost', 'apotek'@'127.0.0.1';
GRANT ALL PRIVILEGES ON toko_syvotor2.* TO 'apotek'@'localhost', 'apotek'@'127.0.0.1';
FLUSH PRIVILEGES;
EOF

for db in toko_syvotor toko_syvotor2; do
  # calc_kategori is made last in schema.sql, so its presence means the whole file went in
  have=$(sql -N -e "SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA='$db' AND ROUTINE_NAME='calc_kategori'")
  if [ "$have" = "0" ]; then
    sql "$db" < schema.sql
    echo "schema loaded into $db"
  fi
done

# the program and the tests reach the server over TCP as apotek
mariadb -uapotek -papotek -h127.0.0.1 -P3306 -N -e "SELECT 1" toko_syvotor >/dev/null
echo "databases ready"
