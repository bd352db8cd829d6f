#!/usr/bin/env python3
"""Stand-in printer: plays an ILP1100-series colour label printer (a device that isn't here)
for trying and testing the toolbox without one. Standard library only.

It keeps a printer's state (machine state, door, pens, inks, media, roll, settings, counters)
and builds the IEEE 1284 device ID from it, in the layout Form1.cs decodes. It answers:
  - the SNMPv1 GET of the device ID (UDP 161, community public) and the command protocol on
    TCP 9100, on the address given by --address;
  - the same command protocol on a pseudo-terminal linked as --tty (the USB way).
One command is one ASCII line ending in "\\n"; a query ends in "?" and gets one line back. A print
job is framed by the PJL UEL (ESC %-12345X) before and after. The README lists the commands.
Every command received is logged on standard error.
"""
import argparse
import math
import os
import pty
import select
import socket
import sys
import threading
import time
import tty

UEL = b"\x1b%-12345X"
DEVID_OID = (1, 3, 6, 1, 4, 1, 11, 2, 3, 9, 1, 1, 7, 0)
IDLE, PRINTING, MEDIAJAM, PENFAILURE = 0, 2, 14, 17
# Bits of the error word, as Printer_GetDevStatus splits it
GAP_NOT_FOUND, ROLL_ALREADY_LOADED, NO_MEDIA, INDEX_MOVE, LF_CAL = 1 << 5, 1 << 8, 1 << 10, 1 << 11, 1 << 12
# Label states (GALLAREX_LABEL_STATE) and teach status (GALLAREX_TEACH_STATUS)
EMPTY, CALIB, LOADED, PRINT, WAIT = 0, 1, 2, 3, 4
TEACH_MISSING, TEACH_OK = 0, 1
AUTOCUTTER_SKU = 2
INK_PER_LETTER_ML = 0.001   # each letter K, C, M or Y in a job's data is 0.001 ml of that ink


def log(text):
    sys.stderr.write("printer: %s\n" % text)
    sys.stderr.flush()


