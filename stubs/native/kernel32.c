/* Stand-in for kernel32.dll: no console to attach, no process or module handles, no package. */
#include "win32.h"

/* APPMODEL_ERROR_NO_PACKAGE: the process has no package identity. */
#define APPMODEL_ERROR_NO_PACKAGE 15700

WINAPI BOOL AttachConsole(DWORD process_id) { NOT_AVAILABLE(FALSE); }

WINAPI BOOL FreeConsole(void) { NOT_AVAILABLE(FALSE); }

WINAPI BOOL CloseHandle(HANDLE handle) { NOT_AVAILABLE(FALSE); }

WINAPI HANDLE OpenProcess(DWORD access, BOOL inherit, DWORD process_id) { NOT_AVAILABLE(NULL); }

WINAPI HANDLE GetModuleHandleA(const char *name) { NOT_AVAILABLE(NULL); }

WINAPI HANDLE LoadLibraryExW(const WCHAR *name, HANDLE file, DWORD flags) { NOT_AVAILABLE(NULL); }

/* 0: the execution state was not set. */
WINAPI DWORD SetThreadExecutionState(DWORD flags) { NOT_AVAILABLE(0); }

/* 0 is CP_ACP: no OEM code page of its own, the system default. */
WINAPI UINT GetOEMCP(void) { return 0; }

WINAPI LONG GetCurrentPackageFullName(UINT *length, WCHAR *name) { return APPMODEL_ERROR_NO_PACKAGE; }
