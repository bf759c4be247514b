#!/usr/bin/env python3
"""Stand-in for the servo/stepper/BLDC drive that evvator talks to over a serial port.

A plain device on a pseudo-terminal: it opens a pty, links it as /dev/ttyUSB<n> (listed by Mono's
SerialPort.GetPortNames), and answers Modbus RTU (functions 03, 06, 10) at one station from a register
image built from the parameter tables of my_file/EvvaTor.db: the drive's parameter list in list order
(1 word per 16-bit, 2 per 32-bit parameter), reads run on in list order from the first parameter
asked. H90_00..H90_06 serve the parameter metadata in slices, H90_07..H90_22 the CANopen 301/402
objects (--canopen). Status registers follow the commands written (enable, DI/DO forcing, alarm
reset, restore, save, restart). It also answers the raw frames of the firmware update and keeps the
received image.
Run with the lib from stubs/ptyshim.c preloaded into mono (see the report / README for commands).
"""
import argparse, os, pty, re, select, signal, sqlite3, sys, termios, time, tty

MOD = {'不可读写': 0, 'NO_R_W': 0, '仅显示': 1, 'READ_ONLY': 1, 'ReadOnly': 1, '使能断开': 2, 'ServoDisable': 2, '运行设定': 3, 'AnyModified': 3}
EFF = {'仅显示': 0, 'ReadOnly': 0, '断电重启': 1, 'PowerOnAgain': 1, '使能断开': 2, 'ServoDisable': 2, '立即生效': 3, 'Immediate': 3, '临时生效': 4, 'TEMPORARY': 4}
OBJ_TYPES = {'Int8': 2, 'Int16': 3, 'Int32': 4, 'UInt8': 5, 'UInt16': 6, 'UInt32': 7}
SON = 1  # DI function number of servo-on (H03_02 etc.)
SPEEDS = {getattr(termios, 'B%d' % b): b for b in (1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200, 230400, 460800, 921600)}


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def with_crc(b):
    c = crc16(b)
    return bytes(b) + bytes((c & 0xFF, c >> 8))


def addr_of(name):  # O_Fun.funNameToAddr: group hex << 8 | decimal index
    return int(name[1:3], 16) << 8 | int(name[4:6])


def num(s, default):
    s = str(s if s is not None else '').strip()
    for f in (lambda: int(s, 0), lambda: int(float(s)), lambda: int(s, 16)):
        try:
            return f()
        except ValueError:
            pass
    return default


class ModbusError(Exception):
    pass


class Param:
    def __init__(s, r, row, drive2):
        s.row = row
        g = lambda k: r[k] if k in r.keys() else None
        s.name, dt = g('功能编号'), str(g('数据类型') or 'UInt16')
        b32, s.signed = '32' in dt, dt.startswith('Int')
        bits = 32 if b32 else 16
        lo, hi = (-(1 << bits - 1), (1 << bits - 1) - 1) if s.signed else (0, 0x7FFFFFFF if b32 else 0xFFFF)
        s.min, s.max, s.default = num(g('最小值'), lo), num(g('最大值'), hi), num(g('出厂值'), 0)
        s.w = 2 if b32 else 1
        s32 = lambda v: (v & 0xFFFFFFFF) - ((v & 0x80000000) << 1)  # how queryShowParamToDrive2 reads a served value
        if drive2 and (s32(s.max) > 65535) != b32:
            print('warning: %s is %s, but the program will take max %d as %d-bit' % (s.name, dt, s.max, 48 - 16 * s.w), file=sys.stderr)
        s.mod, s.eff = MOD.get(g('修改方式'), 3), EFF.get(g('生效方式'), 3)
        s.addr = addr_of(s.name)
        m = re.search(r'([0-9A-F]{4}-[0-9A-F]{2}h)', str(g('描述') or '')) if s.name.startswith('H17_') else None
        s.obj = m.group(1) if m else None  # bus-monitor parameters (H17_13..) show this object's value

    def wrap(s, v):
        bits = 16 * s.w
        v &= (1 << bits) - 1
        return v - (1 << bits) if s.signed and v >> (bits - 1) else v


