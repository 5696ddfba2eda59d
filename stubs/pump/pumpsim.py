#!/usr/bin/env python3
"""Pump simulator: a stand-in for the insulin pump device at the other end of the serial link.

Usage: pumpsim.py LINK DATA.json [STATE.json]
It creates a pseudo-terminal, links its slave at LINK (the patient's serial port) and answers the
pump protocol from DATA: "serial" (10 chars), "mode" (24 or 48 basal slots), optional "shipped",
"country", "blocks" (hex bytes per "cmd/sub" read, overriding the defaults below), "basal" (4 x 48
rates x100), "deaf" (the "cmd/sub" requests whose first try goes unanswered) and "history": per 0x31
sub (hex) a list of records {"id", "ago" (days back), "time" "HH:MM:SS", "code" (int or one char),
"value"}; daily totals (id 2) give "basal" and "bolus" x100.
After every 0x33 write the whole state is written to STATE in DATA's format.
"""
import json, os, select, sys, time, tty
from datetime import date, timedelta

DEFAULT_BLOCKS = {
    "32/0C": "00", "32/03": "0a0a00000001", "32/01": "00c8012c00fa0096", "32/05": "09c4012c1f40",
    "32/09": "0000", "32/0B": "00000000000000", "32/0D": "000a0032000c002d000f0028000a0032",
    "32/04": "000a0032012c006404", "02/07": "00" * 9, "02/05": "00" * 6,
    "02/0A": "0000" "983a00" "09c4" "74b701" "00",
    "02/0B": "2a0000" "000000" "0000" "1806010c1e" "015e"}


def crc16(data):  # CRC-16/XMODEM, as the program's CRC class
    c = 0
    for b in data:
        c ^= b << 8
        for _ in range(8):
            c = (c << 1 ^ 0x1021 if c & 0x8000 else c << 1) & 0xFFFF
    return c


def frame(cmd, sub, payload):
    body = bytes([0xF1, cmd, sub]) + bytes(payload)
    c = crc16(body)
    return b"\x7e\x7e" + bytes([len(body)]) + body + bytes([c >> 8, c & 255]) + b"\x2e\x2e"


def u16s(values):
    return b"".join(bytes([v >> 8 & 255, v & 255]) for v in values)


