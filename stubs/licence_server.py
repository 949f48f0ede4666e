#!/usr/bin/env python3
# A stand-in for the licence server that Constants.RegServerURL and VersionCheckURL name, which
# can't be had. It listens on 127.0.0.1 and always refuses: it answers "N" to every request, so it
# accepts no version and no serial key. The program reaches it through the proxy setting
# http_proxy=http://127.0.0.1:PORT. Usage: python3 stubs/licence_server.py [PORT] (default 8765)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refuse(BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", "1")
        self.end_headers()
        self.wfile.write(b"N")


port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
HTTPServer(("127.0.0.1", port), Refuse).serve_forever()
