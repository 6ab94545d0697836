#!/usr/bin/python3
"""Stand-in of the vendor's web servers, so that the program can be started and used on a machine
without network (stubs/vendor-site/, named in README under "Stand-ins").

It is an HTTP proxy on 127.0.0.1, reached through the program's own proxy setting (ProxySettings:
Address http://127.0.0.1:<port>). It answers plain proxied requests and CONNECT itself, with TLS for
the vendor host names of the program's code (HOSTS), under a certificate signed by a CA that it makes
on this machine with openssl; it never connects anywhere else. What it serves comes from its data
folder or from the request:

  releases/<version>/   the releases it holds: a zip whose first entry is the program's exe, and
                        notes.html; /binaries/version4.xml describes the newest of them
  files/<host>/<path>   any other file of a host (the video, image and adb pack zips go under
                        files/cdn.capture-tool.example/binaries/)
  uploads/              what the program sends: telemetry/, stats/, bug-reports/<report id>/
  ca/                   ca.crt (trust it: cert-sync --user ca.crt), the site's key and certificate

The licence server is not rebuilt: every licence or activation request is refused.

  python3 vendor_site.py serve PORT DATA          start (prints the proxy address and the CA file)
  python3 vendor_site.py release DATA EXE [NOTES]  add a release made from a build (version read
                                                    from the exe's AssemblyVersion)
"""
import base64
import email.parser
import hashlib
import html
import json
import mimetypes
import os
import shutil
import ssl
import subprocess
import sys
import time
import urllib.parse
import uuid
import zipfile
from datetime import date
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.etree import ElementTree

# Where the program's report service sends bug-report archives (BugReporter.IsTrustedUploadUri
# takes only an S3 bucket host).
UPLOAD_HOST = 'vendor-bug-reports.s3.us-east-1.amazonaws.com'

HOSTS = [
    # ImageEditor/WebLinks.cs
    'www.vendor-site.example', 'webapi.vendor-site.example', 'cdn.vendor-site.example',
    'api.vendor-site.example', 'stats.vendor-site.example',
    # XProtection.cs (live update, ping, stats), TelemetryClient.cs, ConnectionTestForm.cs, PurchaseForm.cs
    'www.vendor.example', 'webapi.vendor.example', 'stats.vendor.example',
    # BugReporter.cs (ExceptionReportForm)
    'webapi.reports.example', UPLOAD_HOST,
    # Installer.cs: video, image and adb packs
    'cdn.capture-tool.example', 'www.capture-tool.example',
    # ProxySettingsForm.cs: the check of a new proxy
    'www.connectivity-check.example',
]

