/* Stand-in for the modem lines of a serial driver. Mono's SerialPort asks for them (TIOCMGET and
 * its kin) when it opens a port, and a pseudo-terminal has none: the ioctl fails with ENOTTY and
 * Open throws. Preloaded (LD_PRELOAD), this answers those requests with success where the real
 * call fails that way, so the program can open the pty that socat joins to the drive stand-in. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real(fd, request, arg);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
