#!/usr/bin/env python3
"""Stand-in for the aging-room PLC (Master-K Cnet over a serial line), for tests only.

Sits on the device end of the socat pty pair and answers Cnet ASCII frames (no BCC):
  continuous word read  ENQ 00 RSB 07 %DW0000 02 EOT      -> ACK 00 RSB 01 04 001E0041 ETX
  single write          ENQ 00 WSS 01 07 %MX0001 01 EOT   -> ACK 00 WSS ETX   (M bits, D words)
anything else gets NAK 00 <cmd> <error code> ETX.
Memory: D words and M bits; D0000 (temperature) and D0001 (humidity) start from the command line.
Changing values while running: write "D0000=31" lines (or "31 66" for D0000 D0001) to
/tmp/mes_plc_values; the file is read again before each request when it has changed since start.

usage: plc_standin.py DEVICE [TEMP] [HUMIDITY]
"""
import os
import re
import sys
import termios
import time
import tty

ENQ, EOT, ACK, NAK, ETX = b"\x05", b"\x04", b"\x06", b"\x15", b"\x03"
VALUES_FILE = "/tmp/mes_plc_values"

words = {}   # "D0000" -> int
bits = {}    # "M0001" -> int
values_mtime = None


def log(msg):
    print(time.strftime("%Y-%m-%d %H:%M:%S ") + msg, flush=True)


def show(frame):
    names = {0x05: "[ENQ]", 0x04: "[EOT]", 0x06: "[ACK]", 0x15: "[NAK]", 0x03: "[ETX]"}
    return "".join(names.get(b, chr(b) if 0x20 <= b < 0x7F else "[%02X]" % b) for b in frame)


def read_values_file():
    global values_mtime
    try:
        mtime = os.stat(VALUES_FILE).st_mtime
    except OSError:
        return
    if mtime == values_mtime:
        return
    values_mtime = mtime
    with open(VALUES_FILE) as f:
        text = f.read()
    plain = text.split()
    if plain and all(v.isdigit() for v in plain):
        for i, v in enumerate(plain):
            words["D%04d" % i] = int(v)
    else:
        for name, v in re.findall(r"([DM][0-9A-Fa-f]{4})\s*=\s*(\d+)", text):
            (words if name[0] == "D" else bits)[name.upper()] = int(v)
    log("values from %s: D0000=%d D0001=%d" % (VALUES_FILE, words.get("D0000", 0), words.get("D0001", 0)))


def answer(body):
    """body: the text between ENQ and EOT. Returns the reply frame."""
    station, cmd = body[:2], body[2:5]
    rest = body[5:]
    try:
        if cmd == "RSB":
            n = int(rest[0:2], 16)
            var = rest[2:2 + n]
            count = int(rest[2 + n:4 + n], 16)
            m = re.fullmatch(r"%DW(\d{4})", var)
            if not m or count < 1 or rest[4 + n:]:
                raise ValueError
            start = int(m.group(1))
            data = "".join("%04X" % (words.get("D%04d" % (start + i), 0) & 0xFFFF) for i in range(count))
            return ACK + ("%s%s01%02X%s" % (station, cmd, count * 2, data)).encode() + ETX
        if cmd == "WSS":
            blocks = int(rest[0:2], 16)
            pos = 2
            for _ in range(blocks):
                n = int(rest[pos:pos + 2], 16)
                var = rest[pos + 2:pos + 2 + n]
                pos += 2 + n
                if re.fullmatch(r"%MX[0-9A-Fa-f]{4}", var):
                    value = int(rest[pos:pos + 2], 16)
                    pos += 2
                    name = "M" + var[3:].upper()
                    bits[name] = value
                    log("WRITE %s = %02X" % (name, value))
                elif re.fullmatch(r"%DW\d{4}", var):
                    value = int(rest[pos:pos + 4], 16)
                    pos += 4
                    name = "D" + var[3:]
                    words[name] = value
                    log("WRITE %s = %04X (%d)" % (name, value, value))
                else:
                    raise ValueError
            if rest[pos:]:
                raise ValueError
            return ACK + (station + cmd).encode() + ETX
    except ValueError:
        pass
    return NAK + (station + cmd + "0003").encode() + ETX


def main():
    if len(sys.argv) < 2:
        sys.exit(__doc__)
    words["D0000"] = int(sys.argv[2]) if len(sys.argv) > 2 else 30
    words["D0001"] = int(sys.argv[3]) if len(sys.argv) > 3 else 65
    global values_mtime
    try:
        values_mtime = os.stat(VALUES_FILE).st_mtime   # a file left from before does not count
    except OSError:
        pass
    fd = os.open(sys.argv[1], os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    log("PLC stand-in on %s, D0000=%d D0001=%d" % (sys.argv[1], words["D0000"], words["D0001"]))
    buf = b""
    while True:
        chunk = os.read(fd, 256)
        if not chunk:
            time.sleep(0.05)
            continue
        buf += chunk
        while EOT in buf:
            frame, buf = buf[:buf.index(EOT) + 1], buf[buf.index(EOT) + 1:]
            if ENQ not in frame:
                continue
            frame = frame[frame.index(ENQ):]
            read_values_file()
            reply = answer(frame[1:-1].decode("ascii", "replace"))
            log("RECV " + show(frame) + "  SEND " + show(reply))
            os.write(fd, reply)


if __name__ == "__main__":
    main()