class Printer:
    def __init__(self, o):
        self.o = o
        self.lock = threading.RLock()
        self.mfg, self.model, self.serial = o.mfg, o.model, o.serial
        self.state = o.state
        self.door_open = o.door_open
        self.base_errors = int(o.errors, 16)
        self.cmd_errors = 0
        self.inks = [int(v) for v in o.inks.split(",")]
        self.pens = [0 if p in o.pen_missing else 0x11 for p in ("K", "C")]
        self.sku = o.sku
        self.media = o.media
        self.label = [float(v) for v in o.label.split(",")]
        self.learned = [float(v) for v in o.learned.split(",")] if o.learned else [0.0, 0.0]
        self.teach = TEACH_OK if o.learned else TEACH_MISSING
        self.roll_loaded = 1 if o.roll_loaded else 0
        self.label_state = LOADED if o.roll_loaded else EMPTY
        self.at_output = 0
        self.sensor = "OFF"
        self.settings = "0,15,1,0,0,0,0,5,1,3,0,0"
        self.lfc = [0, 0, 0]
        self.roll = [int(v) for v in o.roll.split(",")]
        self.job_pages = o.last_job_pages
        self.page_count = o.page_count
        self.ink_use = [0.0, 0.0, 0.0, 0.0]
        self.ip = o.address
        self.fw, self.flow = o.firmware, o.flow
        self.busy_until_state = None

    # -- the device ID -----------------------------------------------------------------
    def devid(self):
        with self.lock:
            s = ["0"] * 67
            s[2] = "9" if self.door_open else "0"
            s[16:18] = "%02X" % self.state
            for i, t in enumerate(self.pens):               # pen blocks at 19 and 27
                s[19 + 8 * i:27 + 8 * i] = "%02X000000" % t
            for i, level in enumerate(self.inks):           # K, C, M, Y ink blocks at 35..66
                trig = 0 if level > 25 else 4 if level > 10 else 5 if level > 3 else 6 if level > 0 else 7
                typ = 0x21 if level >= 0 else 0
                s[35 + 8 * i:43 + 8 * i] = "%02X0%X00%02X" % (typ, trig, max(level, 0))
            pps = int(self.settings.split(",")[9])
            byte0 = (self.sku << 3) | (pps << 1) | self.roll_loaded
            z = "%02X%X%X%04X" % (byte0, self.teach | (self.at_output << 3), self.label_state << 1,
                                   self.base_errors | self.cmd_errors)
            return ("MFG:%s;MDL:%s;CMD:PJL;CLS:PRINTER;DES:%s Colour Label Printer;SN:%s;S:%s;Z:00,17%s;"
                    % (self.mfg, self.model, self.model, self.serial, "".join(s), z))

    # -- work that keeps the printer busy ----------------------------------------------
    def busy(self, seconds, done=None, end_state=IDLE):
        self.state = PRINTING

        def finish():
            with self.lock:
                if done:
                    done()
                self.state = end_state
                if end_state != IDLE:   # a fault shows for a while, then the printer recovers
                    threading.Timer(self.o.busy, self._recover).start()
        threading.Timer(seconds, finish).start()

    def _recover(self):
        with self.lock:
            self.state = IDLE

    def command(self, line):
        """Runs one command line; returns the answer line of a query, else None."""
        log("command %r" % line)
        with self.lock:
            word, _, arg = line.strip().partition(" ")
            word = word.upper()
            answers = {
                "DEVID?": self.devid,
                "LEARN?": lambda: "%.1f,%.1f" % tuple(self.learned),
                "JOBPAGES?": lambda: str(self.job_pages),
                "PAGECOUNT?": lambda: str(self.page_count),
                "FLOW?": lambda: self.flow,
                "FW?": lambda: self.fw,
                "SETTINGS?": lambda: self.settings,
                "SENSOR?": self.sensor_reading,
                "LFC?": lambda: "%d,%d,%d" % tuple(self.lfc),
                "INKUSE?": lambda: ",".join("%.3f" % v for v in self.ink_use),
                "IP?": lambda: self.ip,
            }
            if word in answers:
                return answers[word]()
            if self.state != IDLE:
                log("busy or in a fault: %r ignored" % line)
                return None
            self.cmd_errors = 0
            t = self.o.busy
            if word == "SETTINGS":
                self.settings = arg
            elif word == "SETLEARN":
                self.learned = [float(v) for v in arg.split(",")]
                self.teach = TEACH_OK
            elif word == "LFC":
                self.lfc = [int(v) for v in arg.split(",")]
            elif word == "SETIP":
                self.ip = arg
            elif word == "GAPSENSOR":
                self.sensor = "GAP" if arg.upper() == "ON" else "OFF"
            elif word == "FINDGAP":
                self.busy(t, self._find_gap)
            elif word == "LOAD":
                self.busy(t, self._load)
            elif word == "UNLOAD":
                self.busy(t, self._unload)
            elif word == "TEACH":
                self.busy(t, self._teach)
            elif word == "FORMFEED":
                self.busy(t, self._form_feed)
            elif word == "PRINTPOS":
                self.busy(t, self._print_pos)
            elif word == "CUT":
                self.busy(t, self._cut)
            elif word == "LFCAL":
                self.busy(t, self._lf_cal)
            elif word == "TAP":
                n = int(arg)
                pages = {4: 1, 12: 2, 18: 1, 63: 1, 84: 1, 240: 1}.get(n, 0)
                self.busy(t, lambda: self._count(pages))
            elif word in ("SHELAC", "CAP", "UNCAP"):
                self.busy(t)
            elif word == "APA":
                self.busy(t, end_state=PENFAILURE if 0 in self.pens else IDLE)
            else:
                log("unknown command %r" % line)
            return None

    def sensor_reading(self):
        if self.sensor == "OFF" or not self.roll_loaded:
            return "%s,0" % self.sensor
        return "%s,%d" % (self.sensor, 200 if self.label_state != WAIT else 40)

    def _find_gap(self):
        if self.media == "gaps":
            self.sensor = "GAP"
        else:
            self.cmd_errors |= GAP_NOT_FOUND

    def _load(self):
        if self.roll_loaded:
            self.cmd_errors |= ROLL_ALREADY_LOADED
        self.roll_loaded, self.label_state = 1, LOADED

    def _unload(self):
        if not self.roll_loaded:
            self.cmd_errors |= NO_MEDIA
        self.roll_loaded, self.label_state, self.at_output = 0, EMPTY, 0

    def _teach(self):
        if not self.roll_loaded:
            self.cmd_errors |= NO_MEDIA
            return
        self.learned = list(self.label)
        self.teach, self.label_state = TEACH_OK, CALIB

    def _form_feed(self):
        if not self.roll_loaded:
            self.cmd_errors |= NO_MEDIA
            return
        self.at_output, self.label_state = 1, WAIT

    def _print_pos(self):
        if not self.roll_loaded:
            self.cmd_errors |= NO_MEDIA
            return
        self.at_output, self.label_state = 0, PRINT

    def _cut(self):
        if self.sku != AUTOCUTTER_SKU:
            self.cmd_errors |= INDEX_MOVE
            return
        self.at_output = 0

    def _lf_cal(self):
        """Measures the roll: 36 radius samples r = R + e*cos(a - p), from which it takes the
        diameter deviation, the runout amplitude and its phase."""
        if not self.roll_loaded:
            self.cmd_errors |= LF_CAL
            return
        d, e, p = self.roll
        samples = [(a, d / 2.0 + e * math.cos(math.radians(a - p))) for a in range(0, 360, 10)]
        hi = max(samples, key=lambda s: s[1])
        lo = min(samples, key=lambda s: s[1])
        self.lfc = [int(round(hi[1] + lo[1])), int(round((hi[1] - lo[1]) / 2)), hi[0]]

    def _count(self, pages):
        self.page_count += pages

    def job(self, data):
        """Prints a job: a page per form feed, at least one; ink from the K, C, M, Y letters."""
        with self.lock:
            pages = max(1, data.count(b"\f"))
            log("job of %d bytes, %d pages" % (len(data), pages))
            if self.state != IDLE:
                log("busy or in a fault: job dropped")
                return

            def done():
                self.job_pages = pages
                self.page_count += pages
                self.ink_use = [data.count(c) * INK_PER_LETTER_ML for c in b"KCMY"]
            self.busy(self.o.busy * pages, done)


