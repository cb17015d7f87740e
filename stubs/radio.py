#!/usr/bin/env python3
"""Radio stand-in: a plain replacement for the two-way radio (a device), not its firmware.

It speaks the frame protocol that ProgramForm writes (9F A8, block, page, part, payload length,
payload, CRC16 low byte first) over a pseudo-terminal linked under a /dev/ttyUSB name, so the
program's port list shows it. From its own settings it answers the handshake and block 1 (page 0:
password flag, model, range index, software version, last write date; page 1: 1 when the 6-byte
password matches, else 0; page 2: takes the new password). It keeps every payload written to blocks
2-7 by block, page and part, and the date of block 0x20, and answers reads 0x82-0x87 with what it
kept for the same page and part (a page never written reads as blank memory). A frame whose CRC
fails gets no answer. mono opens the pty only with stubs/libptyioctl.so preloaded (see README).
"""
import argparse
import os
import signal
import sys
import tty


def crc16(data):
    """CRC16, polynomial 0x1021, start 0, most significant bit first, data bit folded in after the shift."""
    crc = 0
    for byte in data:
        bit = 0x80
        while bit:
            crc = ((crc << 1) & 0xFFFF) ^ (0x1021 if crc & 0x8000 else 0)
            if byte & bit:
                crc ^= 0x1021
            bit >>= 1
    return crc


def frame(block, page, part, payload=b""):
    data = bytes([0x9F, 0xA8, block, page, part, len(payload)]) + payload
    crc = crc16(data)
    return data + bytes([crc & 0xFF, crc >> 8])


def field(text, size):
    """GBK text zero-filled to size bytes."""
    return text.encode("gbk").ljust(size, b"\0")[:size]


class Radio:
    def __init__(self, model, range_index, version, password):
        self.model = model
        self.range_index = range_index
        self.version = version
        self.password = password
        self.date = bytes(10)
        self.kept = {}

    def answer(self, block, page, part, payload):
        """The reply frame to one request, or None where the radio would not answer."""
        if block == 0x01:
            if page == 0x00:
                return frame(block, page, part, bytes([1 if self.password else 0]) + field(self.model, 16)
                             + bytes([self.range_index]) + field(self.version, 8) + self.date)
            if page == 0x01:
                return frame(block, page, part, bytes([1 if payload[:6] == field(self.password, 6) else 0]))
            self.password = payload[:6].rstrip(b"\0").decode("gbk")
        elif 0x02 <= block <= 0x07:
            self.kept[(block, page, part)] = payload
        elif block == 0x20:
            self.date = payload[:10]
        elif 0x82 <= block <= 0x87:
            return frame(block, page, part, self.kept.get((block - 0x80, page, part), bytes(16)))
        elif block not in (0x00, 0xA0):
            return None
        return frame(block, page, part)

    def receive(self, buf):
        """Takes the whole frames at the start of buf; returns the replies and what is left over."""
        replies = b""
        while True:
            start = buf.find(b"\x9f\xa8")
            if start < 0:
                return replies, buf[-1:]
            buf = buf[start:]
            if len(buf) < 8 or len(buf) < buf[5] + 8:
                return replies, buf
            size = buf[5] + 8
            data, buf = buf[:size], buf[size:]
            if crc16(data[:-2]) == data[-2] | data[-1] << 8:
                reply = self.answer(data[2], data[3], data[4], data[6:-2])
                if reply:
                    replies += reply


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--link", default="/dev/ttyUSB9", help="name the program sees in its port list")
    parser.add_argument("--model", default="DMR-01")
    parser.add_argument("--range", type=int, default=0, help="frequency range index")
    parser.add_argument("--version", default="V1.00")
    parser.add_argument("--password", default="", help="programming password, at most 6 characters; none by default")
    args = parser.parse_args()

    radio = Radio(args.model, args.range, args.version, args.password)
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("radio stand-in on %s (%s)" % (args.link, os.ttyname(slave)), flush=True)
    buf = b""
    try:
        while True:
            buf += os.read(master, 4096)
            replies, buf = radio.receive(buf)
            if replies:
                os.write(master, replies)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.link)


if __name__ == "__main__":
    main()
