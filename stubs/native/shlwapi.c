/* Stand-in for shlwapi.dll: no shell size formatting (NULL: the caller formats the number itself). */
#include "win32.h"

WINAPI WCHAR *StrFormatByteSizeW(LONGLONG size, WCHAR *buffer, UINT count)
{
    EMPTY_W(buffer, count);
    return NULL;
}
