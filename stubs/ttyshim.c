/*
 * Stand-in glue for the USB link under Mono: an LD_PRELOAD library. The toolbox talks to the
 * printer's USB serial port with System.IO.Ports.SerialPort; the stand-in printer
 * (stubs/printer.py) offers that port as a pseudo-terminal. Mono's SerialPort.Open sets DTR and
 * RTS with modem-control ioctls (TIOCMBIS, TIOCMBIC, TIOCMGET, TIOCMSET) that a pty refuses with
 * ENOTTY. This ioctl passes every call to the real one and, only when one of those four fails,
 * reports success (TIOCMGET: no lines set). Build: gcc -shared -fPIC -o libttyshim.so ttyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        ret = 0;
    }
    return ret;
}
