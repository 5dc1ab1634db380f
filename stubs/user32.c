/* Stand-in for Windows' user32.dll, which this machine lacks: the three calls Good Night makes,
   built into stubs/libuser32.so, where Mono finds it through LD_LIBRARY_PATH. Each call writes one
   line naming itself and its arguments to the file that STUBS_LOG names, else to standard error,
   and returns success. Nothing is locked or turned off. */
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

static void record(const char *format, ...)
{
	const char *path = getenv("STUBS_LOG");
	FILE *out = path ? fopen(path, "a") : stderr;
	va_list args;
	if (out == NULL)
		return;
	va_start(args, format);
	vfprintf(out, format, args);
	va_end(args);
	fputc('\n', out);
	if (out != stderr)
		fclose(out);
}

int64_t LockWorkStation(void)
{
	record("LockWorkStation");
	return 1;
}

intptr_t FindWindow(const char *class_name, const char *window_name)
{
	record("FindWindow %s %s", class_name ? class_name : "null", window_name ? window_name : "null");
	return 1;
}

int32_t SendMessage(int32_t window, int32_t message, int32_t wparam, int32_t lparam)
{
	record("SendMessage %d %d %d %d", window, message, wparam, lparam);
	return 0;
}