# WebLinks.ReleasesUrl: where the releases folder is published.
RELEASES_URL = 'https://www.vendor-site.example/releases/'


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def __init__(self, request, client_address, server, tunnel_host=None):
        self.tunnel_host = tunnel_host
        super().__init__(request, client_address, server)

    def log_message(self, format, *args):
        print('%s %s' % (time.strftime('%H:%M:%S'), format % args), flush=True)

    # A tunnel to a vendor host: the TLS is ended here and the requests in it are answered by a
    # handler on the same connection.
    def do_CONNECT(self):
        host, _, port = self.path.rpartition(':')
        if host.lower() not in HOSTS or port != '443':
            return self.answer(502, 'No network: the stand-in serves only the vendor hosts.\n')
        self.send_response(200, 'Connection established')
        self.end_headers()
        self.close_connection = True
        try:
            connection = self.server.tls.wrap_socket(self.connection, server_side=True)
        except (ssl.SSLError, OSError) as error:
            return self.log_message('TLS with %s failed: %s', host, error)
        Handler(connection, self.client_address, self.server, host.lower())

    def do_GET(self):
        self.dispatch('GET')

    def do_POST(self):
        self.dispatch('POST')

    def dispatch(self, method):
        url = urllib.parse.urlsplit(self.path)
        host = (url.hostname if url.scheme else self.tunnel_host or self.headers.get('Host', '').split(':')[0]).lower()
        path = urllib.parse.unquote(url.path or '/')
        body = self.rfile.read(int(self.headers.get('Content-Length') or 0))
        if host not in HOSTS:
            return self.answer(502, 'No network: the stand-in serves only the vendor hosts.\n')
        if path.startswith('/api/v1/license'):
            return self.answer(403, 'The licence server refuses this key.\n')
        if method == 'GET' and path == '/api/v1/ping':
            return self.answer(200, 'PONG')
        if method == 'GET' and path in ('/binaries/version4.xml', '/binaries/versionbeta4.xml'):
            document = version_file(self.server.data)
            return self.answer(200, document, 'text/xml') if document else self.answer(404, 'No release.\n')
        if method == 'POST' and path == '/v1/telemetry':
            self.save('telemetry', body, '.json')
            return self.answer(204)
        if method == 'POST' and path == '/collect':
            self.save('stats', body, '.txt')
            return self.answer(204)
        if method == 'POST' and path == '/v1/bug-reports':
            return self.authorize_report(body)
        if method == 'POST' and host == UPLOAD_HOST and path == '/':
            return self.store_report(body)
        if method == 'POST' and path == '/v1/bug-reports/complete':
            return self.complete_report(body)
        if method != 'GET':
            return self.answer(405, 'Method not allowed.\n')
        if path.startswith('/releases/'):
            return self.send_file(os.path.join(self.server.data, 'releases'), path[len('/releases/'):], path)
        return self.send_file(os.path.join(self.server.data, 'files', host), path.lstrip('/'), path)

    def answer(self, status, text='', content_type='text/plain; charset=utf-8'):
        data = text.encode('utf-8') if isinstance(text, str) else text
        self.send_response(status)
        if data:
            self.send_header('Content-Type', content_type)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def send_file(self, root, relative, path):
        file = os.path.realpath(os.path.join(root, relative))
        if file != os.path.realpath(root) and not file.startswith(os.path.realpath(root) + os.sep):
            return self.answer(404, 'Not found.\n')
        if os.path.isdir(file):
            items = ''.join('<li><a href="%s">%s</a></li>' % (urllib.parse.quote(name), html.escape(name)) for name in sorted(os.listdir(file)))
            return self.answer(200, '<html><body><h1>%s</h1><ul>%s</ul></body></html>' % (html.escape(path), items), 'text/html; charset=utf-8')
        if not os.path.isfile(file):
            return self.answer(404, 'Not found.\n')
        self.send_response(200)
        self.send_header('Content-Type', mimetypes.guess_type(file)[0] or 'application/octet-stream')
        self.send_header('Content-Length', str(os.path.getsize(file)))
        self.end_headers()
        try:
            with open(file, 'rb') as stream:
                shutil.copyfileobj(stream, self.wfile)
        except (BrokenPipeError, ConnectionResetError):
            self.close_connection = True

    def save(self, kind, body, extension):
        folder = os.path.join(self.server.data, 'uploads', kind)
        os.makedirs(folder, exist_ok=True)
        name = time.strftime('%Y%m%d-%H%M%S-') + uuid.uuid4().hex[:8] + extension
        with open(os.path.join(folder, name), 'wb') as stream:
            stream.write(body)
        self.log_message('stored uploads/%s/%s', kind, name)

    # Bug reports (BugReporter.SendAsync): the metadata asks for an upload authorization, the archive
    # goes to the storage host as an S3 form upload, then completion checks it against the metadata.
    def report_folder(self, report_id):
        if not report_id or not all(c.isalnum() or c == '-' for c in report_id):
            return None
        return os.path.join(self.server.data, 'uploads', 'bug-reports', report_id)

    def authorize_report(self, body):
        metadata = json.loads(body or b'{}')
        folder = self.report_folder(metadata.get('reportId'))
        if folder is None:
            return self.answer(400, 'No report id.\n')
        os.makedirs(folder, exist_ok=True)
        with open(os.path.join(folder, 'metadata.json'), 'wb') as stream:
            stream.write(body)
        upload = {'url': 'https://%s/' % UPLOAD_HOST, 'fields': {'key': metadata['reportId'] + '/report.zip'}}
        self.answer(200, json.dumps({'reportId': metadata['reportId'], 'upload': upload}), 'application/json')

    def store_report(self, body):
        message = email.parser.BytesParser().parsebytes(
            b'Content-Type: ' + self.headers.get('Content-Type', '').encode() + b'\r\n\r\n' + body)
        parts = {part.get_param('name', header='content-disposition'): part.get_payload(decode=True)
                 for part in (message.get_payload() if message.is_multipart() else [])}
        key = (parts.get('key') or b'').decode()
        folder = self.report_folder(key.partition('/')[0])
        if folder is None or not os.path.isdir(folder) or 'file' not in parts:
            return self.answer(403, 'No upload authorization for this key.\n')
        with open(os.path.join(folder, 'report.zip'), 'wb') as stream:
            stream.write(parts['file'])
        self.log_message('stored uploads/bug-reports/%s', key)
        self.answer(204)

    def complete_report(self, body):
        report_id = json.loads(body or b'{}').get('reportId')
        folder = self.report_folder(report_id)
        archive = folder and os.path.join(folder, 'report.zip')
        if not archive or not os.path.isfile(archive):
            return self.answer(409, 'The archive was not uploaded.\n')
        with open(os.path.join(folder, 'metadata.json'), 'rb') as stream:
            checksum = json.load(stream).get('checksum')
        with open(archive, 'rb') as stream:
            if base64.b64encode(hashlib.sha256(stream.read()).digest()).decode() != checksum:
                return self.answer(409, 'The archive does not match its checksum.\n')
        with open(os.path.join(folder, 'complete.json'), 'wb') as stream:
            stream.write(body)
        self.answer(202, json.dumps({'reportId': report_id}), 'application/json')


