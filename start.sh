#!/bin/bash
# Builds the site, starts the database stand-in with any SQL files named, the FastCGI host and nginx.
dotnet build src -v q -nologo || exit 1
python3 stubs/tds.py stubs/LG_001_01_STLINE.sql src/Gorunumler.sql "$@" > /tmp/tds.log 2>&1 &
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > /tmp/fastcgi.log 2>&1 &
nginx -p "$PWD/" -c nginx.conf
timeout 60 bash -c 'for p in 1433 9000; do until : 2>/dev/null </dev/tcp/127.0.0.1/$p; do sleep 1; done; done'
