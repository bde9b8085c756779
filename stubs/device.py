#!/usr/bin/env python3
"""Stand-in for the serial infrared transceiver and the taggers around it.

Opens a pseudo-terminal, links it as a serial port name (default /dev/ttyUSB0), reads the host's
`CMD 10 <data> <bits> <B>` lines and answers with `RCV <data> <bits> <B>` lines as the protocol classes
in LazerSwarm.LazerTag/LazerTag encode them.
N simulated taggers join announced games, acknowledge their assignment, follow the countdown, receive
tags from the other joined taggers during the game (counts from a seeded generator) and, asked for
their report, send their tag summary and team reports computed from those tags. Every signature and
decoded packet heard and sent is printed, one line each.
"""
import argparse
import os
import random
import sys
import time
import tty

TYPES = {0x00: "Countdown", 0x01: "AssignPlayer", 0x0D: "AnnounceEnhancedRules", 0x0F: "AssignPlayerFail",
         0x10: "RequestJoinGame", 0x11: "AckPlayerAssignment", 0x31: "RequestTagReport", 0x40: "TagSummary",
         0x80: "TextMessage", 0x90: "SpecialAttack"}
GAME_TYPES = {0x02: "Custom (1 team)", 0x03: "Custom (2 teams)", 0x04: "Custom (3 teams)", 0x05: "Hide and Seek",
              0x06: "Hunt the Prey", 0x07: "Kings (2 teams)", 0x08: "Kings (3 teams)", 0x09: "Own the Zone (1 team)",
              0x0A: "Own the Zone (2 teams)", 0x0B: "Own the Zone (3 teams)"}
FLAGS1 = ["reverse hunt", "hunt the prey", "slow tags", "medic mode", "team tags", "limited mega tags",
          "limited reloads", "neutralize after 10 tags"]
FLAGS2 = [None, None, None, None, "supply zones restore tags", "supply zones unneutralize", "neutralize", "contested zones"]
FLAGS3 = ["supply zones restore ammo", "supply zones restore shields", "tag-received beacons off",
          "routine beacons off", "standard beacons", "allow full auto", "automatic reload", "shield button hold"]


