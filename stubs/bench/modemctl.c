/*
 * Stand-in for a serial line's modem-control signals, preloaded (LD_PRELOAD) into the
 * program so that its SerialPort can open the bench stand-in's pseudo-terminal.
 * A pseudo-terminal has no DTR, RTS or other modem lines and refuses their ioctls with
 * ENOTTY; there this makes TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC succeed, TIOCMGET
 * reporting no signals. Every call goes to the real ioctl first.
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
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
