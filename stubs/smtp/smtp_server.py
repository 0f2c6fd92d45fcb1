#!/usr/bin/env python3
"""Stand-in for the mail server smtp.gmail.com that PosliMail sends through.

Listens on 127.0.0.1:587 and speaks EHLO, STARTTLS, AUTH (LOGIN, PLAIN; any account is taken),
MAIL, RCPT, DATA, RSET, NOOP and QUIT. Each message is stored, decoded, as a file NNNN.eml in
the folder given as the first argument: its From, To and Subject, an empty line and its text.
Usage: smtp_server.py FOLDER CERTFILE KEYFILE [PORT]
"""
import email
import email.policy
import os
import socketserver
import ssl
import sys
import threading


class Relace(socketserver.StreamRequestHandler):
    def odpovez(self, text):
        self.wfile.write((text + "\r\n").encode())
        self.wfile.flush()

    def radek(self):
        data = self.rfile.readline()
        if not data:
            raise EOFError
        return data.decode("utf-8", "replace").rstrip("\r\n")

    def handle(self):
        try:
            self.rozhovor()
        except (EOFError, ConnectionError, ssl.SSLError):
            pass

    def rozhovor(self):
        tls = False
        self.odpovez("220 smtp.gmail.com ESMTP")
        while True:
            line = self.radek()
            prikaz = line[:4].upper()
            if prikaz in ("EHLO", "HELO"):
                moznosti = ["smtp.gmail.com", "AUTH LOGIN PLAIN"] + ([] if tls else ["STARTTLS"])
                for m in moznosti[:-1]:
                    self.odpovez("250-" + m)
                self.odpovez("250 " + moznosti[-1])
            elif prikaz == "STAR" and not tls:
                self.odpovez("220 Ready to start TLS")
                self.request = self.server.kontext.wrap_socket(self.request, server_side=True)
                self.rfile = self.request.makefile("rb")
                self.wfile = self.request.makefile("wb")
                tls = True
            elif prikaz == "AUTH":
                casti = line.split()
                if casti[1].upper() == "LOGIN":
                    self.odpovez("334 VXNlcm5hbWU6")
                    self.radek()
                    self.odpovez("334 UGFzc3dvcmQ6")
                    self.radek()
                elif len(casti) < 3:
                    self.odpovez("334 ")
                    self.radek()
                self.odpovez("235 2.7.0 Accepted")
            elif prikaz in ("MAIL", "RCPT", "RSET", "NOOP"):
                self.odpovez("250 OK")
            elif prikaz == "DATA":
                self.odpovez("354 End data with <CR><LF>.<CR><LF>")
                zprava = []
                while True:
                    line = self.radek()
                    if line == ".":
                        break
                    zprava.append(line[1:] if line.startswith("..") else line)
                self.server.uloz("\n".join(zprava) + "\n")
                self.odpovez("250 OK queued")
            elif prikaz == "QUIT":
                self.odpovez("221 Bye")
                return
            else:
                self.odpovez("500 Unknown command")


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True

    zamek = threading.Lock()

    def uloz(self, data):
        zprava = email.message_from_string(data, policy=email.policy.default)
        telo = zprava.get_body(("plain", "html"))
        text = "From: %s\nTo: %s\nSubject: %s\n\n%s" % (zprava["from"], zprava["to"], zprava["subject"],
                                                          telo.get_content() if telo else "")
        with self.zamek:
            cislo = len([f for f in os.listdir(self.slozka) if f.endswith(".eml")]) + 1
            with open(os.path.join(self.slozka, "%04d.eml" % cislo), "w", encoding="utf-8") as f:
                f.write(text)


def main():
    slozka, cert, klic = sys.argv[1:4]
    port = int(sys.argv[4]) if len(sys.argv) > 4 else 587
    os.makedirs(slozka, exist_ok=True)
    server = Server(("127.0.0.1", port), Relace)
    server.slozka = slozka
    server.kontext = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
    # Mono's SmtpClient asks for TLS 1.0 (SslProtocols.Default), which OpenSSL refuses by default.
    server.kontext.minimum_version = ssl.TLSVersion.TLSv1
    server.kontext.set_ciphers("DEFAULT:@SECLEVEL=0")
    server.kontext.load_cert_chain(cert, klic)
    server.serve_forever()


if __name__ == "__main__":
    main()
