#!/usr/bin/env bash
# S3 and SQS on 127.0.0.1:5000 for the tests (the moto_server of this machine's Python).
case "$1" in
  start) nohup moto_server -H 127.0.0.1 -p 5000 >/tmp/tests-moto.log 2>&1 & echo $! > /tmp/tests-moto.pid
         for i in $(seq 100); do curl -s http://127.0.0.1:5000/ >/dev/null 2>&1 && exit 0; sleep 0.1; done; exit 1 ;;
  stop)  [ -f /tmp/tests-moto.pid ] && kill "$(cat /tmp/tests-moto.pid)" 2>/dev/null; rm -f /tmp/tests-moto.pid ;;
esac
