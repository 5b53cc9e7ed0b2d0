/*
 * pty_modem_shim.c - stand-in for the modem lines a real serial port has.
 *
 * An LD_PRELOAD library for the program under Mono. Mono's SerialPort.Open sets DTR/RTS through
 * the modem-line ioctls TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC; a pseudo-terminal has no modem
 * lines and refuses them with ENOTTY, so Open fails on the pty that stubs/start_unit.sh makes for
 * the unit's stand-in. This library passes every ioctl to the real one and, only where one of
 * those four fails with ENOTTY, answers success instead (TIOCMGET reports no lines set).
 *
 * Built by stubs/start_unit.sh: gcc -shared -fPIC -o stubs/pty_modem_shim.so stubs/pty_modem_shim.c -ldl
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

    if (real_ioctl == 0)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg != 0)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