def bcd(value):
    return 0xFF if value > 99 else (value // 10) << 4 | value % 10


def from_bcd(byte):
    return "unlimited" if byte == 0xFF else str((byte >> 4) * 10 + (byte & 0x0F))


def flag_names(byte, names):
    return ", ".join(name for bit, name in enumerate(names) if name and byte & (1 << bit)) or "none"


def describe(code, data):
    """One line of text for a packet."""
    name = GAME_TYPES.get(code) and "AnnounceGame" or (0x41 <= code <= 0x43 and "TeamTagReport") or TYPES.get(code, "Unknown")
    text = f"{name} 0x{code:02X} [{' '.join(f'{b:02X}' for b in data)}]"
    try:
        if name == "AnnounceGame":
            text += (f" {GAME_TYPES[code]}, game {data[0]:02X}, {from_bcd(data[1])} min, {from_bcd(data[2])} tags,"
                     f" {from_bcd(data[3])} reloads, {from_bcd(data[4])} s shields, {from_bcd(data[5])} mega tags,"
                     f" {data[7] & 3} team(s); flags: {flag_names(data[6], FLAGS1)}; {flag_names(data[7], FLAGS2)}")
        elif code == 0x0D:
            ammo = data[2] << 8 | data[3]
            text += (f" game {data[0]:02X}, starting ammo {from_bcd(data[1])}, reload ammo {'unlimited' if ammo == 0xFFFF else ammo},"
                     f" sleep {from_bcd(data[4])} min; flags: {flag_names(data[5], FLAGS3)}")
        elif code == 0x80:
            text += f' "{bytes(data).decode("ascii", "replace")}"'
        elif code == 0x90:
            text += f" game {data[0]:02X}, player ID {data[1]}, flags {data[2]:02X}, strength {data[3]}"
        elif code == 0x00:
            text += f" game {data[0]:02X}, {from_bcd(data[1])} s left, teams {data[2]}/{data[3]}/{data[4]}"
    except IndexError:
        text += " (short)"
    return text


class Tagger:
    def __init__(self, tagger_id, team_wish):
        self.tagger_id = tagger_id
        self.team_wish = team_wish
        self.game_id = None
        self.player_id = None
        self.refused = None
        self.tagged_by = {}

    def team(self):
        return self.player_id // 8


class Device:
    def __init__(self, fd, taggers, seed):
        self.fd = fd
        self.taggers = taggers
        self.random = random.Random(seed)
        self.packet = None
        self.team_game = False
        self.health = 0xFF
        self.game_start = None
        self.buffer = b""

    def send_word(self, word, bits=9, b=0):
        os.write(self.fd, f"RCV {word:X} {bits:X} {b:X}\r\n".encode("ascii"))

    def send_packet(self, code, *data):
        print(f"-> {describe(code, list(data))}", flush=True)
        self.send_word(0x100 | code)
        for byte in data:
            self.send_word(byte)
        self.send_word(0x100 | (code + sum(data)) & 0xFF)

    def line(self, line):
        tokens = line.split()
        if len(tokens) < 3 or tokens[0] != "CMD" or tokens[1] != "10":
            if line:
                print(f"<- ignored line {line!r}", flush=True)
            return
        data = int(tokens[2], 16)
        bits = int(tokens[3], 16) if len(tokens) > 3 else 8
        b = len(tokens) > 4 and tokens[4] != "0"
        if b:
            zone = {1: "contested", 3: "supply"}.get(data >> 2, f"zone code {data >> 2}")
            team = data & 3
            print(f"<- zone beacon: {zone} zone, {'neutral' if team == 0 else f'team {team}'}", flush=True)
        elif bits == 7:
            print(f"<- tag from player ID {data >> 2}, {(data & 3) + 1} tag(s)", flush=True)
        elif bits == 9:
            self.word(data)
        else:
            print(f"<- signature {data:X}, {bits} bits", flush=True)

    def word(self, word):
        if word & 0x100:
            value = word & 0xFF
            if self.packet and len(self.packet) > 1 and value == sum(self.packet) & 0xFF:
                code, data = self.packet[0], self.packet[1:]
                self.packet = None
                print(f"<- {describe(code, data)}", flush=True)
                self.handle(code, data)
            else:
                if self.packet:
                    print(f"<- dropped unfinished packet {self.packet}", flush=True)
                self.packet = [value]
        elif self.packet is not None:
            self.packet.append(word)

    def joined(self, game_id):
        return [t for t in self.taggers if t.game_id == game_id and t.player_id is not None]

    def handle(self, code, data):
        if 0x02 <= code <= 0x0B and len(data) >= 8:
            game_id = data[0]
            self.team_game = (data[7] & 3) > 1
            self.health = int(from_bcd(data[2])) if data[2] != 0xFF else 0xFF
            # One tagger asks to join per announce, the way players pick up their taggers one by one.
            for tagger in self.taggers:
                if tagger.refused != game_id and (tagger.game_id != game_id or tagger.player_id is None):
                    tagger.game_id = game_id
                    self.send_packet(0x10, game_id, tagger.tagger_id, tagger.team_wish)
                    break
        elif code == 0x01 and len(data) >= 3:
            for tagger in self.taggers:
                if tagger.tagger_id == data[1] and tagger.game_id == data[0]:
                    tagger.player_id = data[2]
                    self.send_packet(0x11, data[0], tagger.tagger_id)
        elif code == 0x0F and len(data) >= 2:
            for tagger in self.taggers:
                if tagger.tagger_id == data[1]:
                    tagger.refused, tagger.game_id = data[0], None
        elif code == 0x00 and len(data) >= 2 and data[1] == 0x01:
            self.play(data[0])
        elif code == 0x31 and len(data) >= 2:
            for tagger in self.joined(data[0]):
                if tagger.player_id == data[1]:
                    self.report(data[0], tagger)

    def play(self, game_id):
        """The game starts: every joined tagger is tagged by the others a random number of times."""
        if self.game_start is not None and self.game_start[0] == game_id:
            return
        self.game_start = (game_id, time.monotonic())
        players = self.joined(game_id)
        for victim in players:
            victim.tagged_by = {}
            for tagger in players:
                if tagger is victim or (self.team_game and tagger.team() == victim.team()):
                    continue
                count = self.random.randint(0, 3)
                if count:
                    victim.tagged_by[tagger.player_id] = count
            print(f"   player ID {victim.player_id} (tagger {victim.tagger_id}) tagged by "
                  f"{victim.tagged_by or 'nobody'}", flush=True)

    def report(self, game_id, tagger):
        received = sum(tagger.tagged_by.values())
        survived = received < self.health
        elapsed = int(time.monotonic() - self.game_start[1]) if self.game_start else 0
        teams = sorted({player_id // 8 for player_id in tagger.tagged_by})
        flags = (1 if survived else 0) | sum(1 << team for team in teams)
        self.send_packet(0x40, game_id, tagger.player_id, bcd(received), bcd(min(elapsed // 60, 99)), bcd(elapsed % 60), flags)
        for team in teams:
            mask, counts = 0, []
            for number in range(8):
                count = tagger.tagged_by.get(team * 8 + number)
                if count:
                    mask |= 1 << number
                    counts.append(bcd(count))
            self.send_packet(0x40 + team, game_id, tagger.player_id, mask, *counts)

    def run(self):
        while True:
            try:
                chunk = os.read(self.fd, 1024)
            except OSError:
                time.sleep(0.1)
                continue
            self.buffer += chunk
            while True:
                ends = [i for i in (self.buffer.find(b"\r"), self.buffer.find(b"\n")) if i >= 0]
                if not ends:
                    break
                end = min(ends)
                line, self.buffer = self.buffer[:end], self.buffer[end + 1:]
                self.line(line.decode("ascii", "replace").strip())


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", default="/dev/ttyUSB0", help="serial port name to link the pseudo-terminal as")
    parser.add_argument("--taggers", type=int, default=4, help="number of simulated taggers")
    parser.add_argument("--teams", default="", help="comma-separated team wishes (0 any, 1-3), one per tagger")
    parser.add_argument("--seed", type=int, default=1, help="seed of the tag counts")
    args = parser.parse_args()

    wishes = [int(w) for w in args.teams.split(",") if w.strip()] if args.teams else []
    taggers = [Tagger(0x50 + i, wishes[i] if i < len(wishes) else 0) for i in range(args.taggers)]

    master, slave = os.openpty()
    tty.setraw(slave)
    tty.setraw(master)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    print(f"device stand-in on {args.port} -> {os.ttyname(slave)} with {len(taggers)} tagger(s)", flush=True)
    try:
        Device(master, taggers, args.seed).run()
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.port)


if __name__ == "__main__":
    sys.exit(main())
