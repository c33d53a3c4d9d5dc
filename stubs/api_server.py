#!/usr/bin/env python3
"""Stand-in for the two wallpaper web APIs and the update server, which these machines can't reach.

Serves on 127.0.0.1 (port from the first argument, 8765 by default):
  /api/bing?type=json              today's picture of pics/bing, picked by the date; &rand=sj a random one
  /intf/GetListByCategory?cids=&pageno=&count=   a page of pics/<cid>; an unknown cid gives errno 1
  /intf/search?content=&pageno=&count=           a page of the category pictures whose name holds content
  /intf/newestList?pageno=&count=                a page of all category pictures
  /api/update                      update.json, read anew each time, with the download address added
  /pics/<folder>/<file>            the pictures themselves
"""
import datetime
import json
import os
import random
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

HERE = os.path.dirname(os.path.abspath(__file__))
PICS = os.path.join(HERE, "pics")


def pictures(folder):
    return sorted(os.listdir(os.path.join(PICS, folder)))


def categories():
    return sorted((name for name in os.listdir(PICS) if name.isdigit()), key=int)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        query = {key: values[0] for key, values in parse_qs(url.query).items()}
        base = "http://" + self.headers["Host"]
        if url.path.startswith("/pics/"):
            path = os.path.join(PICS, *url.path.split("/")[2:4])
            if os.path.isfile(path):
                with open(path, "rb") as f:
                    return self.reply(f.read(), "image/jpeg")
        elif url.path == "/api/bing":
            names = pictures("bing")
            if "rand" in query:
                name = random.choice(names)
            else:
                name = names[datetime.date.today().toordinal() % len(names)]
            data = {"title": os.path.splitext(name)[0], "url": f"{base}/pics/bing/{name}"}
            return self.json({"success": True, "data": data})
        elif url.path == "/api/update":
            with open(os.path.join(HERE, "update.json"), encoding="utf-8") as f:
                update = json.load(f)
            update["url"] = f"{base}/download/WallPaperLite.zip"
            return self.json(update)
        elif url.path in ("/intf/GetListByCategory", "/intf/search", "/intf/newestList"):
            if url.path == "/intf/GetListByCategory":
                if query.get("cids") not in categories():
                    return self.json({"errno": 1, "errmsg": "unknown category", "data": None})
                found = [(query["cids"], name) for name in pictures(query["cids"])]
            else:
                content = query.get("content", "").lower()
                found = [(cid, name) for cid in categories() for name in pictures(cid) if content in name.lower()]
            count = int(query.get("count", 9))
            start = (int(query.get("pageno", 1)) - 1) * count
            page = [{"url": f"{base}/pics/{cid}/{name}"} for cid, name in found[start:start + count]]
            return self.json({"errno": 0, "data": {"list": page}})
        self.send_error(404)

    def json(self, value):
        self.reply(json.dumps(value, ensure_ascii=False).encode("utf-8"), "application/json; charset=utf-8")

    def reply(self, body, content_type):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
