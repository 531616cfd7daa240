#!/usr/bin/env bash
# Redis on 127.0.0.1:6379 for the tests (Debian's redis-server).
case "$1" in
  start) redis-server --bind 127.0.0.1 --port 6379 --save '' --daemonize yes --pidfile /tmp/tests-redis.pid >/dev/null
         for i in $(seq 50); do redis-cli -p 6379 ping >/dev/null 2>&1 && exit 0; sleep 0.1; done; exit 1 ;;
  stop)  [ -f /tmp/tests-redis.pid ] && kill "$(cat /tmp/tests-redis.pid)" 2>/dev/null; rm -f /tmp/tests-redis.pid ;;
esac
