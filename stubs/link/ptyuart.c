/* Stand-in for a USB serial adapter's UART, loaded with LD_PRELOAD into Mono and lpc21isp so that
 * they can use a pseudo-terminal (made by socat) as a serial port. A pty has no modem lines and
 * carries no parity: where the pty refuses TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with ENOTTY, the
 * lines are kept per descriptor here; where glibc's tcsetattr refuses parity with EINVAL, the
 * settings are applied without it (the bytes on a pty have none anyway). Nothing else changes. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

#define MAXFD 1024
static int lines[MAXFD];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY && fd >= 0 && fd < MAXFD && arg &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        int *bits = (int *)arg;
        if (request == TIOCMGET)
            *bits = lines[fd];
        else if (request == TIOCMSET)
            lines[fd] = *bits;
        else if (request == TIOCMBIS)
            lines[fd] |= *bits;
        else
            lines[fd] &= ~*bits;
        errno = 0;
        return 0;
    }
    return r;
}

int tcsetattr(int fd, int actions, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    int r;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    r = real_tcsetattr(fd, actions, t);
    if (r == -1 && errno == EINVAL && (t->c_cflag & PARENB)) {
        struct termios plain = *t;
        plain.c_cflag &= ~(PARENB | PARODD);
        r = real_tcsetattr(fd, actions, &plain);
    }
    return r;
}
