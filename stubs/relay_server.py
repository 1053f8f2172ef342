#!/usr/bin/env python3
"""Stand-in for the streaming relay servers that StatusChecker checks, for local runs and tests.

It answers every GET with the status line chosen on the command line, optional
X-Server and coninfo headers, and, after a 200, an MMS "$H" frame carrying an
ASF header object built from the given title, bitrates, size, fps and buffer.
The layout matches what Form1.CheckURL and Form1.CheckWMVHeader read.
Python 3 standard library only; runs until killed.
"""
import argparse
import socketserver
import struct
import uuid

# GUIDs as the hex of their 16 on-wire bytes, as in the table in Form1.Initialize.
G = {k: bytes.fromhex(v) for k, v in {
    "header": "3026B2758E66CF11A6D900AA0062CE6C",
    "data": "3626B2758E66CF11A6D900AA0062CE6C",
    "file_props": "A1DCAB8C47A9CF118EE400C00C205365",
    "stream_props": "9107DCB7B7A9CF118EE600C00C205365",
    "header_ext": "B503BF5F2EA9CF118EE300C00C205365",
    "content_desc": "3326B2758E66CF11A6D900AA0062CE6C",
    "bitrate_props": "CE75F87B8D46D1118D82006097C9A2B2",
    "ext_stream_props": "CBA5E61472C632438399A96952065B5A",
    "audio_media": "409E69F84D5BCF11A8FD00805F5C442B",
    "video_media": "C0EF19BC4D5BCF11A8FD00805F5C442B",
}.items()}
NO_ERROR_CORRECTION = uuid.UUID("20FB5700-5B55-11CF-A8FD-00805F5C442B").bytes_le
RESERVED_1 = uuid.UUID("ABD3D211-A9BA-11CF-8EE6-00C00C205365").bytes_le

STATUS_LINES = {
    "200": "HTTP/1.0 200 OK",
    "503": "HTTP/1.0 503 Service Unavailable",
    "302": "HTTP/1.0 302 Found",
    "icy200": "ICY 200 OK",
    "icy400": "ICY 400 Server Full",
}


def asf_object(guid, body):
    """GUID, 64-bit object size (including these 24 bytes), then the body."""
    return guid + struct.pack("<Q", 24 + len(body)) + body


def stream_props(number, media, type_data):
    """Stream Properties: type GUID at +24, stream number at +72, type data from +78."""
    return asf_object(G["stream_props"], media + NO_ERROR_CORRECTION
                      + struct.pack("<QIIHI", 0, len(type_data), 0, number, 0) + type_data)


