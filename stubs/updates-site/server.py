#!/usr/bin/env python3
"""Stand-in for the updates website that Download Updates reads, and, with http_proxy pointing at it, for the internet
check. Serves the files of FOLDER by file name on 127.0.0.1:PORT, whatever host or path a request names, and a listing
of FOLDER for a request with no file name.

    python3 server.py PORT FOLDER
"""
import http.server
import os
import posixpath
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        name = posixpath.basename(urllib.parse.urlsplit(path).path)
        return os.path.join(self.directory, urllib.parse.unquote(name))


if __name__ == "__main__":
    port, folder = int(sys.argv[1]), sys.argv[2]
    handler = lambda *args: Handler(*args, directory=folder)
    http.server.ThreadingHTTPServer(("127.0.0.1", port), handler).serve_forever()
