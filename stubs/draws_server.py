#!/usr/bin/env python3
"""Stand-in for the vendor's draws server, which cannot be had here.

It answers GET /interface/software/open.aspx?game=N with the draws of game N, oldest first, read
from draws<N>.txt beside this file (one draw a line, "issue/numbers"), joined by '|' and encoded
GB2312; any other path gets 404. The program reaches it as its HTTP proxy
(http_proxy=http://127.0.0.1:PORT/), so it takes the absolute-URI requests a proxy receives.

    python3 stubs/draws_server.py [PORT]      PORT 0 picks a free one; the port is printed.
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        game = parse_qs(url.query).get("game", [""])[0]
        data = os.path.join(HERE, "draws%s.txt" % game)
        if url.path != "/interface/software/open.aspx" or not game.isdigit() or not os.path.exists(data):
            self.send_error(404)
            return
        with open(data, encoding="utf-8") as f:
            draws = [line.strip() for line in f if line.strip()]
        body = "|".join(draws).encode("gb2312")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=gb2312")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8018), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()
