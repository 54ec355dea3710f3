#!/usr/bin/env python3
"""Stand-in for an SMS web gateway, which can't be had here.

Listens on 127.0.0.1 alone and takes the HTTP GET and form POST requests that eSMS sends. A
message with a destination and a text is printed and answered "success" with a new message id;
one without either is answered with an error text.

    python3 stubs/sms_gateway.py PORT [PHONE_NAME SENDER_NAME TEXT_NAME]

The three names are the request's parameter names, as a carrier's phone, sender and message
fields give them; they default to the built-in Example carrier's: destination, la and text.
"""
import itertools
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
PHONE, SENDER, TEXT = (sys.argv[2:5] if len(sys.argv) >= 5 else ["destination", "la", "text"])
message_ids = itertools.count(1)


class GatewayHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        self.take(parse_qs(urlsplit(self.path).query))

    def do_POST(self):
        length = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(length).decode("utf-8")
        values = parse_qs(urlsplit(self.path).query)
        values.update(parse_qs(body))
        self.take(values)

    def take(self, values):
        phone = values.get(PHONE, [""])[0]
        sender = values.get(SENDER, [""])[0]
        text = values.get(TEXT, [""])[0]
        if not phone or not text:
            missing = PHONE if not phone else TEXT
            self.answer(400, "error: no %s given" % missing)
            return
        message_id = next(message_ids)
        print("message %d to %s from %s: %s" % (message_id, phone, sender, text), flush=True)
        self.answer(200, "success id=%d" % message_id)

    def answer(self, status, text):
        data = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    print("SMS gateway stand-in on 127.0.0.1:%d" % PORT, flush=True)
    ThreadingHTTPServer(("127.0.0.1", PORT), GatewayHandler).serve_forever()
