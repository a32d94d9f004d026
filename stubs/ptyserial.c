/* Stand-in for the serial cable's modem lines, loaded with LD_PRELOAD into the program.
 * Mono's SerialPort sets DTR and RTS with the ioctls TIOCMGET/TIOCMSET, which a pty answers
 * with ENOTTY, so opening a pty as a serial port fails. This wraps ioctl: where the real call
 * fails with ENOTTY on one of the modem line requests it answers 0 (no lines set); all else
 * passes through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list args;
	void *arg;
	int result;

	va_start(args, request);
	arg = va_arg(args, void *);
	va_end(args);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result == -1 && errno == ENOTTY &&
	    (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return result;
}
