/*
 * Stand-in for a serial port's modem control lines on a pty, loaded with LD_PRELOAD: ioctl
 * answers TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC with success when the device rejects them
 * (ENOTTY or EINVAL), so Mono's SerialPort can open one end of a socat pty pair.
 * Build: gcc -shared -fPIC -o stubs/libptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == NULL) {
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }
    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        /* A pty has no modem lines: all of them read as off. */
        if (request == TIOCMGET) {
            *(int *)arg = 0;
        }
        return 0;
    }
    return result;
}
