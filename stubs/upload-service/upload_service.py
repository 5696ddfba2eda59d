#!/usr/bin/env python3
# Stands in for the upload web service that DataUpload.FileUpload posts to (select.php, dataUpload.php).
# Reached through http_proxy: an https request comes as CONNECT and then TLS with the certificate that
# tls.sh makes beside this file. Usage: upload_service.py PORT DATADIR
import json, os, re, ssl, sys, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

DATA = sys.argv[2]
TLS = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
TLS.load_cert_chain(*(os.path.join(os.path.dirname(os.path.abspath(__file__)), "upload-service." + x) for x in ("crt", "key")))


def multipart(body, boundary):
    """Fields {name: text} and files [(name, filename, bytes)] of a multipart/form-data body."""
    fields, files = {}, []
    for part in (b"\r\n" + body).split(b"\r\n--" + boundary)[1:]:
        if part.startswith(b"--"):
            break
        head, _, content = part[2:].partition(b"\r\n\r\n")
        disp = head.decode("utf-8")
        name = re.search(r'name="([^"]*)"', disp).group(1)
        filename = re.search(r'filename="([^"]*)"', disp)
        if filename:
            files.append((name, filename.group(1), content))
        else:
            fields[name] = content.decode("utf-8")
    return fields, files


def rows(device):
    folder = os.path.join(DATA, device)
    return [{"DEVICE_NO": device, "FILE_NAME": f, "FILE_SIZE": os.path.getsize(os.path.join(folder, f)),
             "LAST_UPD_DATE": time.strftime("%Y-%m-%d %H:%M:%S", time.localtime(os.path.getmtime(os.path.join(folder, f))))}
            for f in sorted(os.listdir(folder))] if os.path.isdir(folder) else []


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_CONNECT(self):
        # The tunnel's requests are read from the TLS stream on this same connection.
        self.send_response(200)
        self.end_headers()
        self.wfile.flush()
        self.connection = TLS.wrap_socket(self.connection, server_side=True)
        self.rfile, self.wfile = self.connection.makefile("rb"), self.connection.makefile("wb")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        path = urlsplit(self.path).path
        if not isinstance(self.connection, ssl.SSLSocket):
            # Only requests through the https tunnel are served; plain http is refused.
            self.answer({"code": 403}, 403)
        elif path.endswith("/select.php"):
            # query=SELECT * FROM tblmain WHERE `code` = 'X' -> where X's pages are posted
            query = parse_qs(body.decode("utf-8")).get("query", [""])[0]
            code = re.search(r"code`?\s*=\s*'([^']*)'", query)
            self.answer([{"code": code.group(1), "page_addr": "https://%s/%s/dataUpload.php" % (self.headers["Host"], code.group(1))}]
                        if code else [])
        elif path.endswith("/dataUpload.php"):
            boundary = re.search(r'boundary="?([^";\s]+)', self.headers.get("Content-Type", ""))
            fields, files = multipart(body, boundary.group(1).encode()) if boundary else ({}, [])
            device = os.path.basename(fields.get("device_no", ""))
            if not device or not files:
                self.answer({"code": 400, "totalcount": 0, "rows": []})
                return
            try:
                os.makedirs(os.path.join(DATA, device), exist_ok=True)
                for _, filename, content in files:
                    with open(os.path.join(DATA, device, os.path.basename(filename)), "wb") as f:
                        f.write(content)
            except OSError as e:
                self.answer({"code": 500, "message": str(e)}, 500)
                return
            held = rows(device)
            self.answer({"code": 200, "totalcount": len(held), "rows": held})
        else:
            self.answer({"code": 404}, 404)

    def answer(self, obj, status=200):
        data = json.dumps(obj).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    os.makedirs(DATA, exist_ok=True)
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
