/*
 * Stand-in for the radio itself, which these machines lack. It holds the radio's 4096-byte
 * memory, loaded from a raw image file (a copy of src/Init.dat will do), on a pseudo-terminal
 * whose slave is linked at a path of your choice, and answers the program's serial protocol:
 *   "PGMUV88"                          -> 0x06
 *   'R' addrH addrL len                -> 'W' addrH addrL len, len bytes of memory, their sum
 *   'W' addrH addrL len data... sum    -> stores the data, 0x06 (0x15 when the sum is wrong)
 * After each stored W frame the memory is written back to the image file.
 * Usage: radio IMAGE PORT-PATH      (then choose PORT-PATH as the program's port)
 */
#define _DEFAULT_SOURCE
#define _XOPEN_SOURCE 600
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

#define MEMORY_SIZE 4096
#define ACK 0x06
#define NAK 0x15

static unsigned char memory[MEMORY_SIZE];
static const char *image;

static void read_exact(int fd, unsigned char *buffer, int count)
{
    int done = 0;
    while (done < count) {
        int n = read(fd, buffer + done, count - done);
        if (n <= 0) {
            perror("radio: read");
            exit(1);
        }
        done += n;
    }
}

static void write_all(int fd, const unsigned char *buffer, int count)
{
    if (write(fd, buffer, count) != count)
        perror("radio: write");
}

static unsigned char sum(const unsigned char *data, int count)
{
    unsigned char s = 0;
    while (count-- > 0)
        s += *data++;
    return s;
}

static void save(void)
{
    FILE *f = fopen(image, "wb");
    if (f == NULL || fwrite(memory, 1, MEMORY_SIZE, f) != MEMORY_SIZE)
        perror("radio: save");
    if (f != NULL)
        fclose(f);
}

int main(int argc, char **argv)
{
    unsigned char frame[4 + 255 + 1], c;
    struct termios raw;
    int master, slave;
    FILE *f;

    if (argc != 3) {
        fprintf(stderr, "usage: %s IMAGE PORT-PATH\n", argv[0]);
        return 2;
    }
    image = argv[1];
    memset(memory, 0xFF, sizeof memory);
    f = fopen(image, "rb");
    if (f == NULL) {
        perror(image);
        return 1;
    }
    if (fread(memory, 1, MEMORY_SIZE, f) == 0)
        fprintf(stderr, "radio: %s is empty\n", image);
    fclose(f);

    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) < 0 || unlockpt(master) < 0) {
        perror("radio: posix_openpt");
        return 1;
    }
    /* Holding the slave open keeps the master readable while the program closes and reopens it. */
    slave = open(ptsname(master), O_RDWR | O_NOCTTY);
    tcgetattr(slave, &raw);
    cfmakeraw(&raw);
    tcsetattr(slave, TCSANOW, &raw);
    unlink(argv[2]);
    if (symlink(ptsname(master), argv[2]) < 0) {
        perror(argv[2]);
        return 1;
    }
    printf("radio: %s -> %s\n", argv[2], ptsname(master));
    fflush(stdout);

    for (;;) {
        int address, length;
        read_exact(master, &c, 1);
        if (c == 'P') {
            /* The rest of the connect word "PGMUV88". */
            read_exact(master, frame, 6);
            if (memcmp(frame, "GMUV88", 6) == 0)
                write_all(master, (const unsigned char *)"\x06", 1);
            continue;
        }
        if (c != 'R' && c != 'W')
            continue;
        read_exact(master, frame + 1, 3);
        address = frame[1] * 256 + frame[2];
        length = frame[3];
        if (c == 'R') {
            frame[0] = 'W';
            if (address + length > MEMORY_SIZE)
                length = frame[3] = 0;
            memcpy(frame + 4, memory + address, length);
            frame[4 + length] = sum(frame + 4, length);
            write_all(master, frame, 4 + length + 1);
        } else {
            read_exact(master, frame + 4, length + 1);
            if (address + length > MEMORY_SIZE || sum(frame + 4, length) != frame[4 + length]) {
                c = NAK;
                write_all(master, &c, 1);
                continue;
            }
            memcpy(memory + address, frame + 4, length);
            save();
            c = ACK;
            write_all(master, &c, 1);
        }
    }
    (void)slave;
}
