/*
 * Stand-in for the Win32 system DLLs (user32, kernel32, gdi32, shell32, ...) that the program
 * calls through [DllImport]. Mono on Linux has none of them: App.config maps each DLL name to
 * libquatetiawin32.so, built from these files. Every function is a plain "not available" answer
 * (FALSE, 0, NULL handles, a failure HRESULT) so that the caller takes its own fallback path; no
 * function pretends to have a window, a monitor, a process or a file.
 *
 * Exported names are the entry points Mono on Linux binds the declarations to: the declared name
 * (or EntryPoint), else that name with "A" for CharSet.Ansi (the default) and CharSet.Auto, whose
 * strings Mono passes as 8-bit UTF-8, or with "W" for CharSet.Unicode (16-bit strings).
 */
#ifndef QUATETIA_WIN32_H
#define QUATETIA_WIN32_H

#include <errno.h>
#include <stdint.h>
#include <string.h>

#define WINAPI __attribute__((visibility("default")))

typedef int32_t BOOL;
typedef int32_t INT;
typedef int32_t LONG;
typedef uint32_t UINT;
typedef uint32_t DWORD;
typedef int16_t SHORT;
typedef int32_t HRESULT;
typedef intptr_t LPARAM;
typedef uintptr_t WPARAM;
typedef intptr_t LRESULT;
typedef uint16_t WCHAR;
typedef void *HANDLE;
typedef void *PVOID;
typedef int64_t LONGLONG;

#define FALSE 0
#define TRUE 1
#define S_OK ((HRESULT)0)
#define E_NOTIMPL ((HRESULT)0x80004001)

/* Win32 error code read back by Marshal.GetLastWin32Error: Mono takes it from errno. */
#define ERROR_CALL_NOT_IMPLEMENTED 120

/* Fails the call the way Win32 does: last error set, failure value returned. */
#define NOT_AVAILABLE(value) do { errno = ERROR_CALL_NOT_IMPLEMENTED; return (value); } while (0)

typedef struct { LONG left, top, right, bottom; } RECT;
typedef struct { LONG x, y; } POINT;
typedef struct { LONG cx, cy; } SIZE;

/* Writes an empty string to a caller's text buffer (8-bit for A functions, 16-bit for W). */
#define EMPTY_A(buffer, count) do { if ((buffer) && (count) > 0) ((char *)(buffer))[0] = 0; } while (0)
#define EMPTY_W(buffer, count) do { if ((buffer) && (count) > 0) ((WCHAR *)(buffer))[0] = 0; } while (0)
#define ZERO(pointer) do { if (pointer) memset((pointer), 0, sizeof(*(pointer))); } while (0)

#endif
