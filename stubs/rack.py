#!/usr/bin/env python3
"""Stand-in for the output-card rack (a device, not rebuilt here): its RS232 router and up to
twelve output cards, each with its application and its serial bootloader, on a pseudo-terminal.

Usage: rack.py FOLDER [CARD ...] [-- COMMAND ...]
CARD is an output number, 1 to 12, whose slot holds a card, with a "w" after it for a card that only
wakes on the first setting write it is sent and misses it; the other slots are empty and answer
nothing. Each card keeps its last finished image in FOLDER/outputN.bin and its 256 setting bytes in
FOLDER/outputN.mem. The path of the pseudo-terminal is printed on the first line, or, with a
COMMAND, added to it as its last argument; the rack then stops when the command ends.
"""
import os
import select
import subprocess
import sys
import tty

ROUTE = bytes([0x0A, 0x56, 0x57, 0x11, 0x09, 0xFF, 0x55, 0x01])
FPGA_CONFIG = bytes([0x08, 0x01, 0xFF, 0xFF, 0xFF, 0x80, 0xFF, 0xFF])
WRITE = bytes([0x88, 0x99, 0x06, 0x16, 0x01])
WRITTEN = b"Writ"
ACK, NAK = b"\x00\xcc", b"\x00\x33"
PING, DOWNLOAD, GET_STATUS, SEND_DATA, RESET = 0x20, 0x21, 0x23, 0x24, 0x25
SUCCESS, UNKNOWN_COMMAND, INVALID_ADDRESS = 0x40, 0x41, 0x43


def starts(buf, command):
    """None when buf cannot start with command, False while it may but is too short, else True."""
    n = min(len(buf), len(command))
    if buf[:n] != command[:n]:
        return None
    return len(buf) >= len(command)


class Card:
    def __init__(self, number, folder, asleep):
        self.path = os.path.join(folder, "output%d" % number)
        self.asleep = asleep
        self.in_boot = False
        self.status = SUCCESS
        self.image = None
        self.size = 0
        self.memory = bytearray(256)

    def take(self, buf, send):
        """Handles what starts buf; returns how many bytes it used, 0 while more must come."""
        return self.bootloader(buf, send) if self.in_boot else self.application(buf, send)

    def application(self, buf, send):
        config = starts(buf, FPGA_CONFIG)
        if config is not None:
            self.in_boot = config
            return len(FPGA_CONFIG) if config else 0
        if starts(buf, WRITE) is not None:
            if len(buf) < len(WRITE) + 2:
                return 0
            if self.asleep:
                self.asleep = False
                return len(WRITE) + 2
            self.memory[buf[5]] = buf[6]
            with open(self.path + ".mem", "wb") as f:
                f.write(self.memory)
            send(WRITTEN)
            return len(WRITE) + 2
        return 1

    def bootloader(self, buf, send):
        size = buf[0]
        if size < 3 or size == 0xCC:
            return 1
        if len(buf) < size:
            return 0
        packet = buf[:size]
        if sum(packet[2:]) & 0xFF != packet[1]:
            send(NAK)
            return size
        send(ACK)
        command, args = packet[2], packet[3:]
        if command == GET_STATUS:
            send(bytes([3, self.status, self.status]))
            return size
        self.status = SUCCESS
        if command == DOWNLOAD:
            self.size = int.from_bytes(args[4:8], "big")
            self.image = bytearray()
        elif command == SEND_DATA:
            if self.image is None or len(self.image) + len(args) > self.size:
                self.status = INVALID_ADDRESS
            else:
                self.image += args
        elif command == RESET:
            if self.image is not None:
                with open(self.path + ".bin", "wb") as f:
                    f.write(self.image)
            self.image = None
            self.in_boot = False
        elif command != PING:
            self.status = UNKNOWN_COMMAND
        return size


class Rack:
    """The router passes bytes to, and from, the card on the port it was last routed to."""

    def __init__(self, cards, send):
        self.cards = cards
        self.send = send
        self.port = 0

    def take(self, buf):
        route = starts(buf, ROUTE)
        if route is False or (route and len(buf) < 10):
            return 0
        if route and sum(buf[:9]) & 0xFF == buf[9]:
            self.port = buf[8]
            self.send(bytes([0x55, 0x01, self.port]))
            return 10
        card = self.cards.get(self.port - 1)
        return card.take(buf, self.send) if card else 1


def main(args):
    command = args[args.index("--") + 1:] if "--" in args else []
    args = args[:args.index("--")] if "--" in args else args
    os.makedirs(args[0], exist_ok=True)
    master, slave = os.openpty()
    tty.setraw(slave)
    cards = {int(n.rstrip("w")): n.endswith("w") for n in args[1:]}
    rack = Rack({n: Card(n, args[0], asleep) for n, asleep in cards.items()}, lambda b: os.write(master, b))
    child = subprocess.Popen(command + [os.ttyname(slave)]) if command else None
    if not child:
        print(os.ttyname(slave), flush=True)
    pending = b""
    while child is None or child.poll() is None:
        if select.select([master], [], [], 0.2)[0]:
            pending += os.read(master, 4096)
            used = 1
            while pending and used:
                used = rack.take(pending)
                pending = pending[used:]


if __name__ == "__main__":
    main(sys.argv[1:])
