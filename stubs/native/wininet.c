/* Stand-in for wininet.dll: no WinINet options to set. */
#include "win32.h"

WINAPI BOOL InternetSetOptionA(HANDLE internet, DWORD option, PVOID buffer, DWORD length) { NOT_AVAILABLE(FALSE); }
