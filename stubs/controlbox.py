#!/usr/bin/env python3
# Stand-in for the control box (a device, not rebuilt here): a pseudo-terminal linked at PATH
# that writes the box's status line, "SENSORS" and the numbers of the connected sensors,
# once a second until it is stopped.
#   usage: controlbox.py PATH [SENSOR ...]     e.g. controlbox.py /dev/ttyUSB0 1 3
import os
import pty
import signal
import sys
import termios
import time
import tty

path = sys.argv[1]
status = " ".join(["SENSORS"] + sys.argv[2:]) + "\n"

signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
master, slave = pty.openpty()
tty.setraw(slave)
if os.path.lexists(path):
    os.remove(path)
os.symlink(os.ttyname(slave), path)
try:
    while True:
        # Drops a line nobody read, so the queue never fills while the port is closed.
        termios.tcflush(slave, termios.TCIFLUSH)
        os.write(master, status.encode())
        time.sleep(1)
except (KeyboardInterrupt, SystemExit):
    pass
finally:
    os.remove(path)
