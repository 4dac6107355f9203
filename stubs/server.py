#!/usr/bin/env python3
"""Stand-in for the outside servers that MMOBrother downloads from (not the real sites).

The program reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT), so the URLs in
the code stay as they are. Pages are EUC-JP, built from the files beside this script:
  wiki.example         /d/<page name, EUC-JP percent-encoded>  ->  wiki/<page name>.html
  bbs.mmo-station.com  /bbs/bbstalk/cbbs.cgi?forum=N[&page=P]   thread list, ten a page
                       /bbs/bbstalk/cbbs.cgi?forum=N&view=T[&vline=V]  the last V posts (30)
                       from bbs/boards.tsv, bbs/threads.tsv and bbs/posts.tsv
Every other host or path gets 404.
Usage: python3 stubs/server.py PORT
"""
import http.server
import os
import sys
import urllib.parse

HERE = os.path.dirname(os.path.abspath(__file__))
BBS = '/bbs/bbstalk/cbbs.cgi'


def wiki(path, query):
    name = urllib.parse.unquote(path[len('/d/'):], encoding='euc_jp')
    file = os.path.join(HERE, 'wiki', name + '.html')
    if not path.startswith('/d/') or not os.path.isfile(file):
        return None
    with open(file, encoding='utf-8') as f:
        return f.read()


def table(name):
    with open(os.path.join(HERE, 'bbs', name), encoding='utf-8') as f:
        return [line.rstrip('\n').split('\t') for line in f if line.strip()]


def bbs(path, query):
    forum = query.get('forum', [''])[0]
    if path != BBS or forum not in dict(table('boards.tsv')):
        return None
    posts = {}
    for thread, number, name, time, resid, content, *picture in table('posts.tsv'):
        posts.setdefault(thread, []).append((number, name, time, resid, content, picture))
    threads = [(view, title, views, state, posts[view])
               for board, view, title, views, state in table('threads.tsv') if board == forum]
    if 'view' in query:
        return thread_page(query, threads)
    return list_page(forum, query, threads)


def list_page(forum, query, threads):
    page = int(query.get('page', ['0'])[0])
    threads.sort(key=lambda t: t[4][-1][2], reverse=True)
    rows = ['<tr><th>投稿日時</th><th>タイトル</th><th>投稿者</th><th>返信</th><th>参照</th></tr>']
    for view, title, views, state, thread in threads[page * 10:page * 10 + 10]:
        rows.append('<tr><td class="titlelist_day">%s</td>'
                    '<td class="titlelist_title"><a href="%s?forum=%s&view=%s">%s</a></td>'
                    '<td class="titlelist_name"><b>%s</b></td>'
                    '<td class="titlelist_count"><font color=blue>%d</font></td>'
                    '<td class="titlelist_res">%s</td></tr>'
                    % (thread[-1][2], BBS, forum, view, title, thread[0][1], len(thread) - 1, views))
    return '<html><body><table>\n%s\n</table></body></html>' % '\n'.join(rows)


def thread_page(query, threads):
    found = [t for t in threads if t[0] == query['view'][0]]
    if not found:
        return None
    view, title, views, state, thread = found[0]
    html = ['<html><body><h1>%s</h1><dl>' % title]
    for number, name, time, resid, content, picture in thread[-int(query.get('vline', ['30'])[0]):]:
        html.append('<dt><span class="num">%s</span> <span class="name">名前<b>%s</b></span>'
                    ' - %s <span class="resid">ID:%s</span></dt>' % (number, name, time, resid))
        if picture:
            content += ('<div class="bbsimagespace"><a href="%s" target="_blank">'
                        '<img src="%s" width="100"></a></div>' % (picture[0], picture[0]))
        html.append('<dd>%s</dd>' % content)
    html.append('</dl>')
    if state == 'open':
        html.append('<!-- フォーム -->')
    return '\n'.join(html) + '</body></html>'


HOSTS = {'wiki.example': wiki, 'bbs.mmo-station.com': bbs}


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
