#!/usr/bin/env python3
"""Stand-in for the Tweak Controller server, which runs beside a race server and is not rebuilt.

Listens on 127.0.0.1:3000 (or the port given) and prints one line per packet it receives,
decoded: its type and request id, and the user name of an init packet; and a line when a
connection opens or ends. A packet is its size, type, request id, a spare byte, then its data
(TC_Encoder in src/TweakController.cs).
"""
import socket
import sys
import threading

TYPES = {1: "INIT", 2: "INFO", 3: "CLOSE"}


def say(line):
    print(line, flush=True)


def serve(conn):
    buf = b""
    with conn:
        while True:
            data = conn.recv(4096)
            if not data:
                break
            buf += data
            while len(buf) >= 4 and len(buf) >= buf[0] >= 4:
                packet, buf = buf[:buf[0]], buf[buf[0]:]
                line = "%s reqI=%d" % (TYPES.get(packet[1], "type %d" % packet[1]), packet[2])
                if packet[1] == 1:
                    line += " user=" + packet[4:].split(b"\0")[0].decode("ascii", "replace")
                say(line)
            if len(buf) >= 1 and buf[0] < 4:
                say("bad packet size %d" % buf[0])
                break
    say("disconnected")


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 3000
    server = socket.create_server(("127.0.0.1", port))
    say("Tweak Controller stand-in listening on 127.0.0.1:%d" % port)
    while True:
        conn, _ = server.accept()
        say("connected")
        threading.Thread(target=serve, args=(conn,), daemon=True).start()


if __name__ == "__main__":
    main()
