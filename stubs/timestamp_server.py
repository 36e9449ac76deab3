#!/usr/bin/env python3
"""Stand-in for an RFC 3161 timestamp server: a small HTTP listener on 127.0.0.1 that answers each
POSTed time-stamp query with `openssl ts -reply`, signed by the TSA certificate that setup.sh made.

Usage: timestamp_server.py PORT (the program's Timestamp setting is then http://127.0.0.1:PORT).
"""
import http.server
import os
import subprocess
import sys
import tempfile

STATE = os.path.join(os.path.expanduser("~"), ".fcs-stubs")
CONFIG = """
[tsa]
default_tsa = tsa_config
[tsa_config]
dir = {state}
serial = {state}/tsa-serial
crypto_device = builtin
signer_cert = {state}/tsa.crt
signer_key = {state}/tsa.key
certs = {state}/ca.crt
signer_digest = sha256
default_policy = 1.2.3.4.1
digests = sha1, sha256, sha384, sha512
accuracy = secs:1
ordering = no
tsa_name = no
ess_cert_id_chain = no
ess_cert_id_alg = sha256
"""


class Handler(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        query = self.rfile.read(int(self.headers.get("Content-Length", "0")))
        with tempfile.TemporaryDirectory() as work:
            query_path = os.path.join(work, "query.tsq")
            reply_path = os.path.join(work, "reply.tsr")
            with open(query_path, "wb") as f:
                f.write(query)
            done = subprocess.run(["openssl", "ts", "-reply", "-config", CONFIG_PATH, "-queryfile", query_path,
                                   "-out", reply_path], capture_output=True)
            if done.returncode != 0:
                self.send_error(500, done.stderr.decode(errors="replace").strip()[:200])
                return
            with open(reply_path, "rb") as f:
                reply = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "application/timestamp-reply")
        self.send_header("Content-Length", str(len(reply)))
        self.end_headers()
        self.wfile.write(reply)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    CONFIG_PATH = os.path.join(STATE, "tsa.cnf")
    with open(CONFIG_PATH, "w") as f:
        f.write(CONFIG.format(state=STATE))
    serial = os.path.join(STATE, "tsa-serial")
    if not os.path.exists(serial):
        with open(serial, "w") as f:
            f.write("01\n")
    http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
