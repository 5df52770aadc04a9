#!/usr/bin/env python3
"""Stand-in for the QQ group web service, for running and testing the program on this machine.

Serves, on 127.0.0.1 only, the member page with its sign-in, the group list, the member search
and computed avatars, all from the account and groups in the data file:
    python3 stubs/qq_server.py [--port 8760] [--data stubs/data/qun.json]
The data file gives join and last-speak times as days before today; they are turned into unix
seconds when the file is read (a join of 0 stays 0).
"""
import argparse
import json
import os
import secrets
import struct
import time
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse


def bkn(skey):
    h = 5381
    for c in skey:
        h = (h + (h << 5) + ord(c)) & 0xFFFFFFFF
    return str(h & 2147483647)


def png(size, rgb):
    row = b"\x00" + bytes(rgb) * size
    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data))
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", size, size, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(row * size)) + chunk(b"IEND", b""))


def load(path):
    with open(path, encoding="utf-8") as f:
        data = json.load(f)
    now = int(time.time())
    for group in data["groups"]:
        for m in group["members"]:
            if m["join_time"]:
                m["join_time"] = now - m["join_time"] * 86400
            m["last_speak_time"] = now - m["last_speak_time"] * 86400
    return data


class Handler(BaseHTTPRequestHandler):
    data = None
    sessions = {}

    def log_message(self, *args):
        pass

    def cookies(self):
        pairs = (p.split("=", 1) for p in self.headers.get("Cookie", "").split(";") if "=" in p)
        return {k.strip(): v.strip() for k, v in pairs}

    def session(self):
        c = self.cookies()
        skey = c.get("skey")
        return skey if skey in self.sessions and c.get("uin") == self.sessions[skey] else None

    def reply(self, status, body, kind="application/json", headers=()):
        if isinstance(body, (dict, list)):
            body = json.dumps(body, ensure_ascii=False)
        if isinstance(body, str):
            body = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        for name, value in headers:
            self.send_header(name, value)
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        url = urlparse(self.path)
        if url.path == "/member.html":
            if self.session():
                self.reply(200, "<html><body>群管理</body></html>", "text/html; charset=utf-8")
            else:
                self.reply(302, b"", headers=[("Location", "/login")])
        elif url.path == "/login":
            uin = "o%d" % self.data["account"]
            skey = "@" + secrets.token_urlsafe(7)[:9]
            self.sessions[skey] = uin
            self.reply(302, b"", headers=[("Set-Cookie", "uin=%s; Path=/" % uin),
                                          ("Set-Cookie", "skey=%s; Path=/" % skey),
                                          ("Location", "/member.html")])
        elif url.path == "/g":
            q = parse_qs(url.query)
            number = int(q.get("nk", ["0"])[0] or 0)
            size = max(1, min(int(q.get("s", ["100"])[0]), 640))
            rgb = ((number * 97) % 256, (number * 57) % 256, (number * 31) % 256)
            self.reply(200, png(size, rgb), "image/png")
        else:
            self.reply(404, {"ec": 404})

    def do_POST(self):
        length = int(self.headers.get("Content-Length", 0))
        form = {k: v[0] for k, v in parse_qs(self.rfile.read(length).decode("utf-8")).items()}
        skey = self.session()
        path = urlparse(self.path).path
        if path == "/cgi-bin/qun_mgr/get_group_list":
            if not skey:
                return self.reply(200, {"ec": 4})
            account = self.data["account"]
            def entry(g):
                return {"gc": g["gc"], "gn": g["gn"], "owner": g["owner"]}
            groups = self.data["groups"]
            self.reply(200, {"ec": 0, "create": [entry(g) for g in groups if g["owner"] == account],
                             "join": [entry(g) for g in groups if g["owner"] != account]})
        elif path == "/cgi-bin/qun_mgr/search_group_members":
            if not skey or form.get("bkn") != bkn(skey):
                return self.reply(200, {"ec": 4, "count": 0, "mems": []})
            members = next((g["members"] for g in self.data["groups"] if str(g["gc"]) == form.get("gc")), [])
            st, end = int(form.get("st", 0)), int(form.get("end", 0))
            self.reply(200, {"ec": 0, "count": len(members), "mems": members[st:end + 1]})
        else:
            self.reply(404, {"ec": 404})


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8760)
    parser.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "data", "qun.json"))
    args = parser.parse_args()
    Handler.data = load(args.data)
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("serving on http://127.0.0.1:%d" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
