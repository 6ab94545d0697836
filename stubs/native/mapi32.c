/* Stand-in for mapi32.dll: no mail client. */
#include "win32.h"

#define MAPI_E_NOT_SUPPORTED 26

WINAPI DWORD MAPISendMail(uintptr_t session, uintptr_t window, PVOID message, DWORD flags, DWORD reserved)
{
    return MAPI_E_NOT_SUPPORTED;
}
