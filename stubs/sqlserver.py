# A stand-in for SQL Server: the TDS these calls need, sp_ProportionSVG on a table in memory.
import socketserver, struct, sys
P, U, C, rows = struct.pack, struct.unpack_from, bytes.fromhex('0904d00034'), {}
B = lambda s: bytes([len(s)]) + s.encode('utf-16le')
DONE = lambda t, s=0, n=0: P('<BHHQ', t, s, 0, n)
PRE = bytes.fromhex('00000b00060100110001ff0f0007d0000002')
LOGIN = b'\xad\x0a\0\x01\x74\0\0\x04' + bytes(5) + b'\xe3\x08\0\x07\x05' + C + b'\0' + DONE(0xFD)
META = b'\x81\x04\0' + bytes(4) + b'\x01\0\x26\x04' + B('pathwayID') + b''.join(
    bytes(4) + b'\x01\0\xe7\xff\xff' + C + B(c) for c in ('mainData', 'svgData', 'who'))
plp = lambda b: b'\xff' * 8 if b is None else P('<Q', len(b)) + (P('<I', len(b)) + b if b else b'') + bytes(4)
ret = lambda o, n, t: b'\xac' + P('<H', o) + B(n) + b'\x01' + bytes(6) + t

def rpc(d):
    i, v = U('<I', d)[0], []
    i += 4 + 2 * U('<H', d, i)[0]
    for _ in range(5):  # the DAL's inputs in order
        i += 2 + 2 * d[i]
        if d[i] == 0x26:  # int
            v, i = v + [U('<i', d, i + 3)[0]], i + 7
        elif U('<H', d, i + 1)[0] < 0xFFFF:  # nvarchar
            n = U('<H', d, i + 8)[0]
            v, i = v + [None if n == 0xFFFF else d[i + 10:i + 10 + n]], i + 10 + n % 0xFFFF
        else:  # nvarchar(max)
            s, i = b'', i + 16
            while n := U('<I', d, i)[0]:
                s, i = s + d[i + 4:i + 4 + n], i + 4 + n
            v, i = v + [s], i + 4
    k, main, svg, who, op, err, msg, out = v + [0, b'', b'']
    if op == 11 and svg is None:
        err, msg = 1, b'svgData does not allow NULL.'
    elif op == 11:
        rows[k] = [main, svg, who]
    elif op == 41:
        r = [rows[k]] if k in rows else []
        out = META + b''.join(b'\xd1\x04' + P('<i', k) + b''.join(map(plp, x)) for x in r) + DONE(0xFF, 0x10, len(r))
    return out + ret(5, '@isException', b'\x68\x01\x01' + bytes([err])) + ret(
        6, '@exceptionMessage', b'\xa7\xf4\x01' + C + P('<H', len(msg)) + msg) + DONE(0xFE)

class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        d = b''
        while h := self.rfile.read(8):
            d += self.rfile.read(U('>H', h, 2)[0] - 8)
            if h[1] & 1:
                out, d = {0x12: PRE, 0x10: LOGIN}.get(h[0]) or rpc(d), b''
                while out:
                    c, out = out[:4000], out[4000:]
                    self.wfile.write(P('>BBH4x', 4, not out, len(c) + 8) + c)

socketserver.ThreadingTCPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
