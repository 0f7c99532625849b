#!/usr/bin/env python3
"""Stand-in for Contoso's e-notice web service, which can't be reached here.
Usage: enotice_server.py PORT LATEST_VERSION REPLY_FILE   (binds 127.0.0.1:PORT)
GET  /WebService/GetLatestVersion answers LATEST_VERSION.
POST /WebService/SendReply prints each reply and appends it to REPLY_FILE."""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

port, latest_version, reply_file = int(sys.argv[1]), sys.argv[2], sys.argv[3]


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, body=b""):
        self.send_response(code)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        if self.path == "/WebService/GetLatestVersion":
            self.answer(200, latest_version.encode())
        else:
            self.answer(404)

    def do_POST(self):
        if self.path != "/WebService/SendReply":
            return self.answer(404)
        reply = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        print(reply, flush=True)
        with open(reply_file, "a", encoding="utf-8") as f:
            f.write(reply + "\n")
        self.answer(200)


HTTPServer(("127.0.0.1", port), Handler).serve_forever()
