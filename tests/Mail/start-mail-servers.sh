#!/usr/bin/env bash
# Installs (if missing) and starts the mail servers the tests of tests/Mail talk to, on 127.0.0.1 only:
# exim4 as SMTP server on port 25 and dovecot as POP3 server on port 110. Both use one mailbox,
# /var/mail/<user>: exim4 delivers into it, dovecot reads it. Run as root, non-interactive.
#   usage: tests/Mail/start-mail-servers.sh [user [password]]     (default: mailtest / mailtest)
# The tests read the same defaults (or MAIL_TEST_USER / MAIL_TEST_PASSWORD).
set -eu
user=${1:-${MAIL_TEST_USER:-mailtest}}
pass=${2:-${MAIL_TEST_PASSWORD:-mailtest}}
export DEBIAN_FRONTEND=noninteractive

if ! command -v exim4 >/dev/null 2>&1 || ! command -v dovecot >/dev/null 2>&1; then
  apt-get update -qq
  apt-get install -y -qq -o Dpkg::Options::=--force-confold exim4-daemon-light dovecot-pop3d >/dev/null
fi

id "$user" >/dev/null 2>&1 || useradd -m -s /bin/sh "$user"
echo "$user:$pass" | chpasswd
touch "/var/mail/$user" && chown "$user:mail" "/var/mail/$user" && chmod 660 "/var/mail/$user"

# exim4: local delivery only, listening on 127.0.0.1:25.
sed -i -e "s/^dc_eximconfig_configtype=.*/dc_eximconfig_configtype='local'/" \
       -e "s/^dc_local_interfaces=.*/dc_local_interfaces='127.0.0.1'/" \
       -e "s/^dc_other_hostnames=.*/dc_other_hostnames='localhost'/" \
       -e "s/^dc_relay_nets=.*/dc_relay_nets=''/" /etc/exim4/update-exim4.conf.conf
update-exim4.conf
if ! (exec 3<>/dev/tcp/127.0.0.1/25) 2>/dev/null; then
  /usr/sbin/exim4 -bd -q30m
fi

# dovecot: POP3 only, on 127.0.0.1:110, plain login, reading the mbox exim4 writes. A config file of
# its own, so the packaged configuration (which wants an SSL certificate) stays untouched.
cat > /etc/dovecot/mailtest.conf <<CONF
protocols = pop3
listen = 127.0.0.1
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
mail_location = mbox:~/mail:INBOX=/var/mail/%u
mail_privileged_group = mail
log_path = /var/log/dovecot-mailtest.log
passdb {
  driver = shadow
}
userdb {
  driver = passwd
}
CONF
if ! (exec 3<>/dev/tcp/127.0.0.1/110) 2>/dev/null; then
  dovecot -c /etc/dovecot/mailtest.conf
fi

for port in 25 110; do
  for i in $(seq 1 50); do
    (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break
    sleep 0.2
  done
  (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null || { echo "mail server on port $port did not start" >&2; exit 1; }
done
echo "SMTP 127.0.0.1:25 and POP3 127.0.0.1:110 ready for $user"
