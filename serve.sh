#!/bin/bash
# Builds the blog and serves it at http://localhost:PORT/ until stopped.
# Usage: ./serve.sh [SITE [PORT]]   (defaults: src 8080)
set -e
cd "$(dirname "$0")"
SITE=$(realpath "${1:-src}")
dotnet build "$SITE/Blog.csproj" -nologo -v q
PORT=${2:-8080}
RUN=$(mktemp -d)
sed -e "s|SITE|$SITE|; s|PORT|$PORT|; s|RUN|$RUN|g" nginx.conf > "$RUN/nginx.conf"
fastcgi-mono-server4 /applications=/:"$SITE" /socket=unix:"$RUN/fastcgi.sock" &
trap 'kill $!; rm -rf "$RUN"' EXIT
nginx -e stderr -p "$RUN" -c "$RUN/nginx.conf" -g 'daemon off;'
