# Stand-in for the update server, which can't be had: answers every GET with versions.xml beside it, on 127.0.0.1 at the port
# given to it. Start the program with http_proxy=http://127.0.0.1:PORT to reach it.
import http.server
import pathlib
import sys

port = int(sys.argv[1])
body = pathlib.Path(__file__).with_name("versions.xml").read_bytes()


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", port), Handler).serve_forever()
