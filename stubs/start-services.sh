#!/bin/sh
# Starts the servers that stand in here for the suite's own: PostgreSQL 15 in place of the central
# SQL Server database (database contactinfo, user postgres, password postgres, as App.config says)
# and Debian's aiosmtpd on localhost:25 in place of the mail server; it prints the mails it gets
# to stubs/mail.log.
cd "$(dirname "$0")/.."
pg_ctlcluster 15 main start 2>/dev/null
su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\""
su postgres -c "psql -q -lqt" | grep -q contactinfo || su postgres -c "createdb contactinfo"
su postgres -c "psql -q -d contactinfo" < src/DMCommon4SqlServer/Messages.sql
pgrep -f aiosmtpd >/dev/null || nohup /usr/bin/python3 -u -m aiosmtpd -n -l localhost:25 >stubs/mail.log 2>&1 &
sleep 1
