"""Stand-in for the web time service: an HTTP server on 127.0.0.1, port from the first argument,
answering any GET with the current Beijing time as ';'-separated key=value fields."""
import datetime, http.server, sys


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        t = datetime.datetime.now(datetime.timezone(datetime.timedelta(hours=8)))
        body = ("t0=%d;nyear=%d;nmonth=%d;nday=%d;nwday=%d;nhrs=%d;nmin=%d;nsec=%d\r\n" % (
            t.timestamp() * 1000, t.year, t.month, t.day, t.isoweekday() % 7, t.hour, t.minute, t.second)).encode()
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