class Stream:
    """Splits one link's bytes into command lines and UEL-framed jobs. Inside a job, a UEL
    directly followed by another UEL or by an @PJL line does not end it (a PJL job's own
    frame); a UEL followed by anything else ends it, and so does the end of the link's data."""

    def __init__(self, printer, reply):
        # job: None outside a job; inside one, where in buf to look for its next UEL
        self.p, self.reply, self.buf, self.job = printer, reply, b"", None

    def feed(self, data):
        self.buf += data
        while True:
            if self.job is not None:
                end = self.buf.find(UEL, self.job)
                if end < 0:
                    return
                after = self.buf[end + len(UEL):]
                if after.startswith(UEL) or after.startswith(b"@PJL"):
                    self.job = end + len(UEL)   # the job's own frame: it goes on
                    continue
                if UEL.startswith(after) or b"@PJL".startswith(after):
                    self.job = end              # what follows is not known yet
                    return
                self.print_job(self.buf[:end])
                self.job, self.buf = None, after
            elif self.buf.startswith(UEL):
                self.job, self.buf = 0, self.buf[len(UEL):]
            else:
                nl = self.buf.find(b"\n")
                uel = self.buf.find(UEL)
                if 0 <= uel and (nl < 0 or uel < nl):
                    self.buf = self.buf[uel:]
                    continue
                if nl < 0:
                    return
                line, self.buf = self.buf[:nl].decode("latin-1").strip(), self.buf[nl + 1:]
                if line:
                    answer = self.p.command(line)
                    if answer is not None:
                        self.reply((answer + "\n").encode("latin-1"))

    def end(self):
        """The link's data has ended: a job still open is printed, up to a last UEL."""
        if self.job is not None:
            self.print_job(self.buf[:-len(UEL)] if self.buf.endswith(UEL) else self.buf)
            self.job, self.buf = None, b""

    def print_job(self, data):
        """Prints a job without its inner UELs and the @PJL lines that follow each of them."""
        parts = []
        for part in data.split(UEL):
            while part.startswith(b"@PJL"):
                part = part.partition(b"\n")[2]
            parts.append(part)
        self.p.job(b"".join(parts))


def serve_tcp(printer, srv):
    while True:
        conn, _ = srv.accept()
        threading.Thread(target=tcp_client, args=(printer, conn), daemon=True).start()


def tcp_client(printer, conn):
    with conn:
        stream = Stream(printer, conn.sendall)
        while True:
            data = conn.recv(65536)
            if not data:
                stream.end()
                return
            stream.feed(data)


def open_tty(link):
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    log("USB link %s -> %s" % (link, os.ttyname(slave)))
    return master, slave


def serve_tty(printer, master):
    stream = Stream(printer, lambda b: os.write(master, b))
    while True:
        try:
            if not select.select([master], [], [], 0.5)[0]:
                stream.end()            # no more data for now: the link's data has ended
                continue
            stream.feed(os.read(master, 65536))
        except OSError:       # no reader on the other side yet
            time.sleep(0.05)


