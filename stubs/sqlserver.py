# Plain SQL Server stand-in on 127.0.0.1:1433: takes every login.
import socket, struct, threading

def serve(c):
    while d := c.recv(4096):
        p = b'\xad\x0c\0\1\x74\0\0\4\1S\0\0\0\0\0' if d[0] == 0x10 else b''
        p = b'\1\0\6\0\1\xff\2' if d[0] == 0x12 else p + b'\xfd' + bytes(12)
        c.sendall(struct.pack('>BBHHBB', 4, 1, 8 + len(p), 0, 1, 0) + p)

s = socket.create_server(('127.0.0.1', 1433))
while True: threading.Thread(target=serve, args=(s.accept()[0],)).start()
