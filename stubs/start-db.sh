#!/usr/bin/env bash
# SQL Server 替身的数据库部分（stubs/）：本机没有 SQL Server，改用 MariaDB。
# 缺少 mariadb-server 时用 apt 安装；在 127.0.0.1:3307 上启动 mariadbd（以 root 运行，数据在 /tmp 下）；
# 重建 Dradefen 数据库及其用户，并载入 Database/Dradefen.sql。可以重复运行。
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
data=/tmp/dradefen-mariadb
sock=$data/mysqld.sock
export PATH=$PATH:/usr/sbin:/usr/local/sbin

if ! command -v mariadbd >/dev/null 2>&1; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q mariadb-server
fi

if ! mariadb-admin --socket="$sock" -u root ping >/dev/null 2>&1; then
  if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"
    mariadb-install-db --user=root --datadir="$data" >"$data/install.log" 2>&1
  fi
  # 连接池已关闭，每个读取器在关闭前都占着一个连接（GetFavouriteBookByUser 返回的读取器由调用者关闭），所以给足 max_connections
  setsid mariadbd --user=root --datadir="$data" --socket="$sock" --pid-file="$data/mysqld.pid" \
    --bind-address=127.0.0.1 --port=3307 --max-connections=5000 \
    --log-error="$data/error.log" </dev/null >/dev/null 2>&1 &
  for _ in $(seq 60); do
    mariadb-admin --socket="$sock" -u root ping >/dev/null 2>&1 && break
    sleep 1
  done
fi

mariadb --socket="$sock" -u root <<'SQL'
DROP DATABASE IF EXISTS Dradefen;
CREATE DATABASE Dradefen CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'dradefen'@'127.0.0.1' IDENTIFIED BY 'dradefen';
GRANT ALL PRIVILEGES ON Dradefen.* TO 'dradefen'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
mariadb --socket="$sock" -u root Dradefen <"$top/Database/Dradefen.sql"
echo "MariaDB ready on 127.0.0.1:3307, database Dradefen"