class Pump:
    def __init__(self, data, state):
        self.data, self.state = data, state
        self.serial = data["serial"].encode("latin-1")
        if len(self.serial) != 10:
            sys.exit("serial must have 10 characters")
        self.slots = 48 if data.get("mode", 48) == 48 else 24
        blocks = dict(DEFAULT_BLOCKS, **{k.upper(): v for k, v in data.get("blocks", {}).items()})
        self.blocks = {k: bytearray.fromhex(v) for k, v in blocks.items()}
        self.basal = data.get("basal") or [[80 + 10 * p] * 48 for p in range(4)]
        self.deaf = set(k.upper() for k in data.get("deaf", []))

    def greeting(self):
        # Open() reads four unasked frames; byte 8 of the last one's payload is the 48-slot flag.
        return frame(0x01, 0x00, bytes(8) + bytes([self.slots == 48])) * 4

    def record(self, r):
        day = date.today() - timedelta(days=r.get("ago", 0))
        hh, mi, ss = (int(x) for x in r.get("time", "00:00:00").split(":"))
        code = r.get("code", 0)
        code = ord(code) if isinstance(code, str) else code
        if "basal" in r:
            hh, mi, ss, code = r["basal"] >> 8, r["basal"] & 255, r["bolus"] >> 8, r["bolus"] & 255
        return bytes([r["id"], day.year - 2000, day.month, day.day, hh, mi, ss, code]) + u16s([r.get("value", 0)])

    def reply(self, cmd, sub, params):
        key = "%02X/%02X" % (cmd, sub)
        if key in self.deaf:
            self.deaf.discard(key)
            return None
        if cmd == 0x30:
            return frame(cmd, sub, [1])
        if cmd == 0x31:
            # Records back to back, then a frame of another sub that ends the category at once.
            records = self.data.get("history", {}).get("%02X" % sub, [])
            return b"".join(frame(cmd, sub, self.record(r)) for r in records) + frame(cmd, 0xF1, b"")
        if key == "32/07":
            y, m, d = (int(x) for x in self.data.get("shipped", "2019-06-15").split("-"))
            country = bytes(ord(c) - 65 for c in self.data.get("country", "KOR"))
            return frame(cmd, sub, self.serial + bytes([y - 2000, m, d]) + country)
        if key == "32/06":
            # Four frames of one size, each with its own CRC.
            return b"".join(frame(cmd, sub, bytes([p]) + u16s(self.basal[p][:self.slots])) for p in range(4))
        if key == "32/02":
            return frame(cmd, sub, u16s(self.basal[self.blocks["32/0C"][0]][:24]))
        if key == "02/04":
            return frame(cmd, sub, self.blocks["32/04"][:8])
        if cmd in (0x02, 0x32) and key in self.blocks:
            return frame(cmd, sub, self.blocks[key])
        if cmd == 0x33:
            # A write whose params are not the size of what the matching read returns is refused.
            block = self.blocks.get("32/%02X" % sub)
            if sub == 0x06 and len(params) == 1 + 2 * self.slots:
                self.basal[params[0]][:self.slots] = [params[1 + 2 * i] << 8 | params[2 + 2 * i] for i in range(self.slots)]
            elif block is not None and len(params) == len(block):
                block[:] = params
            else:
                return frame(cmd, sub, [0])
            self.save()
            return frame(cmd, sub, [1])
        return None

    def save(self):
        if self.state:
            state = dict(self.data, blocks={k: v.hex() for k, v in self.blocks.items()}, basal=self.basal)
            with open(self.state + ".tmp", "w") as f:
                json.dump(state, f, indent=1)
            os.replace(self.state + ".tmp", self.state)


def main():
    link = sys.argv[1]
    with open(sys.argv[2]) as f:
        pump = Pump(json.load(f), sys.argv[3] if len(sys.argv) > 3 else None)
    pump.save()
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    os.close(slave)
    print("pump %s, %d slots, on %s" % (pump.serial.decode("latin-1"), pump.slots, link), flush=True)
    poll = select.poll()
    poll.register(master, select.POLLIN)
    buf, opened = b"", False
    while True:
        events = dict(poll.poll(500)).get(master, 0)
        if events & select.POLLHUP:
            # Nobody has the port open: drop what is half read and greet the next opener.
            buf, opened = b"", False
            time.sleep(0.05)
            continue
        if not opened:
            opened = True
            time.sleep(0.15)
            os.write(master, pump.greeting())
        if not events & select.POLLIN:
            continue
        try:
            buf += os.read(master, 4096)
        except OSError:
            continue
        while True:
            # Requests are cut by their length byte; one without the 2E 2E tail is not answered.
            i = buf.find(b"\x7e\x7e")
            if i < 0:
                buf = buf[-1:]
                break
            buf = buf[i:]
            if len(buf) < 3 or len(buf) < buf[2] + 7:
                break
            req, buf = buf[:buf[2] + 7], buf[buf[2] + 7:]
            print("request %02X/%02X" % (req[4], req[5]), file=sys.stderr, flush=True)
            if req[-2:] != b"\x2e\x2e":
                print("bad tail:", req[-2:].hex(), file=sys.stderr, flush=True)
                continue
            try:
                out = pump.reply(req[4], req[5], req[6:req[2] + 3])
            except (IndexError, ValueError, TypeError) as e:
                print("bad request:", e, file=sys.stderr, flush=True)
                out = None
            while out:
                out = out[os.write(master, out):]


if __name__ == "__main__":
    main()
