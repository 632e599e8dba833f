/*
 * Stand-in for a serial cable's control lines, loaded with LD_PRELOAD. Mono's SerialPort sets
 * and reads DTR/RTS with the modem-line ioctls, which a pseudo-terminal refuses with ENOTTY
 * ("Inappropriate ioctl for device"). This lets TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC
 * succeed there, so the port opens on the stand-in radio's pseudo-terminal. Every other call,
 * and every call on a real serial port, goes to the C library's ioctl as it is.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        /* A pseudo-terminal has no modem lines: report none set. */
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
