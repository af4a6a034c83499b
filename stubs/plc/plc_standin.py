#!/usr/bin/env python3
"""Stand-in for the aging-room PLC (Master-K Cnet over a serial line), used by the tests and by
`run.sh start`: it holds the temperature and humidity the door screen reads and the door bit it writes.

Sits on the device end of the socat pty pair and answers Cnet ASCII frames (no BCC):
  continuous word read  ENQ 00 RSB 07 %DW0000 02 EOT      -> ACK 00 RSB 01 04 001E0041 ETX
  single write          ENQ 00 WSS 01 07 %MX0001 01 EOT   -> ACK 00 WSS ETX   (M bits)
anything else gets NAK 00 <cmd> <error code> ETX.
Memory: D words and M bits; D0000 (temperature) and D0001 (humidity) come from the command line.

usage: plc_standin.py DEVICE [TEMP] [HUMIDITY]
"""
import os
import re
import sys
import termios
import time
import tty

ENQ, EOT, ACK, NAK, ETX = b"\x05", b"\x04", b"\x06", b"\x15", b"\x03"

words = {}   # "D0000" -> int
bits = {}    # "M0001" -> int


def log(msg):
    print(time.strftime("%Y-%m-%d %H:%M:%S ") + msg, flush=True)


def show(frame):
    names = {0x05: "[ENQ]", 0x04: "[EOT]", 0x06: "[ACK]", 0x15: "[NAK]", 0x03: "[ETX]"}
    return "".join(names.get(b, chr(b) if 0x20 <= b < 0x7F else "[%02X]" % b) for b in frame)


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
            reply = answer(frame[1:-1].decode("ascii", "replace"))
            log("RECV " + show(frame) + "  SEND " + show(reply))
            os.write(fd, reply)


if __name__ == "__main__":
    main()