def releases(data):
    """(version, folder name, zip file name) of each release held in data/releases/."""
    found = []
    root = os.path.join(data, 'releases')
    for name in os.listdir(root) if os.path.isdir(root) else []:
        try:
            version = tuple(int(part) for part in name.split('.'))
        except ValueError:
            continue
        zips = sorted(file for file in os.listdir(os.path.join(root, name)) if file.lower().endswith('.zip'))
        if zips:
            found.append((version, name, zips[0]))
    return found


def version_file(data):
    """The live-update version file (read by UpdateChecker.ValidatePayload and VersionInfo.Parse) of
    the newest release held, or None when there is none."""
    held = releases(data)
    if not held:
        return None
    _, name, zip_name = max(held)
    folder = os.path.join(data, 'releases', name)
    archive = os.path.join(folder, zip_name)
    root = ElementTree.Element('checkforupdate')
    latest = ElementTree.SubElement(root, 'latestversion')
    fields = [('version', name),
              ('builddate', date.fromtimestamp(os.path.getmtime(archive)).isoformat()),
              ('releaseurl', RELEASES_URL + name + '/'),
              ('downloadurl', RELEASES_URL + name + '/' + urllib.parse.quote(zip_name)),
              ('downloadsize', str(os.path.getsize(archive)))]
    if os.path.isfile(os.path.join(folder, 'notes.html')):
        fields.append(('releasenotes', RELEASES_URL + name + '/notes.html'))
    for tag, text in fields:
        ElementTree.SubElement(latest, tag).text = text
    latest.find('downloadurl').set('framework', '4.8')
    return b'<?xml version="1.0" encoding="utf-8"?>\n' + ElementTree.tostring(root)


def make_certificates(data):
    """The CA and the certificate of every host, made once per data folder with openssl."""
    folder = os.path.join(data, 'ca')
    os.makedirs(folder, exist_ok=True)
    ca, site = os.path.join(folder, 'ca.crt'), os.path.join(folder, 'site.crt')
    run = lambda *args: subprocess.run(['openssl'] + list(args), check=True, capture_output=True)
    if not os.path.isfile(ca):
        run('req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '3650', '-subj', '/CN=QuateTia vendor-site stand-in CA',
            '-addext', 'basicConstraints=critical,CA:TRUE', '-addext', 'keyUsage=critical,keyCertSign,cRLSign',
            '-keyout', os.path.join(folder, 'ca.key'), '-out', ca)
    if not os.path.isfile(site):
        with open(os.path.join(folder, 'site.ext'), 'w') as stream:
            stream.write('basicConstraints=CA:FALSE\nkeyUsage=digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\n'
                         'subjectAltName=' + ','.join('DNS:' + host for host in HOSTS) + '\n')
        run('req', '-newkey', 'rsa:2048', '-nodes', '-subj', '/CN=' + HOSTS[0],
            '-keyout', os.path.join(folder, 'site.key'), '-out', os.path.join(folder, 'site.csr'))
        run('x509', '-req', '-days', '825', '-in', os.path.join(folder, 'site.csr'), '-CA', ca, '-CAkey', os.path.join(folder, 'ca.key'),
            '-CAcreateserial', '-extfile', os.path.join(folder, 'site.ext'), '-out', site)
    return ca, site, os.path.join(folder, 'site.key')


def serve(port, data):
    data = os.path.abspath(data)
    for folder in ['releases', 'uploads'] + [os.path.join('files', host) for host in HOSTS]:
        os.makedirs(os.path.join(data, folder), exist_ok=True)
    ca, site, key = make_certificates(data)
    server = ThreadingHTTPServer(('127.0.0.1', port), Handler)
    server.daemon_threads = True
    server.data = data
    server.tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    server.tls.load_cert_chain(site, key)
    print('proxy: http://127.0.0.1:%d' % port)
    print('ca: %s' % ca, flush=True)
    server.serve_forever()


def add_release(data, exe, notes=None):
    output = subprocess.run(['monodis', '--assembly', exe], check=True, capture_output=True, text=True).stdout
    version = next(line.split(':', 1)[1].strip() for line in output.splitlines() if line.startswith('Version:'))
    folder = os.path.join(data, 'releases', version)
    os.makedirs(folder, exist_ok=True)
    archive = os.path.join(folder, os.path.splitext(os.path.basename(exe))[0] + '.zip')
    with zipfile.ZipFile(archive, 'w', zipfile.ZIP_DEFLATED) as stream:
        stream.write(exe, os.path.basename(exe))
    if notes:
        shutil.copyfile(notes, os.path.join(folder, 'notes.html'))
    print('release %s: %s' % (version, archive))


if __name__ == '__main__':
    if len(sys.argv) == 4 and sys.argv[1] == 'serve':
        serve(int(sys.argv[2]), sys.argv[3])
    elif len(sys.argv) in (4, 5) and sys.argv[1] == 'release':
        add_release(*sys.argv[2:])
    else:
        sys.exit(__doc__)
