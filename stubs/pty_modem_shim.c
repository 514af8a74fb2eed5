/*
 * Stands in for the modem-control lines (DTR, RTS, CTS, DSR, CD, RI) of a real serial port.
 *
 * The unit stand-in's line is a pseudo terminal pair (socat), and a pty refuses the modem-line
 * ioctls that Mono's SerialPort.Open issues ("Inappropriate ioctl for device").  Preloaded into
 * the program (LD_PRELOAD=stubs/pty_modem_shim.so), this lets TIOCMGET / TIOCMSET / TIOCMBIS /
 * TIOCMBIC succeed on a tty that refuses them, keeping the lines' state per descriptor.
 * Every other ioctl, and these four on any device that accepts them, go to the C library as is.
 *
 * Build: gcc -shared -fPIC -o stubs/pty_modem_shim.so stubs/pty_modem_shim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

#define MAX_LINES_FDS 4096

static int Modem_Lines[MAX_LINES_FDS];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*Real_Ioctl)(int, unsigned long, ...);
    va_list Args;
    void *Arg;
    int Result, Saved_Errno;

    va_start(Args, request);
    Arg = va_arg(Args, void *);
    va_end(Args);

    if (Real_Ioctl == NULL)
        Real_Ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    Result = Real_Ioctl(fd, request, Arg);
    if (Result != -1)
        return Result;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return Result;
    if (errno != ENOTTY && errno != EINVAL)
        return Result;

    Saved_Errno = errno;
    if (Arg == NULL || fd < 0 || fd >= MAX_LINES_FDS || !isatty(fd))
    {
        errno = Saved_Errno;
        return Result;
    }

    switch (request)
    {
    case TIOCMGET: *(int *)Arg = Modem_Lines[fd]; break;
    case TIOCMSET: Modem_Lines[fd] = *(int *)Arg; break;
    case TIOCMBIS: Modem_Lines[fd] |= *(int *)Arg; break;
    case TIOCMBIC: Modem_Lines[fd] &= ~*(int *)Arg; break;
    }
    errno = Saved_Errno;
    return 0;
}
