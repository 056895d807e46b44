#!/usr/bin/env bash
# Starts the real mail servers the mail tests use, on loopback only: Dovecot's POP3 server on 127.0.0.1:11110
# and aiosmtpd's SMTP server on 127.0.0.1:10025, which delivers into the Maildir that Dovecot serves to the
# user "mailtest" (password "secret"). Debian packages: dovecot-pop3d, python3-aiosmtpd. Idempotent.
set -euo pipefail
root=/tmp/enterprise-mail
mkdir -p "$root/run" "$root/mailtest/Maildir/new" "$root/mailtest/Maildir/cur" "$root/mailtest/Maildir/tmp"
chmod -R 777 "$root/mailtest"
echo 'mailtest:{PLAIN}secret' > "$root/passwd"
cat > "$root/dovecot.conf" <<CONF
protocols = pop3
listen = 127.0.0.1
base_dir = $root/run
log_path = $root/dovecot.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain
first_valid_uid = 1
passdb {
  driver = passwd-file
  args = $root/passwd
}
userdb {
  driver = static
  args = uid=nobody gid=nogroup home=$root/%u
}
mail_location = maildir:$root/%u/Maildir
pop3_uidl_format = %f
service pop3-login {
  inet_listener pop3 {
    address = 127.0.0.1
    port = 11110
  }
}
service imap-login {
  inet_listener imap {
    port = 0
  }
}
CONF
if ! (exec 3<>/dev/tcp/127.0.0.1/11110) 2>/dev/null; then
  /usr/sbin/dovecot -c "$root/dovecot.conf"
fi
if ! (exec 3<>/dev/tcp/127.0.0.1/10025) 2>/dev/null; then
  nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:10025 -c aiosmtpd.handlers.Mailbox "$root/mailtest/Maildir" >"$root/smtp.log" 2>&1 &
fi
for i in $(seq 1 50); do
  if (exec 3<>/dev/tcp/127.0.0.1/11110) 2>/dev/null && (exec 3<>/dev/tcp/127.0.0.1/10025) 2>/dev/null; then exit 0; fi
  sleep 0.2
done
echo "mail servers did not start" >&2
cat "$root/dovecot.log" "$root/smtp.log" >&2 || true
exit 1
