#!/usr/bin/env python3
"""Stand-in for an AV Pro reader's discovery answer. Usage: responder.py <port> <key> <serial> <firmware>.
It answers a datagram that holds the key with 16 GUID bytes + the key. The GUID text is
serial digits-firmware (3 groups)-scan time (Unix seconds), as 005 ReaderMetadata reads it."""
import socket, sys, time, uuid
port, key, serial, fw = int(sys.argv[1]), sys.argv[2].encode(), sys.argv[3], sys.argv[4].split('.')
s = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
s.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
s.bind(('', port))
while True:
    data, addr = s.recvfrom(1024)
    if data != key:
        continue
    text = '%08d-%04d-%04d-%04d-%012d' % (int(serial.replace('-', '')), int(fw[0]), int(fw[1]), int(fw[2]), int(time.time()))
    s.sendto(uuid.UUID(text).bytes + key, addr)
