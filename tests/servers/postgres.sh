#!/usr/bin/env bash
# PostgreSQL on 127.0.0.1:5432 for the tests: the program's own database server script.
exec "$(dirname "$0")/../../scripts/postgres.sh" "$@"
