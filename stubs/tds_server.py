#!/usr/bin/env python3
# Stand-in for SQL Server, for machines where it does not run: speaks the part of
# TDS 7.4 that Mono's System.Data.SqlClient uses, on 127.0.0.1:1433, and hands the
# SQL work to SQLite in a file. Usage: tds_server.py DBFILE SCHEMA.sql
# (the T-SQL schema script is loaded when DBFILE is new).
import os, re, socketserver, sqlite3, struct, sys

COLLATION = b'\x09\x04\xd0\x00\x34'


def b_varchar(s):
    return bytes([len(s)]) + s.encode('utf-16le')


def token(kind, body):
    return bytes([kind]) + struct.pack('<H', len(body)) + body


def done(status, count=0):
    return struct.pack('<BHHQ', 0xFD, status, 0, count)


def sqlite_sql(sql):
    """T-SQL as the project writes it, made fit for SQLite outside string literals."""
    parts = re.split(r"('(?:[^']|'')*')", sql)
    for i in range(0, len(parts), 2):
        part = re.sub(r'@(\w+)#', r'@\1_h', parts[i])
        part = re.sub(r'(\w+)#', r'[\1#]', part)
        parts[i] = re.sub(r'(?i)\bidentity\b(\s*\(\s*\d+\s*,\s*\d+\s*\))?', '', part)
    return ''.join(parts)


def result(cursor):
    rows = cursor.fetchall()
    if not cursor.description:
        return done(0x10, max(cursor.rowcount, 0))
    ints = [all(r[i] is None or isinstance(r[i], int) for r in rows) for i in range(len(cursor.description))]
    out = b'\x81' + struct.pack('<H', len(ints))
    for column, is_int in zip(cursor.description, ints):
        out += struct.pack('<IH', 0, 1) + (b'\x26\x04' if is_int else b'\xe7\x40\x1f' + COLLATION) + b_varchar(column[0])
    for row in rows:
        out += b'\xd1'
        for value, is_int in zip(row, ints):
            if value is None:
                out += b'\x00' if is_int else b'\xff\xff'
            elif is_int:
                out += b'\x04' + struct.pack('<i', value)
            else:
                text = str(value).encode('utf-16le')
                out += struct.pack('<H', len(text)) + text
    return out + done(0x10, len(rows))


def rpc_values(data):
    """The values of an sp_executesql call: @stmt, @params, then each parameter."""
    pos = struct.unpack('<I', data[:4])[0]
    if data[pos:pos + 4] != b'\xff\xff\x0a\x00':
        raise ValueError('only sp_executesql is served')
    pos += 6
    values = []
    while pos < len(data):
        n = data[pos]
        name = data[pos + 1:pos + 1 + 2 * n].decode('utf-16le')
        pos += 2 + 2 * n
        kind = data[pos]
        if kind == 0x26:
            size = data[pos + 2]
            value = int.from_bytes(data[pos + 3:pos + 3 + size], 'little', signed=True) if size else None
            pos += 3 + size
        elif kind == 0xE7:
            size = struct.unpack('<H', data[pos + 8:pos + 10])[0]
            value = None if size == 0xFFFF else data[pos + 10:pos + 10 + size].decode('utf-16le')
            pos += 10 + (0 if size == 0xFFFF else size)
        else:
            raise ValueError('parameter type %#x is not served' % kind)
        values.append((name[1:].replace('#', '_h'), value))
    return values[0][1], dict(values[2:])


class Handler(socketserver.StreamRequestHandler):
    def read(self):
        kind, data = None, b''
        while True:
            header = self.rfile.read(8)
            if len(header) < 8:
                return None, None
            kind, status, length = struct.unpack('>BBH', header[:4])
            data += self.rfile.read(length - 8)
            if status & 1:
                return kind, data

    def send(self, data):
        for i in range(0, max(len(data), 1), 4088):
            chunk = data[i:i + 4088]
            last = 1 if i + 4088 >= len(data) else 0
            self.wfile.write(struct.pack('>BBHHBB', 4, last, len(chunk) + 8, 0, 1, 0) + chunk)

    def handle(self):
        db = sqlite3.connect(DB, isolation_level=None)
        while True:
            kind, data = self.read()
            if kind is None:
                return
            if kind == 0x12:  # PRELOGIN: version, no encryption
                self.send(b'\x00\x00\x0b\x00\x06\x01\x00\x11\x00\x01\xff' + b'\x0f\x00\x00\x00\x00\x00' + b'\x02')
            elif kind == 0x10:  # LOGIN7: the Kerberos blob is taken unchecked
                self.send(token(0xE3, b'\x01' + b_varchar('HyperMarket') + b_varchar('master'))
                          + token(0xE3, b'\x07\x05' + COLLATION + b'\x00')
                          + token(0xAD, b'\x01\x74\x00\x00\x04' + b_varchar('stand-in') + b'\x0f\x00\x00\x00')
                          + token(0xE3, b'\x04' + b_varchar('4096') + b_varchar('4096')) + done(0))
            elif kind == 0x06:  # attention
                self.send(done(0x20))
            else:
                try:
                    if kind == 0x01:
                        sql, values = data[struct.unpack('<I', data[:4])[0]:].decode('utf-16le'), {}
                    else:
                        sql, values = rpc_values(data)
                    self.send(result(db.execute(sqlite_sql(sql), values)))
                except (sqlite3.Error, ValueError) as e:
                    body = struct.pack('<iBB', 50000, 1, 16) + struct.pack('<H', len(str(e))) + str(e).encode('utf-16le')
                    self.send(token(0xAA, body + b_varchar('stand-in') + b_varchar('') + struct.pack('<i', 1)) + done(2))


if __name__ == '__main__':
    DB, SCHEMA = sys.argv[1], sys.argv[2]
    if not os.path.exists(DB):
        with open(SCHEMA, encoding='utf-8') as f:
            sqlite3.connect(DB).executescript(sqlite_sql(f.read()))
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer.daemon_threads = True
    socketserver.ThreadingTCPServer(('127.0.0.1', 1433), Handler).serve_forever()
