#!/bin/bash
# Starts MariaDB, creates the database and its user, and loads db/*.sql in order.
set -e
cd "$(dirname "$0")"
service mariadb start >/dev/null
mysql -e "CREATE DATABASE IF NOT EXISTS fennedor CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
  CREATE USER IF NOT EXISTS 'fennedor'@'localhost' IDENTIFIED BY 'fennedor';
  GRANT ALL ON fennedor.* TO 'fennedor'@'localhost';"
for f in *.sql; do mysql fennedor < "$f"; done
