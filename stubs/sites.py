#!/usr/bin/env python3
"""Stand-in for the sites the program reads, which can't be reached here: the chart on
www.elpais.com, the album search and album pages on www.gracenote.com, and the song search and
.mp3 files on www.goear.com. It is an HTTP proxy on 127.0.0.1 (the program and curl reach it
through http_proxy) and computes every answer from the request and sites.txt, in the markup that
the program parses. Usage: python3 sites.py PORT"""
import os, sys, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

chart, albums, songs = [], [], []
for line in open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'sites.txt'), encoding='utf-8'):
    if line.strip() and not line.startswith('#'):
        kind, *fields = [field.strip() for field in line.split('|')]
        if kind == 'track':
            albums[-1]['tracks'].append(fields[0])
        elif kind == 'album':
            albums.append({'name': fields[0], 'artist': fields[1], 'tracks': []})
        else:
            (chart if kind == 'chart' else songs).append(fields)

SONG_SIZE, PIECE = 400 * 1024, 20 * 1024


def chart_page():
    rows = ''.join('<tr class="par">\n<td class="pos">%s</td>\n<td class="art">%s</td>\n'
                   '<td class="can">%s</td>\n<td class="alb">%s</td>\n</tr>\n' % tuple(row) for row in chart)
    return ('<html><body><table>\n<!-- PRINCIPIO DE ENTRADA DE LA LISTA -->\n' + rows +
            '<!-- FIN DE ENTRADA DE LA LISTA -->\n</table></body></html>\n')


def album_search_page(query):
    items = ''.join('<div class="item" style="font-size:13px;line-height:1.5">\n'
                    '<strong>Album:</strong> <a href="/album/?id=%d&tui_tag=">%s</a><br>\n'
                    '<strong>Artist:</strong> <a href="/artist/">%s</a><br>\n<br clear="all">\n'
                    % (number, album['name'], album['artist'])
                    for number, album in enumerate(albums) if query.lower() in album['name'].lower())
    return ('<html><body>\n<div class="pager">\n' + items +
            '<!-- Right Column Content Starts -->\n</body></html>\n')


def album_page(album):
    tracks = ''.join('<div class="track_num">%d.</div>\n<div class="track_name">%s</div>\n' % (number, title)
                     for number, title in enumerate(album['tracks'], 1))
    return ('<html><body>\n<h1>%s</h1>\n<div class="track-list">\n%s<div class="footer3"></div>\n</body></html>\n'
            % (album['name'], tracks))


def song_search_page(title, artist):
    found = ''.join('<li class="song"><a href="/files/%d.mp3">%s</a> - %s</li>\n' % (number, song[0], song[1])
                    for number, song in enumerate(songs)
                    if song[0].lower() == title.strip().lower() and song[1].lower() == artist.strip().lower())
    return '<html><body>\n<ul class="results">\n' + found + '</ul>\n</body></html>\n'


def song_bytes(song):
    return (('%s - %s\n' % tuple(song)).encode('utf-8') * SONG_SIZE)[:SONG_SIZE]


class Sites(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = {name: values[0] for name, values in parse_qs(url.query).items()}
        site, path = url.netloc, url.path
        if site == 'www.elpais.com' and path == '/musica/listas_musica.html' and query.get('lista') == '40':
            return self.answer(chart_page())
        if site == 'www.gracenote.com' and path == '/search/' and 'query' in query:
            return self.answer(album_search_page(query['query']))
        if site == 'www.gracenote.com' and path == '/album/' and query.get('id', '').isdigit() \
                and int(query['id']) < len(albums):
            return self.answer(album_page(albums[int(query['id'])]))
        if site == 'www.goear.com' and path == '/search.php':
            return self.answer(song_search_page(query.get('title', ''), query.get('artist', '')))
        number = path[len('/files/'):-len('.mp3')]
        if site == 'www.goear.com' and path.startswith('/files/') and path.endswith('.mp3') \
                and number.isdigit() and int(number) < len(songs):
            return self.answer(song_bytes(songs[int(number)]), 'audio/mpeg', pause=0.2)
        self.send_error(404)

    def answer(self, body, content_type='text/html; charset=utf-8', pause=0):
        """Sends the body; with a pause, in pieces, so that curl's meter shows the transfer move."""
        body = body if isinstance(body, bytes) else body.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', content_type)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        step = PIECE if pause else len(body)
        for start in range(0, len(body), step):
            self.wfile.write(body[start:start + step])
            time.sleep(pause)


ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Sites).serve_forever()
