/* Stand-in for psapi.dll: no process image names. */
#include "win32.h"

WINAPI DWORD GetProcessImageFileNameW(HANDLE process, WCHAR *name, DWORD size)
{
    EMPTY_W(name, size);
    NOT_AVAILABLE(0);
}
