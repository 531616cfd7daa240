#!/usr/bin/env bash
# SFTP on 127.0.0.1:2222 for the tests (Debian's openssh-server, run as root): user root, key only,
# locked into /run/tests-sftp/root by internal-sftp. The key (PEM, passphrase "tests") is
# /run/tests-sftp/id_rsa. /run is used because sshd wants every folder of a chroot path root-owned.
D=/run/tests-sftp
stop() { [ -f $D/sshd.pid ] && kill "$(cat $D/sshd.pid)" 2>/dev/null; rm -rf $D; }
case "$1" in
  start) command -v /usr/sbin/sshd >/dev/null || exit 1
         stop; mkdir -p $D/root /run/sshd; chmod 755 $D $D/root
         ssh-keygen -q -t ed25519 -N '' -f $D/host_key
         ssh-keygen -q -t rsa -b 2048 -m PEM -N tests -f $D/id_rsa
         cp $D/id_rsa.pub $D/authorized_keys
         cat > $D/sshd_config <<CONF
Port 2222
ListenAddress 127.0.0.1
HostKey $D/host_key
PidFile $D/sshd.pid
AuthorizedKeysFile $D/authorized_keys
PermitRootLogin prohibit-password
PasswordAuthentication no
KbdInteractiveAuthentication no
UsePAM no
StrictModes no
Subsystem sftp internal-sftp
ChrootDirectory $D/root
ForceCommand internal-sftp
CONF
         /usr/sbin/sshd -f $D/sshd_config -E $D/sshd.log || exit 1
         for i in $(seq 50); do [ -s $D/sshd.pid ] && exit 0; sleep 0.1; done; exit 1 ;;
  stop)  stop ;;
esac
