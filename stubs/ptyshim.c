/*
 * ptyshim: LD_PRELOAD helper for running evvator under Mono on Linux.
 * - Mono's SerialPort.Open() reads and sets the modem lines (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC);
 *   a pseudo-terminal refuses them (ENOTTY/EINVAL). For a tty this shim then answers from a
 *   kept modem word instead, so the stand-in drive's pty opens like a real port.
 * - A pty drops PARENB, so a tcsetattr whose only change is turning parity on fails with EINVAL
 *   (nothing it asked for took effect), e.g. the scan's next baud after an odd-parity probe. For a
 *   tty the shim then asks again without PARENB, as a real port would have taken the setting.
 * - Exports timeBeginPeriod/timeEndPeriod (return 0) for Form固件更新's winmm.dll calls,
 *   mapped here by <dllmap dll="winmm.dll" target="libptyshim.so"/> in evvator.exe.config.
 * Build: gcc -shared -fPIC -Wl,-soname,libptyshim.so -o libptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

static int modem = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r < 0 && (errno == ENOTTY || errno == EINVAL) && arg &&
        (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        int e = errno;
        if (!isatty(fd)) { errno = e; return r; }
        int *p = (int *)arg;
        if (req == TIOCMGET) *p = modem;
        else if (req == TIOCMSET) modem = *p;
        else if (req == TIOCMBIS) modem |= *p;
        else modem &= ~*p;
        return 0;
    }
    return r;
}

int tcsetattr(int fd, int act, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    if (!real) real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int r = real(fd, act, t);
    if (r < 0 && errno == EINVAL && (t->c_cflag & PARENB) && isatty(fd)) {
        struct termios u = *t;
        u.c_cflag &= ~PARENB;
        return real(fd, act, &u);
    }
    return r;
}

unsigned int timeBeginPeriod(unsigned int ms) { (void)ms; return 0; }
unsigned int timeEndPeriod(unsigned int ms) { (void)ms; return 0; }