class Drive:
    def __init__(s, a):
        s.a, s.station, s.version = a, a.station, a.version
        v = a.version
        s.drive2 = 500 <= v <= 999 or 100 <= v <= 109 or 1000 <= v <= 2999
        table = ('T21_bldc_param_Table' if 2000 <= v <= 2999 else 'T11_step_param_Table' if 1000 <= v <= 1999 or 100 <= v <= 109
                 else 'T99_all_offlineTable' if 110 <= v <= 199 else 'T01_sevro_param_Table')
        con = sqlite3.connect('file:%s?mode=ro' % a.db, uri=True)
        con.row_factory = sqlite3.Row
        s.params = [Param(r, i, s.drive2) for i, r in enumerate(con.execute('SELECT * FROM "%s"' % table))
                    if re.fullmatch(r'H[0-9A-Fa-f]{2}_\d{2}', str(r['功能编号'] or ''))]
        s.by_name = {p.name: p for p in s.params}
        s.offset, off = {}, 0
        for i, p in enumerate(s.params):
            s.offset[p.addr], off = (i, off), off + p.w
        s.objs = [[], [], [], []]  # 301 blocks 1-3, 402
        rows = [[r for r in con.execute('SELECT * FROM "%s"' % t) if re.fullmatch(r'[0-9A-Fa-f]{4}-[0-9A-Fa-f]{2}h', str(r['功能编号'] or ''))]
                for t in ('T50_cia301C_Table', 'T51_cia402C_Table')]
        n = min(len(rows[0]), 183)
        cut = [0, (n + 2) // 3, (n + 2) // 3 + (n + 1) // 3, n]
        for k, part in enumerate([rows[0][cut[i]:cut[i + 1]] for i in range(3)] + [rows[1][:62]]):
            for r in part:
                o = {'idx': int(r['功能编号'][:4], 16), 'sub': int(r['功能编号'][5:7], 16), 'type': OBJ_TYPES.get(r['数据类型'], 7),
                     'acc': {'RW': 0, 'WO': 1, 'RO': 2}.get(r['访问类型'], 0), 'default': num(r['出厂值'], 0) & 0xFFFFFFFF}
                o['value'] = o['default']
                s.objs[k].append(o)
        con.close()
        s.obj_of = {'%04X-%02Xh' % (o['idx'], o['sub']): o for blk in s.objs for o in blk}
        s.values = {p.name: p.default for p in s.params}
        s.set('H01_00', v)
        s.set('H0C_00', s.station)
        s.saved = dict(s.values)
        s.saved_objs = [[o['value'] for o in blk] for blk in s.objs]
        s.history, s.alarm = [], 0
        s.raise_alarm(a.alarm)
        s.cursor, s.pos, s.t = {}, 0.0, time.time()

    # ----- values and status -----
    def get(s, name, default=None):
        return s.values.get(name, default)

    def set(s, name, v):
        if name in s.by_name:
            s.values[name] = s.by_name[name].wrap(v)

    def raise_alarm(s, code):
        if code:
            s.alarm = code
            s.history.append(code)
            log('alarm raised: Er.%03X' % code)

    def enabled(s):
        di_son = any(s.get('H03_%02d' % (2 + 2 * i)) == SON and s.get('H03_%02d' % (3 + 2 * i)) == 1 for i in range(5))
        return not s.alarm and (s.get('H32_01') == 1 or di_son)

    def refresh(s):
        now, en = time.time(), s.enabled()
        speed = s.get('H06_03', 0) if en else 0
        s.pos += speed * (now - s.t) * 10000 / 60.0  # 10000 pulses per turn
        s.t = now
        s.set('H0B_00', speed)
        s.set('H0B_07', int(s.pos))
        s.set('H0B_24', 30 + abs(speed) // 20 if en else 0)
        s.set('H0B_12', speed // 30 if en else 0)
        s.set('H0B_03', sum(1 << i for i in range(5) if s.get('H03_%02d' % (3 + 2 * i)) == 1))
        do = (0 if s.alarm else 1) | (2 if en else 0) | (4 if s.alarm else 0)  # DO1 ready, DO2 servo on, DO3 alarm
        s.set('H0B_05', do ^ sum(1 << i for i in range(5) if s.get('H04_%02d' % (1 + 2 * i)) == 1))  # H04_01.. invert DO1..5
        s.set('H0B_34', s.alarm)
        s.set('H32_02', 3 if en else 0 if s.alarm else 1)
        for p in s.params:
            if p.obj in s.obj_of:
                s.set(p.name, s.obj_of[p.obj]['value'])
        if s.get('H00_08') and now > getattr(s, 'zero_done', 0):
            s.set('H00_08', 0)

    def low_first(s):  # H0C_26: 1 = low word at the lower register
        return s.get('H0C_26', 1) != 0

    def words(s, p):
        u = s.values[p.name] & ((1 << 16 * p.w) - 1)
        return [u] if p.w == 1 else [u & 0xFFFF, u >> 16] if s.low_first() else [u >> 16, u & 0xFFFF]

    # ----- H90 metadata and CANopen objects -----
    def meta(s, addr):
        P = s.params
        two = lambda f: [w for p in P for v in [f(p) & 0xFFFFFFFF] for w in (v >> 16, v & 0xFFFF)]  # high word first
        return {0x9001: [p.row for p in P], 0x9002: [p.addr for p in P], 0x9003: two(lambda p: p.default),
                0x9004: two(lambda p: p.max), 0x9005: two(lambda p: p.min), 0x9006: two(lambda p: s.high(p) << 16 | p.mod << 8 | p.eff)}[addr]

    @staticmethod
    def high(p):  # priority 2 (HIGH, registered): the writable parameters of group H00
        return 2 if p.name.startswith('H00_') and p.mod > 1 else 0

    def obj_area(s, addr):  # (block, kind) for H90_07..H90_22, or None
        if not s.a.canopen or not 0x9007 <= addr <= 0x9016:
            return None
        if addr <= 0x9009:
            return addr - 0x9007, 'count'
        if addr <= 0x9012:
            return (addr - 0x900A) // 3, ('value', 'desc', 'default')[(addr - 0x900A) % 3]
        return 3, ('count', 'value', 'desc', 'default')[addr - 0x9013]

    def obj_words(s, blk, kind):
        if kind == 'count':
            return [len(s.objs[blk])]
        f = {'value': lambda o: o['value'], 'default': lambda o: o['default'],
             'desc': lambda o: o['idx'] << 16 | o['sub'] << 8 | o['type'] << 4 | o['acc']}[kind]
        return [w for o in s.objs[blk] for w in (f(o) & 0xFFFF, f(o) >> 16)]  # low word first

    # ----- Modbus register access -----
    def read(s, addr, n):
        if addr == 0x9000:
            s.cursor = {}
            return [len(s.params)] + [0] * (n - 1)
        if 0x9001 <= addr <= 0x9006:  # each read of the same address gives the next slice
            data, c = s.meta(addr), s.cursor.get(addr, 0)
            if c + n > len(data):
                c = 0
            if n > len(data):
                raise ModbusError(3)
            s.cursor[addr] = c + n
            return data[c:c + n]
        area = s.obj_area(addr)
        if area:
            data = s.obj_words(*area)
            if n > len(data):
                raise ModbusError(2)
            return data[:n]
        if addr not in s.offset:
            raise ModbusError(2)
        s.refresh()
        flat = [w for p in s.params for w in s.words(p)]
        off = s.offset[addr][1]
        if off + n > len(flat):
            raise ModbusError(2)
        return flat[off:off + n]

    def write(s, addr, ws):
        area = s.obj_area(addr)
        if area and area[1] == 'value':
            for o, lo, hi in zip(s.objs[area[0]], ws[0::2], ws[1::2]):
                if o['acc'] != 2 and ((lo, hi) != (0x5678, 0x1234) or s.version == 555):
                    o['value'] = hi << 16 | lo
            return
        if addr not in s.offset:
            raise ModbusError(2)
        i, new, k = s.offset[addr][0], {}, 0
        while k < len(ws):  # decode the words in list order, check every parameter before applying
            if i >= len(s.params):
                raise ModbusError(2)
            p = s.params[i]
            cur = s.words(p)
            part = ws[k:k + p.w] + cur[len(ws[k:k + p.w]):]
            u = part[0] if p.w == 1 else (part[1] << 16 | part[0]) if s.low_first() else (part[0] << 16 | part[1])
            v = p.wrap(u)
            if v != s.values[p.name]:
                if p.mod < 2 or (p.mod == 2 and s.enabled()):
                    raise ModbusError(4)
                if p.min <= p.max and not p.min <= v <= p.max:
                    raise ModbusError(3)
            if p.name == 'H02_31' and v in (3, 4, 5) and s.get('H02_30') != 496:
                raise ModbusError(4)
            new[p.name] = v
            i, k = i + 1, k + p.w
        s.values.update(new)
        for name, v in new.items():
            s.command(name, v)

    def command(s, name, v):
        if name == 'H02_31' and v:
            if v == 1:
                s.values = {p.name: p.default for p in s.params}
                s.set('H01_00', s.version)
                s.set('H0C_00', s.station)
                s.saved = dict(s.values)
            elif v == 2:
                s.history = []
            elif v in (6, 7):
                for blk in ((0, 1, 2) if v == 6 else (3,)):
                    for o in s.objs[blk]:
                        o['value'] = o['default']
            log('H02_31=%d done' % v)
        elif name == 'H00_08' and v:  # encoder zeroing: H00_08 reads 1 until done; auto (H02_30 621) takes the present angle
            s.zero_done = time.time() + 1.0
            if s.get('H02_30') == 621:
                s.set('H00_28', (3000 + int(s.pos)) % 10000)
            return
        elif name == 'H0D_01' and v:
            s.alarm = 0
        elif name == 'H0C_13' and v:
            if v == 1:
                s.saved = dict(s.values)
            else:
                for blk in ((0, 1, 2) if v == 2 else (3,)):
                    s.saved_objs[blk] = [o['value'] for o in s.objs[blk]]
            log('saved (H0C_13=%d)' % v)
        elif name == 'H0D_00' and v == 1:
            s.values = dict(s.saved)
            for blk, vals in enumerate(s.saved_objs):
                for o, sv in zip(s.objs[blk], vals):
                    o['value'] = sv
            s.alarm, s.cursor = 0, {}
            st = s.get('H0C_00', s.station)
            s.station = st if 1 <= st <= 247 else s.station
            s.set('H32_01', 0)
            log('restarted, station %d' % s.station)
        else:
            return
        s.set(name, 0)  # one-shot commands read back 0

    def modbus(s, fr):
        """One request frame; returns the reply or None (other station, bad CRC, broadcast)."""
        st, fc = fr[0], fr[1]
        if crc16(fr) or st not in (s.station, 0):
            return None
        try:
            addr, n = fr[2] << 8 | fr[3], fr[4] << 8 | fr[5]
            if fc in (3, 4):
                if not 1 <= n <= 125:
                    raise ModbusError(3)
                ws = s.read(addr, n)
                rep = bytes([st, fc, 2 * n]) + b''.join(bytes((w >> 8, w & 0xFF)) for w in ws)
            elif fc in (6, 0x10):
                if fc == 0x10 and (not 1 <= n <= 123 or fr[6] != 2 * n):
                    raise ModbusError(3)
                s.write(addr, [n] if fc == 6 else [fr[7 + 2 * i] << 8 | fr[8 + 2 * i] for i in range(n)])
                rep = bytes(fr[:6])
            else:
                raise ModbusError(1)
        except ModbusError as e:
            rep = bytes([st, fc | 0x80, e.args[0]])
        return None if st == 0 else with_crc(rep)


class Firmware:
    """The update frames of Form固件更新: triggers, online message, handshakes, erase, blocks, jump."""

    def __init__(s, drive, out):
        s.d, s.out, s.boot, s.total, s.blocks, s.S, s.pending = drive, out, False, 0, {}, None, []

    def control(s, f):
        nn = s.d.station
        if f[:2] == bytes((6, nn)) and f[2] == 0x23 and f[3:6] == b'\x07\x46\x00' and f[6] in (1, 2):
            if f[6] == 2:
                s.boot = True
                s.pending.append((time.time() + 0.15, bytes((7, nn, 0x22)) + bytes(7)))
            return bytes((5, 0x80 + nn, 0x60)) + f[3:]
        if f[:3] == bytes((6, nn, 0x99)):  # force frame after a reset (recovery update): stay in the bootloader
            s.boot = True
        if not s.boot:
            return None
        if f[:2] == bytes((6, nn)) and f[2] == 0x23 and f[3:6] == b'\xA0\x20\x00' and f[6] in (1, 3):
            return bytes((5, 0x80 + nn, 0x60, 0xA0, 0x20, 0, f[6] + 1, 0, 0, 0))
        if f[:4] == b'\x03\x00\x01\x01':
            s.total, s.blocks = int.from_bytes(f[6:10], 'big'), {}
            log('erase, %d bytes to come' % s.total)
            return bytes((2, 0x81, 1, 1, 0, 1, 0, 0, 0, 0))
        if f[:3] == b'\x03\x00\x05':
            s.boot = False
            if s.blocks:
                img = b''.join(s.blocks[q] for q in sorted(s.blocks))[:s.total]
                if s.out:
                    with open(s.out, 'wb') as fh:
                        fh.write(img)
                say('firmware received: %d bytes, %d blocks, crc16 0x%04X%s' % (len(img), len(s.blocks), crc16(img), ' -> ' + s.out if s.out else ''))
        return None  # reset (03 00 03), force frame (06 NN 99 ...): no reply

    def blocks_in(s, buf, quiet):
        """Data frames 00 00 + S bytes, then a middle/end frame 03 00 01 T L L Q Q CRC CRC. S is
        found from the block itself: the frame count, the 00 00 heads and the CRC must agree.
        Returns (bytes consumed, reply or None); (0, None) while the block is incomplete."""
        p = buf.find(b'\x03\x00\x01')
        while 0 <= p and p + 10 <= len(buf):
            t, L, q = buf[p + 3], buf[p + 4] << 8 | buf[p + 5], buf[p + 6] << 8 | buf[p + 7]
            if t in (2, 0x12, 3) and L:
                for S in ([s.S] if s.S else []) + [x for x in range(1, L + 1) if x != s.S]:
                    m = -(-L // S)
                    start = p - m * (S + 2)
                    if start < 0 or any(buf[start + k * (S + 2):start + k * (S + 2) + 2] != b'\0\0' for k in range(m)):
                        continue
                    data = b''.join(buf[start + k * (S + 2) + 2:start + (k + 1) * (S + 2)] for k in range(m))
                    if crc16(data[:L]) == buf[p + 8] | buf[p + 9] << 8 and not any(data[L:]):
                        s.S, s.blocks[q] = S, data[:L]
                        return p + 10, bytes((2, 0x81, 1, t, 2, 1, q >> 8, q & 0xFF, 0, 0)) if t != 2 else None
            p = buf.find(b'\x03\x00\x01', p + 1)
        if quiet:  # a block that never adds up: report a CRC error for the last middle frame seen
            p = buf.rfind(b'\x03\x00\x01')
            if p < 0 and s.boot:  # a pause inside a block's data frames: keep them for its middle frame
                return 0, None
            if 0 <= p and p + 10 <= len(buf) and buf[p + 3] == 0x12:
                return len(buf), bytes((2, 0x81, 1, 2, 1, 0, buf[p + 6], buf[p + 7], 0, 0))
            return len(buf), None
        return 0, None


def log(msg):
    if ARGS.verbose:
        print('[drive] ' + msg, file=sys.stderr, flush=True)


def say(msg):
    print(msg, flush=True)


def parse(buf, d, fw, quiet):
    """Consumes complete frames from the start of buf; returns (consumed, [replies])."""
    if len(buf) < 2:
        return (len(buf) if quiet else 0), []
    if buf[0] == 0 and buf[1] == 0 or buf[:4] in (b'\x03\x00\x01\x02', b'\x03\x00\x01\x12', b'\x03\x00\x01\x03'):
        n, rep = fw.blocks_in(buf, quiet)
        return n, [rep] if rep else []
    if buf[:2] == b'\x03\x00' or buf[0] == 6 and buf[1] == d.station and len(buf) >= 3 and buf[2] in (0x23, 0x99):
        if len(buf) < 10:
            return (len(buf) if quiet else 0), []
        rep = fw.control(bytes(buf[:10]))
        return 10, [rep] if rep else []
    if fw.boot:  # the bootloader does not speak Modbus
        return len(buf), []
    need = 8 if buf[1] in (3, 4, 6) else 9 + buf[6] if buf[1] == 0x10 and len(buf) >= 7 else None
    if need is None or len(buf) < need:
        return (len(buf) if quiet else 0), []
    rep = d.modbus(bytes(buf[:need]))
    log('rx %s -> %s' % (buf[:need].hex(' '), rep.hex(' ') if rep else 'no reply'))
    return need, [rep] if rep else []


def main():
    global ARGS
    ap = argparse.ArgumentParser(description='Drive stand-in on a pty for evvator (Modbus RTU + firmware update).')
    ap.add_argument('--db', default='bin/Debug/net48/my_file/EvvaTor.db', help='EvvaTor.db with the parameter tables')
    ap.add_argument('--station', type=int, default=1, help='Modbus station, also the CANopen node id (default 1)')
    ap.add_argument('--version', type=int, default=600, help='H01_00: 110-199 offline table, 200-499 index list, '
                    '500-999 full list (default 600), 1000-1999/100-109 stepper, 2000-2999 BLDC')
    ap.add_argument('--tty', type=int, default=None, help='link /dev/ttyUSB<n> (default: first free)')
    ap.add_argument('--baud', type=int, default=0, help='answer only at this baud rate (default 0: any)')
    ap.add_argument('--stopbits', type=int, default=0, help='answer only with 1 or 2 stop bits (default 0: any)')
    ap.add_argument('--canopen', action='store_true', help='serve the 301/402 object tables (H90_07..H90_22) from T50/T51 (their values always show in the bus-monitor parameters H17_13..)')
    ap.add_argument('--alarm', type=lambda x: int(x, 0), default=0, help='alarm code raised at start, e.g. 0x110')
    ap.add_argument('--fw-out', default=None, help='write a received firmware image to this file')
    ap.add_argument('--fast', action='store_true', help='reply at once instead of after the line time at the set baud')
    ap.add_argument('--verbose', action='store_true', help='log frames to stderr')
    ARGS = a = ap.parse_args()
    d = Drive(a)
    fw = Firmware(d, a.fw_out)
    master, slave = pty.openpty()
    tty.setraw(slave)
    n = a.tty if a.tty is not None else next(i for i in range(256) if not os.path.lexists('/dev/ttyUSB%d' % i))
    link = '/dev/ttyUSB%d' % n
    if os.path.lexists(link):
        sys.exit('%s exists' % link)
    os.symlink(os.ttyname(slave), link)

    def bye(*_):
        if os.path.islink(link):
            os.unlink(link)
        sys.exit(0)
    signal.signal(signal.SIGTERM, bye)
    signal.signal(signal.SIGINT, bye)
    want = getattr(termios, 'B%d' % a.baud, None) if a.baud else None
    say('drive stand-in ready on %s (station %d, H01_00 %d, %d parameters, %d words)' %
        (link, d.station, a.version, len(d.params), sum(p.w for p in d.params)))
    buf, last = bytearray(), time.time()
    try:
        while True:
            wait = min([0.02] + [max(0, t - time.time()) for t, _ in fw.pending])
            if select.select([master], [], [], wait)[0]:
                data = os.read(master, 4096)
                attr = termios.tcgetattr(master)
                if (want is None or attr[4] == want) and (not a.stopbits or bool(attr[2] & termios.CSTOPB) == (a.stopbits == 2)):
                    buf += data
                last = time.time()
            for item in [x for x in fw.pending if x[0] <= time.time()]:
                fw.pending.remove(item)
                os.write(master, item[1])
            quiet = time.time() - last > 0.04
            while buf:
                used, reps = parse(buf, d, fw, quiet)
                for r in reps:  # a serial line takes its time: request and reply at the baud Mono set
                    attr = termios.tcgetattr(master)
                    char = 11 if attr[2] & termios.CSTOPB else 10
                    # a block's data frames went over the line during the host's pauses: time its middle frame only
                    a.fast or time.sleep(((10 if buf[0] == 0 else used) + len(r)) * char / SPEEDS.get(attr[4], 115200))
                    os.write(master, r)
                if not used:
                    break
                del buf[:used]
    finally:
        bye()


if __name__ == '__main__':
    main()
