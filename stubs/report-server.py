#!/usr/bin/env python3
# Stand-in for the vendor's report server: listens on port 911 of 127.0.0.1, reads the
# length-prefixed strings that .NET's BinaryWriter writes, prints each one, and ends a report
# at the empty line. Start it by hand (as root, for the low port) before a run that reports.
import socket


def read_string(conn):
    # The length comes first, seven bits to a byte, low bits first; the high bit says more follow.
    length, shift = 0, 0
    while True:
        byte = conn.recv(1)
        if not byte:
            return None
        length |= (byte[0] & 0x7F) << shift
        if byte[0] < 0x80:
            break
        shift += 7
    data = b""
    while len(data) < length:
        chunk = conn.recv(length - len(data))
        if not chunk:
            return None
        data += chunk
    return data.decode("utf-8")


server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
server.bind(("127.0.0.1", 911))
server.listen(5)
print("report server listening on 127.0.0.1:911", flush=True)
while True:
    conn, address = server.accept()
    with conn:
        while True:
            line = read_string(conn)
            if line is None:
                break
            if line == "\r\n":
                print("-- end of report", flush=True)
                break
            print(line.rstrip("\r\n"), flush=True)
