#!/usr/bin/env bash
# Starts the mail servers the runs and tests use, on loopback only (the packages dovecot-pop3d and
# python3-aiosmtpd are installed by .ci/run). Safe to run again: a server already listening is
# reconfigured (dovecot) or left as it is (aiosmtpd).
#   POP3: dovecot on 127.0.0.1:110, no SSL, plain-text login. User "hr", password "secret".
#         Mailbox (maildir): /tmp/elsavia-mail/pop3/hr/Maildir; put one message file per mail into
#         its new/ folder to fill it.
#   SMTP: aiosmtpd on 127.0.0.1:25, no login, no SSL. Every message received is stored as one file
#         in the maildir /tmp/elsavia-mail/smtp, i.e. in /tmp/elsavia-mail/smtp/new/.
#   Logs: /tmp/elsavia-mail/dovecot.log and /tmp/elsavia-mail/aiosmtpd.log.
set -e
ROOT=/tmp/elsavia-mail
mkdir -p "$ROOT/smtp/new" "$ROOT/smtp/cur" "$ROOT/smtp/tmp"
install -d -o nobody -g nogroup "$ROOT/pop3" "$ROOT/pop3/hr" "$ROOT/pop3/hr/Maildir" \
    "$ROOT/pop3/hr/Maildir/new" "$ROOT/pop3/hr/Maildir/cur" "$ROOT/pop3/hr/Maildir/tmp"
echo 'hr:{PLAIN}secret::::::' > "$ROOT/users"
cat > "$ROOT/dovecot.conf" <<EOF
protocols = pop3
listen = 127.0.0.1
base_dir = $ROOT/run
log_path = $ROOT/dovecot.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
mail_location = maildir:~/Maildir
passdb {
  driver = passwd-file
  args = scheme=PLAIN username_format=%u $ROOT/users
}
userdb {
  driver = static
  args = uid=nobody gid=nogroup home=$ROOT/pop3/%u
}
service pop3-login {
  inet_listener pop3 {
    address = 127.0.0.1
    port = 110
  }
}
EOF

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

# The package's own dovecot instance, if its install started one, would hold port 110.
if [ -f /run/dovecot/master.pid ] && kill -0 "$(cat /run/dovecot/master.pid)" 2>/dev/null; then
    dovecot stop || true
fi
dovecot -c "$ROOT/dovecot.conf" reload 2>/dev/null || dovecot -c "$ROOT/dovecot.conf"
if ! listening 25; then
    setsid /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox "$ROOT/smtp" \
        > "$ROOT/aiosmtpd.log" 2>&1 < /dev/null &
fi
for i in $(seq 50); do
    if listening 110 && listening 25; then exit 0; fi
    sleep 0.2
done
echo "mail servers did not start (see $ROOT/*.log)" >&2
exit 1
