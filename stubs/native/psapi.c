/* Stand-in for psapi.dll: no process image names. */
#include "win32.h"

WINAPI DWORD GetProcessImageFileNameA(HANDLE process, char *name, DWORD size)
{
    EMPTY_A(name, size);
    NOT_AVAILABLE(0);
}

WINAPI DWORD GetProcessImageFileNameW(HANDLE process, WCHAR *name, DWORD size)
{
    EMPTY_W(name, size);
    NOT_AVAILABLE(0);
}
