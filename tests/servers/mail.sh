#!/usr/bin/env bash
# Mail for the tests (Debian's postfix and dovecot), state in /tmp/tests-mail:
# SMTP 127.0.0.1:2525 (no TLS, AUTH PLAIN/LOGIN optional), POP3 127.0.0.1:1110, IMAP 127.0.0.1:1143,
# users tests@localhost and other@localhost (or tests/other), password "tests"; mail to other domains is discarded.
D=/tmp/tests-mail
stop() {
  [ -f $D/pf/main.cf ] && postfix -c $D/pf stop >/dev/null 2>&1
  [ -f $D/run/master.pid ] && kill "$(cat $D/run/master.pid)" 2>/dev/null
  for i in $(seq 50); do pgrep -f "^/usr/lib/postfix/sbin/master|^/usr/sbin/dovecot -c $D/" >/dev/null || break; sleep 0.1; done
  rm -rf $D
}
case "$1" in
  start) stop; mkdir -p $D/pf $D/queue $D/mail && chown nobody:nogroup $D/mail
    printf '%s:{PLAIN}tests\n' tests@localhost other@localhost > $D/passwd
    cat > $D/dovecot.conf <<EOF
protocols = imap pop3 lmtp
listen = 127.0.0.1
base_dir = $D/run
state_dir = $D/state
log_path = $D/dovecot.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
auth_default_realm = localhost
mail_location = maildir:~
pop3_uidl_format = %08Xu%08Xv
passdb {
  driver = passwd-file
  args = $D/passwd
}
userdb {
  driver = static
  args = uid=nobody gid=nogroup home=$D/mail/%u
}
service imap-login {
  inet_listener imap {
    port = 1143
  }
  inet_listener imaps {
    port = 0
  }
}
service pop3-login {
  inet_listener pop3 {
    port = 1110
  }
  inet_listener pop3s {
    port = 0
  }
}
service lmtp {
  unix_listener $D/lmtp {
    mode = 0666
  }
}
service auth {
  unix_listener $D/auth {
    mode = 0666
  }
}
EOF
    cat > $D/pf/main.cf <<EOF
compatibility_level = 3.6
queue_directory = $D/queue
data_directory = $D/data
maillog_file = $D/postfix.log
maillog_file_prefixes = $D
myhostname = localhost
mydestination =
alias_maps =
alias_database =
inet_interfaces = 127.0.0.1
inet_protocols = ipv4
virtual_mailbox_domains = localhost
virtual_mailbox_maps = inline:{tests@localhost=1, other@localhost=1}
virtual_transport = lmtp:unix:$D/lmtp
default_transport = discard
smtpd_sasl_auth_enable = yes
smtpd_sasl_type = dovecot
smtpd_sasl_path = $D/auth
EOF
    cat > $D/pf/master.cf <<EOF
127.0.0.1:2525 inet n - n - - smtpd
pickup    unix n - n 60 1 pickup
cleanup   unix n - n - 0 cleanup
qmgr      unix n - n 300 1 qmgr
rewrite   unix - - n - - trivial-rewrite
bounce    unix - - n - 0 bounce
defer     unix - - n - 0 bounce
trace     unix - - n - 0 bounce
verify    unix - - n - 1 verify
flush     unix n - n 1000? 0 flush
proxymap  unix - - n - - proxymap
showq     unix n - n - - showq
error     unix - - n - - error
retry     unix - - n - - error
discard   unix - - n - - discard
lmtp      unix - - n - - lmtp
anvil     unix - - n - 1 anvil
scache    unix - - n - 1 scache
postlog   unix-dgram n - n - 1 postlogd
EOF
    dovecot -c $D/dovecot.conf && postfix -c $D/pf start >/dev/null 2>&1 || exit 1
    for i in $(seq 50); do
      (exec 3<>/dev/tcp/127.0.0.1/2525 && exec 4<>/dev/tcp/127.0.0.1/1110 && exec 5<>/dev/tcp/127.0.0.1/1143) 2>/dev/null && exit 0; sleep 0.1
    done; exit 1 ;;
  stop) stop ;;
esac
