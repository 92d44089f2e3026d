"""Stand-in for the site's mail server (web.config's SmtpSunucu): SMTP on 127.0.0.1:587 with STARTTLS and a login,
writing each message into the Maildir named by its argument. Run with /usr/bin/python3 (Debian's python3-aiosmtpd)."""
import os, signal, ssl, subprocess, sys
from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult

# One certificate for the user, trusted by Mono once: cert-sync mishandles a second one for the same name.
sertifika = os.path.expanduser("~/.config/ralverel/localhost.pem")
if not os.path.exists(sertifika):
    os.makedirs(os.path.dirname(sertifika), exist_ok=True)
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650", "-subj", "/CN=localhost",
                    "-addext", "subjectAltName=DNS:localhost", "-keyout", sertifika, "-out", sertifika], check=True, capture_output=True)
    subprocess.run(["cert-sync", "--user", sertifika], check=True, capture_output=True)
tls = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
tls.set_ciphers("DEFAULT@SECLEVEL=0")
tls.load_cert_chain(sertifika)


def giris(server, session, envelope, mechanism, auth_data):
    return AuthResult(success=bool(auth_data.login and auth_data.password))


sunucu = Controller(Mailbox(sys.argv[1]), hostname="127.0.0.1", port=587, tls_context=tls, require_starttls=True,
                    authenticator=giris)
sunucu.start()
signal.sigwait({signal.SIGINT, signal.SIGTERM})
sunucu.stop()
