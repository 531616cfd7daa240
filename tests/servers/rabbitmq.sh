#!/usr/bin/env bash
# RabbitMQ for the tests (Debian's rabbitmq-server): AMQP on 127.0.0.1:5672, management API on
# http://127.0.0.1:15672, user guest/guest, vhost "/". State, cookie and logs in /tmp/tests-rabbitmq.
D=/tmp/tests-rabbitmq
export HOME=$D RABBITMQ_NODENAME=tests@localhost RABBITMQ_NODE_IP_ADDRESS=127.0.0.1 RABBITMQ_NODE_PORT=5672 \
  RABBITMQ_DIST_PORT=25672 ERL_EPMD_ADDRESS=127.0.0.1 RABBITMQ_SERVER_ADDITIONAL_ERL_ARGS="-kernel inet_dist_use_interface {127,0,0,1}" RABBITMQ_MNESIA_BASE=$D/mnesia RABBITMQ_LOG_BASE=$D/log \
  RABBITMQ_PID_FILE=$D/rabbit.pid RABBITMQ_CONFIG_FILE=$D/rabbitmq RABBITMQ_ENABLED_PLUGINS_FILE=$D/enabled_plugins
ctl() { /usr/lib/rabbitmq/bin/rabbitmqctl -n tests@localhost "$@"; }
stop() {
  [ -f $D/rabbit.pid ] && { ctl stop >/dev/null 2>&1 || kill "$(cat $D/rabbit.pid)" 2>/dev/null; }
  epmd -kill >/dev/null 2>&1
  rm -rf $D
}
case "$1" in
  start) stop; mkdir -p $D
    echo '[rabbitmq_management].' > $D/enabled_plugins
    printf 'management.tcp.ip = 127.0.0.1\nmanagement.tcp.port = 15672\n' > $D/rabbitmq.conf
    /usr/lib/rabbitmq/bin/rabbitmq-server -detached >/dev/null 2>&1 || exit 1
    ctl wait --timeout 120 $D/rabbit.pid >/dev/null 2>&1 || exit 1
    for i in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/15672) 2>/dev/null && exit 0; sleep 0.2; done; exit 1 ;;
  stop) stop ;;
esac