# -- SNMPv1 -------------------------------------------------------------------------------
def ber_len(n):
    if n < 0x80:
        return bytes([n])
    b = n.to_bytes((n.bit_length() + 7) // 8, "big")
    return bytes([0x80 | len(b)]) + b


def tlv(tag, value):
    return bytes([tag]) + ber_len(len(value)) + value


def ber_int(v):
    return tlv(0x02, v.to_bytes(max(1, (v.bit_length() + 8) // 8), "big", signed=True))


def read_tlv(buf, pos):
    tag, n = buf[pos], buf[pos + 1]
    pos += 2
    if n & 0x80:
        k = n & 0x7F
        n, pos = int.from_bytes(buf[pos:pos + k], "big"), pos + k
    return tag, buf[pos:pos + n], pos + n


def oid_decode(b):
    out = [b[0] // 40, b[0] % 40]
    v = 0
    for c in b[1:]:
        v = (v << 7) | (c & 0x7F)
        if not c & 0x80:
            out.append(v)
            v = 0
    return tuple(out)


def snmp_answer(printer, msg):
    _, body, _ = read_tlv(msg, 0)
    _, version, pos = read_tlv(body, 0)
    _, community, pos = read_tlv(body, pos)
    pdu_tag, pdu, _ = read_tlv(body, pos)
    if pdu_tag != 0xA0 or community != b"public":
        return None
    _, reqid, pos = read_tlv(pdu, 0)
    _, _, pos = read_tlv(pdu, pos)
    _, _, pos = read_tlv(pdu, pos)
    _, binds, _ = read_tlv(pdu, pos)
    _, bind, _ = read_tlv(binds, 0)
    _, oid, _ = read_tlv(bind, 0)
    log("SNMP GET %s" % ".".join(map(str, oid_decode(oid))))
    if oid_decode(oid) == DEVID_OID:
        status, value = 0, tlv(0x04, printer.devid().encode("latin-1"))
    else:
        status, value = 2, tlv(0x05, b"")      # noSuchName
    varbind = tlv(0x30, tlv(0x30, tlv(0x06, oid) + value))
    resp = tlv(0xA2, tlv(0x02, reqid) + ber_int(status) + ber_int(1 if status else 0) + varbind)
    return tlv(0x30, tlv(0x02, version) + tlv(0x04, community) + resp)


def serve_snmp(printer, sock):
    while True:
        msg, peer = sock.recvfrom(65536)
        try:
            resp = snmp_answer(printer, msg)
        except (IndexError, ValueError):
            resp = None
        if resp:
            sock.sendto(resp, peer)


def main():
    a = argparse.ArgumentParser(description=__doc__.split("\n")[0])
    a.add_argument("--address", default="127.0.0.1", help="IPv4 address for SNMP and TCP 9100")
    a.add_argument("--any-address", action="store_true", help="answer SNMP on every address (for a LAN scan's broadcast)")
    a.add_argument("--tty", default="/dev/ttyUSB0", help="link name of the USB pseudo-terminal ('' for none)")
    a.add_argument("--mfg", default="ZENDANEX")
    a.add_argument("--model", default="ILP1101", help="model, e.g. ILP1104, or a wrong one")
    a.add_argument("--serial", default="SN0001")
    a.add_argument("--state", type=int, default=IDLE, help="machine state, e.g. 14 = media jam")
    a.add_argument("--door-open", action="store_true")
    a.add_argument("--errors", default="0000", help="error word, 4 hex digits")
    a.add_argument("--inks", default="100,100,100,100", help="K,C,M,Y levels in %%, -1 = no cartridge")
    a.add_argument("--pen-missing", default="", help="K and/or C: which pens are missing")
    a.add_argument("--sku", type=int, default=0, help="0 base, 1 peel sensor, 2 auto cutter, 3 auto peel")
    a.add_argument("--media", default="gaps", choices=["gaps", "continuous"], help="media of the roll")
    a.add_argument("--label", default="101.6,3.0", help="height,gap in mm of the roll's labels (what TEACH measures)")
    a.add_argument("--learned", default="", help="height,gap already learned")
    a.add_argument("--roll-loaded", action="store_true")
    a.add_argument("--roll", default="120,35,40", help="diameter deviation, runout, phase of the roll (for LFCAL)")
    a.add_argument("--last-job-pages", type=int, default=0)
    a.add_argument("--page-count", type=int, default=0)
    a.add_argument("--firmware", default="ODL3FN1526BR", help="ODL3FN1526BR (dye) or OAL3FN1526BR (pigment)")
    a.add_argument("--flow", default="FLOW 2.1")
    a.add_argument("--busy", type=float, default=1.0, help="seconds a command keeps the printer busy")
    o = a.parse_args()
    printer = Printer(o)
    srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    srv.bind((o.address, 9100))
    srv.listen(8)
    snmp = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    snmp.bind(("" if o.any_address else o.address, 161))
    threading.Thread(target=serve_tcp, args=(printer, srv), daemon=True).start()
    threading.Thread(target=serve_snmp, args=(printer, snmp), daemon=True).start()
    if o.tty:
        master, _slave = open_tty(o.tty)
        threading.Thread(target=serve_tty, args=(printer, master), daemon=True).start()
    log("ready: %s on %s" % (printer.devid(), o.address))
    try:
        while True:
            time.sleep(3600)
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
