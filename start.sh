#!/bin/bash
# Builds the site and serves it on http://localhost:8080 (nginx + fastcgi-mono-server4), with the stand-in update server on 8081.
cd "$(dirname "$0")" && dotnet build src/ASPXZipIt -v q || exit 1
export MONO_IOMAP=all UPDATE_URL=${UPDATE_URL:-http://localhost:8081/zipit/autoupdate/zipit-autoupdate.aspx}
fastcgi-mono-server4 /applications=/:src/ASPXZipIt /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf -g 'daemon off;' &
trap 'kill $(jobs -p) 2>/dev/null' EXIT INT TERM
wait
