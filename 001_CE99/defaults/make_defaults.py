# Writes the four band templates CE99 opens beside its exe (File > New, and the fallback file at start).
# Not part of the build: the .c99 files are committed; run "python3 make_defaults.py" here to remake them.
#
# A .c99 file is the clone image with no header (CEFileInfo.Read): flash 774 bytes, SG 26, five-tone 323.
# Everything is 0 except:
#   0-1      firmware 1.00 (BCD): below 2.00, so no five-tone (its 323 bytes stay 0); 2 product code 16
#   27+32k   16 channel records; channel 1 enabled, all 16 hold the same simplex frequency at the band's
#            centre, 6.25 kHz steps (step index 0), wide, high power, no tones
#   546-585  two-tone table (TONEAREAHEIGHT, between the parameters at 542-545 and the systems at 586):
#            20 words of 2885, the 288.5 Hz that DataToTwoToneTBL falls back to (MaxMinValueCheck 2885..30000)
#   638-641  band limits x10 (the values commonCombo_FreqBand_TextChanged sets for the band)
#   658-662  first alignment point = band bottom, which fromDatatoGrid reads back as the band
# The first IF (642) is 0, so receive and transmit words are both frequency / 6.25 kHz.
# 762-763 hold the 16-bit sum of 683-761 (0 here).

import os

BANDS = [  # file, lower and upper limit in MHz (band index 0..3 of INIFile.C_BAND_*)
    ("defaultvc.c99", 134, 174),
    ("defaultua.c99", 400, 450),
    ("defaultud.c99", 450, 520),
    ("defaultui.c99", 350, 390),
]
STEP_HZ = 6250


def steps(mhz):
    n = mhz * 1000000 // STEP_HZ
    return n >> 16, n & 0xFFFF  # sub-band bit, 16-bit word


def put16(img, addr, val):
    img[addr] = val >> 8
    img[addr + 1] = val & 0xFF


def image(low, high):
    img = bytearray(1123)
    img[0], img[1], img[2] = 0x01, 0x00, 16
    sub, word = steps((low + high) // 2)
    for k in range(16):
        rec = 27 + 32 * k
        img[rec] = 0x80 if k == 0 else 0x00
        img[rec + 1] = (sub << 1) | sub
        put16(img, rec + 9, word)
        put16(img, rec + 11, word)
    for i in range(20):
        put16(img, 546 + 2 * i, 2885)
    put16(img, 638, low * 10)
    put16(img, 640, high * 10)
    sub, word = steps(low)
    img[658] = (sub << 1) | sub
    put16(img, 659, word)
    put16(img, 661, word)
    put16(img, 762, sum(img[683:762]) & 0xFFFF)
    return bytes(img)


if __name__ == "__main__":
    here = os.path.dirname(os.path.abspath(__file__))
    for name, low, high in BANDS:
        with open(os.path.join(here, name), "wb") as f:
            f.write(image(low, high))
