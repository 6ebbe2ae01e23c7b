#!/usr/bin/env python3
"""Stand-in for the bench device at the other end of the serial line.

Opens a pseudo-terminal, links the path given as its argument to the terminal side, and
plays the bench's firmware on the other side (see the protocol note): one 4096-byte store
per memory type; "#<op><type><addr4><data>#" commands answered "#<op><type><addr4><ack><data>#".
It prints each command and answer, and plain data as the hex of its bytes, on standard
output. It runs until it is stopped, and then removes its link.
"""
import os
import signal
import sys
import tty

STORE_SIZE = 4096
MEMORY_TYPES = 5
READ, WRITE = 0, 1


def say(text):
    print(text, flush=True)


def answer(command, stores):
    """The answer to one command (the text between two '#'), or None when it is not one."""
    if len(command) < 6 or len(command) % 2 or any(c not in "0123456789ABCDEF" for c in command):
        return None
    operation, memory_type, address = int(command[0]), int(command[1]), int(command[2:6], 16)
    data = bytes.fromhex(command[6:])
    ack, reply = 0, b""
    if memory_type < MEMORY_TYPES:
        store = stores[memory_type]
        if operation == WRITE and address + len(data) <= STORE_SIZE:
            store[address:address + len(data)] = data
            ack = 1
        elif operation == READ:
            count = data[0] if data else 1
            if address + count <= STORE_SIZE:
                ack, reply = 1, bytes(store[address:address + count])
    return "#%s%d%s#" % (command[:6], ack, reply.hex().upper())


def main():
    link = sys.argv[1]
    master, terminal = os.openpty()
    tty.setraw(terminal)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(terminal), link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    say("bench on %s" % link)
    stores = [bytearray(STORE_SIZE) for _ in range(MEMORY_TYPES)]
    command = None  # text since an opening '#', None outside a packet
    try:
        while True:
            plain = bytearray()
            for byte in os.read(master, 4096):
                if byte == ord("#"):
                    if command is None:
                        command = ""
                        continue
                    say("command #%s#" % command)
                    reply = answer(command, stores)
                    command = None
                    if reply is None:
                        say("not a command")
                    else:
                        os.write(master, reply.encode())
                        say("answer %s" % reply)
                elif command is None:
                    plain.append(byte)
                else:
                    command += chr(byte)
            if plain:
                say("plain " + plain.hex(" ").upper())
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(link)


if __name__ == "__main__":
    main()
