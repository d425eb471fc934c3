#!/usr/bin/env python3
"""Stand-in for the member portal: its sign-in service (DBconstants.LOGIN_URL) and its software
update (DBconstants.upgradeUrl). A plain HTTP server on 127.0.0.1.

    python3 portal.py [port] [version]

port 0 (the default) takes a free port; the port taken is printed as the first line of output.
POST /login/dologin with account=...&password=... (form-urlencoded, UTF-8) answers in the shape of
Login (src/Login.cs): code 200 and data.user built from the account's entry in accounts.json beside
this file, or a refusal with its message when the account is unknown or the password wrong.
With a version given, GET /upgrade answers {"version": version, "url": <address of /upload.zip>}
and GET /upload.zip serves the update: the files of update/ beside this file, zipped at start.
"""
import io
import json
import os
import sys
import urllib.parse
import uuid
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
VERSION = sys.argv[2] if len(sys.argv) > 2 else ""


def update_zip():
    data = io.BytesIO()
    root = os.path.join(HERE, "update")
    with zipfile.ZipFile(data, "w", zipfile.ZIP_DEFLATED) as z:
        for folder, _, files in os.walk(root):
            for name in files:
                z.write(os.path.join(folder, name), os.path.relpath(os.path.join(folder, name), root))
    return data.getvalue()


UPDATE = update_zip()


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body, kind="application/json; charset=utf-8"):
        if not isinstance(body, bytes):
            body = json.dumps(body, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        if urllib.parse.urlsplit(self.path).path != "/login/dologin":
            return self.answer(404, {"code": 404, "message": "not found"})
        length = int(self.headers.get("Content-Length") or 0)
        form = urllib.parse.parse_qs(self.rfile.read(length).decode("utf-8"))
        account = form.get("account", [""])[0]
        password = form.get("password", [""])[0]
        with open(os.path.join(HERE, "accounts.json"), encoding="utf-8") as f:
            entry = json.load(f).get(account)
        if entry is None or entry.get("password") != password:
            return self.answer(200, {"code": 500, "isZip": 0, "isDes": 0, "data": None,
                                     "message": "账号或密码错误。"})
        user = {k: v for k, v in entry.items() if k != "password"}
        user.update(tokenId=uuid.uuid4().hex, loginStatus=1)
        self.answer(200, {"code": 200, "isZip": 0, "isDes": 0, "data": {"user": user},
                          "message": "登录成功"})

    def do_GET(self):
        path = urllib.parse.urlsplit(self.path).path
        if VERSION and path == "/upgrade":
            return self.answer(200, {"version": VERSION, "url": "http://%s/upload.zip" % self.headers["Host"]})
        if VERSION and path == "/upload.zip":
            return self.answer(200, UPDATE, "application/zip")
        self.answer(404, {"code": 404, "message": "not found"})


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 0), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()