def build_asf_header(a):
    """ASF Header Object followed by the Data Object header."""
    # File Properties (104 bytes); flags 1 = broadcast, maximum bitrate at +100.
    file_props = asf_object(G["file_props"], bytes(16) + struct.pack(
        "<QQQQQQIIII", 0, 0, 0, 0, 0, 3000, 1, 3200, 3200, a.audio + a.video))
    # Audio (stream 1): WAVEFORMATEX, WMA v2, 44.1 kHz stereo.
    audio = stream_props(1, G["audio_media"], struct.pack(
        "<HHIIHHH", 0x0161, 2, 44100, a.audio // 8, 4096, 16, 0))
    # Video (stream 2): width/height at +78/+82, then a BITMAPINFOHEADER.
    bih = struct.pack("<IiiHH4sIiiII", 40, a.width, a.height, 1, 24, b"WMV3",
                      a.width * a.height * 3, 0, 0, 0, 0)
    video = stream_props(2, G["video_media"],
                         struct.pack("<IIBH", a.width, a.height, 2, len(bih)) + bih)
    # Stream Bitrate Properties: count at +24, then (stream number, bitrate) records.
    # --video 0 gives an audio-only stream: no video stream or bitrate record.
    records = [(1, a.audio)] + ([(2, a.video)] if a.video else [])
    bitrates = asf_object(G["bitrate_props"], struct.pack("<H", len(records))
                          + b"".join(struct.pack("<HI", n, b) for n, b in records))
    # Content Description: five byte lengths, then UTF-16LE strings (NUL-terminated).
    title = (a.title + "\0").encode("utf-16-le")
    content = asf_object(G["content_desc"], struct.pack("<5H", len(title), 0, 0, 0, 0) + title)
    # Extended Stream Properties for the video (the audio when audio-only): buffer size at
    # +44, stream number at +72, average time per frame (100 ns units, 0 for audio) at +76.
    esp = asf_object(G["ext_stream_props"], struct.pack(
        "<QQIIIIIIIIHHQHH", 0, 0, a.video or a.audio, a.buffer, a.buffer, a.video or a.audio,
        a.buffer, a.buffer, 0, 0, 2 if a.video else 1, 0, 10000000 // a.fps if a.video else 0, 0, 0))
    header_ext = asf_object(G["header_ext"], RESERVED_1 + struct.pack("<HI", 6, len(esp)) + esp)
    # Encoders put the Header Extension early; the 50-byte Data Object header follows the
    # Header Object, as in a real $H frame.
    children = [file_props, header_ext] + ([video] if a.video else []) + [audio, bitrates, content]
    body = b"".join(children)
    # Header Object: size at +16, number of child objects at +24, reserved bytes 1 and 2.
    header = G["header"] + struct.pack("<QIBB", 30 + len(body), len(children), 1, 2) + body
    return header + asf_object(G["data"], bytes(16) + struct.pack("<QH", 0, 0x0101))


def build_reply(a):
    lines = [STATUS_LINES[a.status], "Server: Cougar/9.01.01.3814",
             "Content-Type: application/x-mms-framed", "Pragma: no-cache"]
    if a.status == "302":
        lines.append("Location: http://%s:%d/" % (a.bind, a.port))
    if a.xserver is not None:
        lines.append("X-Server: " + a.xserver)
    if a.coninfo is not None:
        lines.append("Pragma: coninfo=" + a.coninfo)
    reply = ("\r\n".join(lines) + "\r\n\r\n").encode("utf-8")
    if a.status == "200":
        asf = build_asf_header(a)
        length = 8 + len(asf)
        # "$H", 2-byte length, then the 8-byte data frame header: location id,
        # incarnation, AF flags and a copy of the length.
        reply += b"$H" + struct.pack("<HIBBH", length, 0, 0, 0x0C, length) + asf
    return reply


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


class Handler(socketserver.StreamRequestHandler):
    timeout = 10

    def handle(self):
        try:
            while self.rfile.readline().strip():  # read the request up to its blank line
                pass
            self.wfile.write(self.server.reply)
        except OSError:
            pass


def main():
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("--port", type=int, required=True, help="port to listen on (0 = any free)")
    p.add_argument("--bind", default="127.0.0.1", help="address to bind (default 127.0.0.1)")
    p.add_argument("--status", default="200", choices=sorted(STATUS_LINES))
    p.add_argument("--xserver", help='X-Server header value, e.g. "Relay/1.0"')
    p.add_argument("--coninfo", help='coninfo value now/max+reserve, e.g. "3/10+2"')
    p.add_argument("--title", default="Test Stream")
    p.add_argument("--audio", type=int, default=64000, help="audio bitrate, bits/s")
    p.add_argument("--video", type=int, default=256000, help="video bitrate, bits/s (0 = audio only)")
    p.add_argument("--width", type=int, default=320)
    p.add_argument("--height", type=int, default=240)
    p.add_argument("--fps", type=int, default=30)
    p.add_argument("--buffer", type=int, default=5000, help="buffer size value")
    a = p.parse_args()
    if a.fps <= 0:
        p.error("--fps must be positive")

    with Server((a.bind, a.port), Handler) as server:
        a.port = server.server_address[1]
        try:
            server.reply = build_reply(a)
        except struct.error:
            p.error("ASF header does not fit one $H frame (64 KB) or a number is out of range")
        print("listening on %s:%d" % (a.bind, a.port), flush=True)
        try:
            server.serve_forever()
        except KeyboardInterrupt:
            pass


if __name__ == "__main__":
    main()
