/* ptyfix: LD_PRELOAD library for the device stand-in's pseudo-terminal.
 * Mono's SerialPort.Open sets DTR and RTS with modem-control ioctls, which a pty refuses
 * ("Inappropriate ioctl for device"). This wraps ioctl: the real call runs first; only when
 * TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC fails on a pty slave does it succeed instead
 * (TIOCMGET then reports DSR, CTS and CD set). Every other call is left untouched.
 * Build: gcc -shared -fPIC -o ptyfix.so ptyfix.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int is_pty(int fd)
{
    struct stat st;
    /* Unix98 pty slaves have majors 136..143 */
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result != -1 || (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC))
        return result;
    saved = errno;
    if (!is_pty(fd)) {
        errno = saved;
        return result;
    }
    if (request == TIOCMGET)
        *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;
    return 0;
}
