/* Stand-in for a real serial port's modem-control lines, as an LD_PRELOAD shim for Mono's SerialPort:
 * on a pseudo-terminal (which refuses them with ENOTTY) TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC act on a
 * remembered DTR/RTS state instead. Every other ioctl, and every ioctl on other files, passes through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int lines = TIOCM_DTR | TIOCM_RTS;

static int is_pty(int fd)
{
    struct stat st;
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    int *arg, r, saved = errno;
    va_start(ap, req);
    arg = va_arg(ap, int *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, req, arg);
    if (r != -1 || errno != ENOTTY || !is_pty(fd)) return r;
    switch (req) {
    case TIOCMGET: *arg = lines; break;
    case TIOCMSET: lines = *arg; break;
    case TIOCMBIS: lines |= *arg; break;
    case TIOCMBIC: lines &= ~*arg; break;
    default: return r;
    }
    errno = saved;
    return 0;
}
