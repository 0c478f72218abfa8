/* Stand-in for what a real serial port has and a pseudo-terminal lacks, for the loopback device
 * of stubs/loopback; loaded with LD_PRELOAD. Mono's SerialPort.Open refuses a pseudo-terminal:
 * - it has no modem lines, so TIOCMGET and TIOCMSET fail with ENOTTY: here TIOCMGET reports
 *   what TIOCMSET stored;
 * - it keeps no parity and only 8 data bits (the kernel sets CS8 and clears PARENB, and glibc's
 *   tcsetattr then reports EINVAL): here the settings are applied with those.
 * Every other call is passed through untouched. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

static int lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    int *arg = va_arg(args, int *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && request == TIOCMGET) {
        *arg = lines;
        return 0;
    }
    if (result == -1 && errno == ENOTTY && request == TIOCMSET) {
        lines = *arg;
        return 0;
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int result = real_tcsetattr(fd, actions, settings);
    if (result == -1 && errno == EINVAL && (settings->c_cflag & (PARENB | CSIZE)) != CS8) {
        struct termios as_pty = *settings;
        as_pty.c_cflag = (as_pty.c_cflag & ~(PARENB | PARODD | CSIZE)) | CS8;
        result = real_tcsetattr(fd, actions, &as_pty);
    }
    return result;
}
