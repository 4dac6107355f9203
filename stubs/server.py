#!/usr/bin/env python3
"""Stand-in for the outside servers that MMOBrother downloads from (not the real sites).

The program reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT), so the URLs in
the code stay as they are. Pages are EUC-JP, built from the files beside this script:
  wiki.example         /d/<page name, EUC-JP percent-encoded>  ->  wiki/<page name>.html
Every other host or path gets 404.
Usage: python3 stubs/server.py PORT
"""
import http.server
import os
import sys
import urllib.parse

HERE = os.path.dirname(os.path.abspath(__file__))


def wiki(path, query):
    name = urllib.parse.unquote(path[len('/d/'):], encoding='euc_jp')
    file = os.path.join(HERE, 'wiki', name + '.html')
    if not path.startswith('/d/') or not os.path.isfile(file):
        return None
    with open(file, encoding='utf-8') as f:
        return f.read()


HOSTS = {'wiki.example': wiki}


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        host = url.hostname or self.headers.get('Host', '').split(':')[0]
        route = HOSTS.get(host)
        page = route(url.path, urllib.parse.parse_qs(url.query)) if route else None
        if page is None:
            self.send_error(404)
            return
        body = page.encode('euc_jp')
        self.send_response(200)
        self.send_header('Content-Type', 'text/html; charset=EUC-JP')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    http.server.HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
