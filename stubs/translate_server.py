#!/usr/bin/env python3
"""Stand-in for the web translate endpoint that FormTranslate.Translate() calls
(GET /translate_a/single?client=gtx&sl=..&tl=..&dt=t&q=..), for this machine, which reaches no such
service. The text is translated by Debian's apertium; the reply has the endpoint's JSON shape.
Usage: python3 stubs/translate_server.py PORT   (listens on 127.0.0.1:PORT)"""
import json, subprocess, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

# The endpoint's two-letter codes to apertium's language names.
LANGUAGES = {'en': 'eng', 'es': 'spa'}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query, keep_blank_values=True)
        sl, tl, q = (query.get(k, [''])[0] for k in ('sl', 'tl', 'q'))
        if url.path != '/translate_a/single':
            return self.send_error(404)
        pair = f'{LANGUAGES.get(sl, sl)}-{LANGUAGES.get(tl, tl)}'
        run = subprocess.run(['apertium', '-u', pair], input=q + '\n', capture_output=True, text=True)
        if run.returncode != 0:
            return self.send_error(400, f'no apertium pair {pair}')
        body = json.dumps([[[run.stdout.rstrip('\n'), q, None, None, 10]], None, sl], ensure_ascii=False, separators=(',', ':')).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
