/* Stand-in helper for the mySmartUSB stand-in, not part of the program: loaded with LD_PRELOAD,
   it lets Mono's SerialPort open a pseudo-terminal. A pseudo-terminal has no modem lines, so it
   refuses TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with ENOTTY; here those calls then answer as a
   line with no signals set would. Every other call is passed on. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
  static int (*real_ioctl)(int, unsigned long, void *);
  va_list args;
  va_start(args, request);
  void *arg = va_arg(args, void *);
  va_end(args);
  if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
  int result = real_ioctl(fd, request, arg);
  if (result == -1 && errno == ENOTTY &&
      (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
  {
    if (request == TIOCMGET) *(int *)arg = 0;
    return 0;
  }
  return result;
}
