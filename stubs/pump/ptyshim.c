/*
 * ioctl shim for the link to the pump simulator, the stand-in for the insulin pump device.
 * Mono's SerialPort sets and reads the modem lines (DTR/RTS...), which a pseudo-terminal refuses
 * with ENOTTY; this LD_PRELOAD library turns those refusals into success so the port opens.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl    Use: LD_PRELOAD=.../ptyshim.so mono ...
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r < 0 && (errno == ENOTTY || errno == EINVAL) && (request == TIOCMGET || request == TIOCMSET
                                                          || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    }
    return r;
}
