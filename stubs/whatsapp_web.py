#!/usr/bin/env python3
"""Stand-in for WhatsApp Web (a remote service that can't be reached here).

A small HTTPS server on 127.0.0.1, with a certificate made when it starts, that chromium reaches as
web.whatsapp.com through --host-resolver-rules and --ignore-certificate-errors. It serves the page in
its ready state, and /send?phone=NUMBER opens that number's chat: a number it knows shows its contact's
panel, its messages and the message box; one it doesn't know gets the invalid-number popup. A message
shows as pending until the server has taken it; each one sent (number, text, attachment name) is kept
in the chat and appended, as a JSON line, to the record file.

Usage: whatsapp_web.py PORT CONTACTS_FILE RECORD_FILE
CONTACTS_FILE holds one known contact a line: "number;name".
"""
import html
import http.server
import json
import os
import ssl
import subprocess
import sys
import tempfile
import threading
import urllib.parse

READY, PENDING, INPUT = "_3WByx", "OUeyt", "x1odjw0f"
POPUP, POPUP_OK = "paav9g0k", "gjuq5ydh"
MESSAGE, CONTACT_PANEL = "_11JPr", "_23P3O"
INVALID_NUMBER = "O número de telefone compartilhado por url é inválido."

PAGE = """<!doctype html><html><head><meta charset="utf-8"><title>WhatsApp</title>
<style>body{font-family:sans-serif}.%(message)s{white-space:pre-wrap;background:#dcf8c6;margin:4px;padding:4px}</style>
</head><body><div class="%(ready)s">%(body)s</div></body></html>"""

CHAT = """<header class="%(panel)s">%(name)s</header><div id="messages">%(messages)s</div>
<footer><input type="file" id="attachment"><textarea class="%(input)s" rows="3" cols="60"></textarea></footer>
<script>
const input = document.querySelector("textarea");
input.addEventListener("keydown", e => {
  if (e.key !== "Enter" || e.shiftKey) return;
  e.preventDefault();
  const file = document.getElementById("attachment");
  const body = JSON.stringify({text: input.value, attachment: file.files.length ? file.files[0].name : ""});
  const message = document.createElement("div");
  message.className = "%(message)s";
  message.textContent = input.value;
  const pending = document.createElement("span");
  pending.className = "%(pending)s";
  message.appendChild(pending);
  document.getElementById("messages").appendChild(message);
  input.value = "";
  file.value = "";
  fetch(location.href, {method: "POST", body: body}).then(r => { if (r.ok) pending.remove(); });
});
</script>"""

POPUP_HTML = """<div class="%(popup)s">%(text)s <button class="%(ok)s" onclick="this.parentNode.remove()">OK</button></div>"""

chats = {}
lock = threading.Lock()


class Handler(http.server.BaseHTTPRequestHandler):
    def phone(self):
        return urllib.parse.parse_qs(urllib.parse.urlparse(self.path).query).get("phone", [""])[0]

    def reply(self, status, body, content_type="text/html; charset=utf-8"):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        path = urllib.parse.urlparse(self.path).path
        if path == "/":
            self.reply(200, PAGE % {"message": MESSAGE, "ready": READY, "body": "WhatsApp Web"})
        elif path == "/send":
            phone = self.phone()
            if phone in contacts:
                with lock:
                    messages = "".join('<div class="%s">%s</div>' % (MESSAGE, html.escape(m)) for m in chats.get(phone, []))
                body = CHAT % {"panel": CONTACT_PANEL, "name": html.escape(contacts[phone]), "messages": messages,
                               "input": INPUT, "message": MESSAGE, "pending": PENDING}
            else:
                body = POPUP_HTML % {"popup": POPUP, "text": INVALID_NUMBER, "ok": POPUP_OK}
            self.reply(200, PAGE % {"message": MESSAGE, "ready": READY, "body": body})
        else:
            self.reply(404, "not found", "text/plain")

    def do_POST(self):
        phone = self.phone()
        if urllib.parse.urlparse(self.path).path != "/send" or phone not in contacts:
            self.reply(404, "not found", "text/plain")
            return
        sent = json.loads(self.rfile.read(int(self.headers["Content-Length"])))
        with lock:
            chats.setdefault(phone, []).append(sent["text"])
            with open(record_file, "a", encoding="utf-8") as record:
                record.write(json.dumps({"phone": phone, "text": sent["text"], "attachment": sent["attachment"]},
                                        ensure_ascii=False) + "\n")
        self.reply(200, "{}", "application/json")

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    port, contacts_file, record_file = int(sys.argv[1]), sys.argv[2], os.path.abspath(sys.argv[3])
    with open(contacts_file, encoding="utf-8") as f:
        contacts = dict(line.strip().split(";", 1) for line in f if line.strip())
    certificate_dir = tempfile.mkdtemp()
    cert, key = os.path.join(certificate_dir, "cert.pem"), os.path.join(certificate_dir, "key.pem")
    subprocess.run(["openssl", "req", "-x509", "-nodes", "-newkey", "rsa:2048", "-days", "2", "-subj",
                    "/CN=web.whatsapp.com", "-keyout", key, "-out", cert], check=True, capture_output=True)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(cert, key)
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    print("WhatsApp Web stand-in on https://127.0.0.1:%d" % port, flush=True)
    server.serve_forever()
