/*
 * Stand-in for the modem-control lines of a serial port, for use with LD_PRELOAD when a
 * pseudo-terminal takes the place of the rack's serial line. Mono's SerialPort.Open sets DTR
 * and RTS, and a pseudo-terminal has no modem-control lines, so those ioctls fail with ENOTTY.
 * Here they succeed on a terminal: the lines are kept per process, and every other call goes
 * to the real ioctl.
 *
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result != -1 || (errno != ENOTTY && errno != EINVAL) || !isatty(fd))
        return result;

    switch (request)
    {
    case TIOCMGET:
        *(int *)arg = lines;
        return 0;
    case TIOCMSET:
        lines = *(int *)arg;
        return 0;
    case TIOCMBIS:
        lines |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        lines &= ~*(int *)arg;
        return 0;
    }
    return result;
}
