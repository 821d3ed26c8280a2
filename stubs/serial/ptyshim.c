/*
 * Stand-in for the modem lines of a serial port, for Mono's SerialPort on a pseudo-terminal.
 * Mono 6.8 reads and sets DTR/RTS (TIOCMGET/TIOCMSET) when it opens a port; a pty refuses those
 * requests (ENOTTY), so SerialPort.Open fails. Loaded with LD_PRELOAD, this ioctl() answers the
 * four modem-line requests from a line word kept per descriptor when the real call refuses them,
 * and passes every other call on unchanged. Build: cc -shared -fPIC -o libptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int m_iLines[1024];

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int ret;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	ret = real_ioctl(fd, request, arg);
	if (ret == 0 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= 1024)
		return ret;
	switch (request) {
	case TIOCMGET: *(int *)arg = m_iLines[fd]; return 0;
	case TIOCMSET: m_iLines[fd] = *(int *)arg; return 0;
	case TIOCMBIS: m_iLines[fd] |= *(int *)arg; return 0;
	case TIOCMBIC: m_iLines[fd] &= ~*(int *)arg; return 0;
	}
	return ret;
}
