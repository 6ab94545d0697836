/* Stand-in for ole32.dll: no COM class is registered (Mono's COM objects are created here). */
#include "win32.h"

#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

WINAPI HRESULT CoCreateInstance(const void *clsid, PVOID outer, DWORD context, const void *iid, PVOID *object)
{
    if (object) *object = NULL;
    return REGDB_E_CLASSNOTREG;
}
