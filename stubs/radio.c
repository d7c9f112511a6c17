/*
 * Radio stand-in: a plain stand-in for the two-way radio that the program reads and writes, not
 * its firmware. It speaks the two-wire protocol of src/Data/WriFreq.cs on stdin/stdout, which
 * socat joins to a pseudo-terminal the program opens as its serial port:
 *
 *     socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:"stubs/radio BAND VERSION [MEMORY]"
 *
 * BAND is the frequency band it reports (0-3, Common.FqRange) and VERSION its five-character
 * software version. Frames come as 0x24, L, 0x81, command, ..., xor (L+2 bytes); it answers the
 * handshake with the model bytes WriFreq checks, takes a check key that matches the password
 * stored at 0x0200 (any key while none is stored; always the factory key), reads and writes
 * 8-byte blocks of its 8 KiB memory (erased 0xFF, or first filled from the file MEMORY), which it
 * keeps while it runs, and acknowledges END.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define ACK 0x06
#define NAK 0x15

static unsigned char memory[0x2000];
static const unsigned char factory_key[6] = { 'X', 'Y', '@', '1', '6', 0x00 };

static int get(void)
{
    unsigned char c;
    return read(0, &c, 1) == 1 ? c : -1;
}

/* Completes frame f of n bytes (start, length and xor over f[3..n-2]) and sends it. */
static void send_frame(unsigned char *f, int n)
{
    unsigned char x = 0;
    int i;
    f[0] = 0x24;
    f[1] = (unsigned char)(n - 2);
    for (i = 3; i < n - 1; i++)
        x ^= f[i];
    f[n - 1] = x;
    if (write(1, f, n) != n)
        exit(1);
}

static void acknowledge(int ok)
{
    unsigned char f[5] = { 0, 0, 0x81, ok ? ACK : NAK };
    send_frame(f, 5);
}

static int key_taken(const unsigned char *key)
{
    const unsigned char *stored = memory + 0x0200;
    return stored[0] == 0xFF || stored[0] == 0x00 || memcmp(key, stored, 6) == 0 || memcmp(key, factory_key, 6) == 0;
}

int main(int argc, char **argv)
{
    unsigned char f[64], r[17];
    int band, len, i, c;
    if ((argc != 3 && argc != 4) || strlen(argv[2]) != 5)
    {
        fprintf(stderr, "usage: %s BAND VERSION [MEMORY]   (BAND 0-3, VERSION five characters)\n", argv[0]);
        return 2;
    }
    band = atoi(argv[1]);
    memset(memory, 0xFF, sizeof memory);
    if (argc == 4)
    {
        FILE *m = fopen(argv[3], "rb");
        if (m == NULL || fread(memory, 1, sizeof memory, m) == 0)
            return 2;
        fclose(m);
    }
    r[2] = 0x81;
    for (;;)
    {
        unsigned char x = 0;
        unsigned addr;
        if ((c = get()) < 0)
            return 0;
        if (c != 0x24)
            continue;
        if ((len = get()) < 0)
            return 0;
        if (len < 4 || len > 60)
            continue;
        for (i = 2; i < len + 2; i++)
        {
            if ((c = get()) < 0)
                return 0;
            f[i] = (unsigned char)c;
        }
        for (i = 3; i < len + 1; i++)
            x ^= f[i];
        if (x != f[len + 1])
            continue;
        addr = (unsigned)f[4] << 8 | f[5];
        if (f[3] == 0x02 && len == 11 && memcmp(f + 4, "CONNECT", 7) == 0)
        {
            memcpy(r + 3, "M4A-10W", 7);
            r[10] = (unsigned char)band;
            memcpy(r + 11, argv[2], 5);
            send_frame(r, 17);
        }
        else if ((f[3] == 'R' || f[3] == 'W') && len == 9)
            acknowledge(key_taken(f + 4));
        else if ((f[3] == 'R' || f[3] == 'W') && len == 6 && memcmp(f + 4, "END", 3) == 0)
            acknowledge(1);
        else if (f[3] == 'R' && len == 6 && f[6] == 8 && addr <= sizeof memory - 8)
        {
            memcpy(r + 3, f + 3, 4);
            memcpy(r + 7, memory + addr, 8);
            send_frame(r, 16);
        }
        else if (f[3] == 'W' && len == 14 && f[6] == 8 && addr <= sizeof memory - 8)
        {
            memcpy(memory + addr, f + 7, 8);
            acknowledge(1);
        }
    }
}
