/* Stand-in for Windows' kernel32.dll: SetLastError sets the error the runtime reads back as the last Win32 error (errno). */
#include <errno.h>
#include <stdint.h>

void SetLastError(uint32_t code) { errno = (int)code; }
