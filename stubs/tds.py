# SQL Server stand-in: answers in TDS just what SqlClient needs and hands each SQL batch to SQLite in memory.
import socketserver, sqlite3, struct, sys, threading
db = sqlite3.connect(':memory:', check_same_thread=False, isolation_level=None)
for f in sys.argv[1:]:
    db.executescript(open(f).read())
lock = threading.Lock()
def bv(s): return bytes([len(s)]) + s.encode('utf-16le')
def us(s): return struct.pack('<H', len(s)) + s.encode('utf-16le')
def done(st, n): return struct.pack('<BHHQ', 0xFD, st, 0xC1, n)
def kind(vals):
    t = {type(v) for v in vals} - {type(None)}
    return (0x6D if float in t else 0x26) if t and t <= {int, float} else 0xE7
def cell(k, v):
    if v is None: return b'\xff\xff' if k == 0xE7 else b'\0'
    return us(str(v)) if k == 0xE7 else b'\x08' + struct.pack('<d' if k == 0x6D else '<q', v)
def answer(sql):
    try:
        with lock:
            c = db.execute(sql)
            rows = c.fetchall()
    except sqlite3.Error as e:
        b = struct.pack('<iBB', 50000, 1, 16) + us(str(e)) + bv('') + bv('') + struct.pack('<i', 1)
        return b'\xaa' + struct.pack('<H', len(b)) + b + done(2, 0)
    if c.description is None: return done(0x10, max(c.rowcount, 0))
    ks = [kind(v) for v in zip(*rows)] if rows else [0xE7] * len(c.description)
    out = b'\x81' + struct.pack('<H', len(ks))
    for k, d in zip(ks, c.description):
        out += struct.pack('<IHB', 0, 1, k) + (b'\x40\x1f\x09\x04\xd0\x00\x34' if k == 0xE7 else b'\x08') + bv(d[0])
    for r in rows: out += b'\xd1' + b''.join(cell(k, v) for k, v in zip(ks, r))
    return out + done(0x10, len(rows))
class Baglanti(socketserver.BaseRequestHandler):
    def read(self, n):
        b = b''
        while len(b) < n:
            p = self.request.recv(n - len(b))
            if not p: raise EOFError
            b += p
        return b
    def handle(self):
        try:
            while True:
                msg, st = b'', 0
                while not st & 1:
                    t, st, n = struct.unpack('>BBH', self.read(4))
                    self.read(4)
                    msg += self.read(n - 8)
                if t == 0x12: out = b'\0\0\x0b\0\x06\x01\0\x11\0\x01\xff\x0e\0\0\0\0\0\x02'
                elif t == 0x10:
                    b = b'\x01\x74\0\0\x04' + bv('sqlite') + b'\x0e\0\0\0'
                    out = b'\xad' + struct.pack('<H', len(b)) + b + done(0, 0)
                else: out = answer(msg[struct.unpack('<I', msg[:4])[0]:].decode('utf-16le'))
                for i in range(0, len(out), 4000):
                    part = out[i:i + 4000]
                    self.request.sendall(struct.pack('>BBHHBB', 4, i + 4000 >= len(out), len(part) + 8, 0, 1, 0) + part)
        except EOFError:
            pass
socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer.daemon_threads = True
socketserver.ThreadingTCPServer(('127.0.0.1', 1433), Baglanti).serve_forever()
