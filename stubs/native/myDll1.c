/* Stand-in for the native test library myDll1 that CPPTest calls: dlltest counts its calls. */
#include <stdint.h>

static int64_t calls;

int64_t dlltest(void)
{
    return ++calls;
}
