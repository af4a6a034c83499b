/*
 * Stand-in for a real serial port's modem lines (test only).
 * The PLC line in tests is a socat pty pair, not a serial port. Mono's SerialPort sets DTR/RTS
 * when it opens a port (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC); a pty has no modem lines and the
 * kernel answers ENOTTY/EINVAL, so the open fails. Preloaded into the client
 * (LD_PRELOAD=stubs/plc/libptyshim.so), this library answers those four requests with success
 * when the real call fails that way; every other ioctl goes through unchanged.
 * Build: gcc -shared -fPIC -o stubs/plc/libptyshim.so stubs/plc/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return rc;
}
