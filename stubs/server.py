#!/usr/bin/env python3
"""Stand-in for the vendor's download, offers and analytics servers.

Serves the files of FOLDER on 127.0.0.1:PORT and appends the body of each POST to LOG, one line each.
It ends with the program that started it.
Usage: python3 stubs/server.py FOLDER PORT LOG
"""
import functools
import http.server
import os
import sys
import threading
import time


class Handler(http.server.SimpleHTTPRequestHandler):
    log_path = None

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        with open(self.log_path, 'ab') as log:
            log.write(body + b'\n')
        self.send_response(200)
        self.send_header('Content-Length', '0')
        self.end_headers()


def stop_with_parent():
    parent = os.getppid()
    while os.getppid() == parent:
        time.sleep(1)
    os._exit(0)


def main():
    folder, port, Handler.log_path = sys.argv[1], int(sys.argv[2]), sys.argv[3]
    threading.Thread(target=stop_with_parent, daemon=True).start()
    handler = functools.partial(Handler, directory=folder)
    http.server.ThreadingHTTPServer(('127.0.0.1', port), handler).serve_forever()


if __name__ == '__main__':
    main()
