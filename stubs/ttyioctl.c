/*
 * Stand-in for the modem lines of a serial port, loaded with LD_PRELOAD. Mono's SerialPort reads
 * and sets the modem lines when it opens a port, and a pseudo-terminal (socat's stand-in for the
 * serial line) has none, so those calls fail with ENOTTY. This library answers TIOCMGET (no line
 * set), TIOCMSET, TIOCMBIS and TIOCMBIC with success in that case; every other call goes through.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return ret;
}
