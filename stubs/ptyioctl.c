/*
 * Stand-in support, not part of the program: an LD_PRELOAD library that lets mono's SerialPort open
 * the radio stand-in's pseudo-terminal. A pty has no modem lines, so the requests TIOCMGET, TIOCMSET,
 * TIOCMBIS and TIOCMBIC fail there with ENOTTY and mono's Open() throws. This answers those four with
 * success (TIOCMGET: no lines set) when the real call fails with ENOTTY; every other call is untouched.
 * Build: gcc -shared -fPIC -o stubs/libptyioctl.so stubs/ptyioctl.c -ldl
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
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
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
