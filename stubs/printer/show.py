#!/usr/bin/env python3
"""Stand-in printer's viewer: prints a capture from start.sh as text. ESC/GS/FS commands are shown as
<ESC @>, <GS V 66 0>, ... (argument bytes in decimal); the rest is decoded as cp949 (ks_c_5601-1987).
usage: show.py CAPTUREFILE"""
import sys

# Number of argument bytes after ESC x / GS x / FS x (commands the receipts use and their usual kin).
ARGS = {0x1B: {'@': 0, 'E': 1, '!': 1, 'a': 1, 'd': 1, 'J': 1, '-': 1, 'G': 1, 'M': 1, 't': 1, 'R': 1,
               '2': 0, '3': 1, 'i': 0, 'm': 0, 'p': 3, 'V': 1, '{': 1},
        0x1D: {'!': 1, 'h': 1, 'w': 1, 'H': 1, 'f': 1, 'B': 1, 'L': 2, 'W': 2, 'b': 1},
        0x1C: {'&': 0, '.': 0, '!': 1, '-': 1, 'p': 2}}
NAMES = {0x1B: 'ESC', 0x1D: 'GS', 0x1C: 'FS'}


def show(data):
    out, text, i = [], bytearray(), 0

    def flush():
        out.append(text.decode('cp949', errors='replace'))
        text.clear()

    while i < len(data):
        b = data[i]
        if b in NAMES and i + 1 < len(data):
            flush()
            c = chr(data[i + 1])
            if b == 0x1D and c == 'V':            # cut: GS V m, or GS V m n when m is 65/66/97/98
                n = 2 if data[i + 2:i + 3] and data[i + 2] in (65, 66, 97, 98) else 1
            elif b == 0x1D and c == 'k':          # barcode: GS k m data NUL (m <= 6), or GS k m n data
                m = data[i + 2] if i + 2 < len(data) else 0
                if m <= 6:
                    end = i + 3
                    while end < len(data) and data[end] not in (0, 10):
                        end += 1
                    head, body, n = 1, data[i + 3:end], end - i - 2 + (end < len(data) and data[end] == 0)
                else:
                    head, n = 2, 2 + (data[i + 3] if i + 3 < len(data) else 0)
                    body = data[i + 4:i + 2 + n]
            else:
                n = ARGS[b].get(c, 0)
            args = data[i + 2:i + 2 + n]
            shown = [str(a) for a in args]
            if b == 0x1D and c == 'k':
                shown = shown[:head] + ([body.decode('ascii', 'replace')] if body else [])
            out.append('<' + ' '.join([NAMES[b], c] + shown) + '>')
            i += 2 + n
        elif b < 0x20 and b not in (10, 13):
            flush()
            out.append('<%d>' % b)
            i += 1
        else:
            text.append(b)
            i += 1
    flush()
    return ''.join(out)


if __name__ == '__main__':
    with open(sys.argv[1], 'rb') as f:
        sys.stdout.write(show(f.read()))
