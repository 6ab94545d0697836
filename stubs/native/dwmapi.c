/* Stand-in for dwmapi.dll: no desktop window manager to ask (the output is left as the caller set it). */
#include "win32.h"

WINAPI HRESULT DwmGetWindowAttribute(HANDLE window, DWORD attribute, PVOID value, DWORD size) { return E_NOTIMPL; }
