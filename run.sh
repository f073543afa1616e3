#!/usr/bin/env bash
# Starts the SQL Server stand-in on db_ajans.db (made from src/schema.sql the first time), then
# the program; the stand-in stops when the program ends.
set -e
cd "$(dirname "$0")"
dotnet build ajans_modiriyat.sln -v q -nologo
exec 3< <(exec mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe db_ajans.db)
server=$!
trap 'kill $server' EXIT
read -r _ <&3
mono src/bin/Debug/net48/ajans_modiriyat.exe
