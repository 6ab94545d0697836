/*
 * Stand-in for user32.dll: no windows, monitors, cursors, hot keys or hooks are known here. The
 * windows of the program itself are Mono's (System.Windows.Forms on X11), not Win32 windows.
 */
#include "win32.h"

#define DPI_AWARENESS_INVALID (-1)

typedef BOOL (*WNDENUMPROC)(HANDLE window, LPARAM param);
typedef BOOL (*MONITORENUMPROC)(HANDLE monitor, HANDLE dc, RECT *rect, LPARAM param);
typedef LRESULT (*HOOKPROC)(INT code, WPARAM wparam, LPARAM lparam);

typedef struct { BOOL fIcon; DWORD xHotspot, yHotspot; HANDLE hbmMask, hbmColor; } ICONINFO;

/* Window styles and text */

WINAPI LONG SetWindowLongA(HANDLE window, INT index, LONG value) { NOT_AVAILABLE(0); }

WINAPI LONG GetWindowLongA(HANDLE window, INT index) { NOT_AVAILABLE(0); }

WINAPI BOOL SetWindowPos(HANDLE window, HANDLE after, INT x, INT y, INT cx, INT cy, UINT flags) { NOT_AVAILABLE(FALSE); }

WINAPI LRESULT SendMessageA(HANDLE window, UINT message, WPARAM wparam, LPARAM lparam) { return 0; }

WINAPI INT GetWindowTextA(HANDLE window, char *text, INT count)
{
    EMPTY_A(text, count);
    NOT_AVAILABLE(0);
}

WINAPI INT GetClassNameA(HANDLE window, char *name, INT count)
{
    EMPTY_A(name, count);
    NOT_AVAILABLE(0);
}

WINAPI DWORD GetWindowThreadProcessId(HANDLE window, DWORD *process_id)
{
    ZERO(process_id);
    NOT_AVAILABLE(0);
}

/* Window state */

WINAPI HANDLE GetForegroundWindow(void) { return NULL; }

WINAPI BOOL SetForegroundWindow(HANDLE window) { return FALSE; }

WINAPI BOOL LockSetForegroundWindow(UINT code) { NOT_AVAILABLE(FALSE); }

WINAPI BOOL BringWindowToTop(HANDLE window) { NOT_AVAILABLE(FALSE); }

/* FALSE: the window was not visible before. */
WINAPI BOOL ShowWindow(HANDLE window, INT command) { return FALSE; }

WINAPI BOOL IsWindow(HANDLE window) { return FALSE; }

WINAPI BOOL IsWindowVisible(HANDLE window) { return FALSE; }

WINAPI BOOL IsIconic(HANDLE window) { return FALSE; }

WINAPI BOOL IsZoomed(HANDLE window) { return FALSE; }

WINAPI BOOL GetWindowRect(HANDLE window, RECT *rect)
{
    ZERO(rect);
    NOT_AVAILABLE(FALSE);
}

WINAPI BOOL SetWindowDisplayAffinity(HANDLE window, DWORD affinity) { NOT_AVAILABLE(FALSE); }

WINAPI HANDLE GetAncestor(HANDLE window, UINT flags) { return NULL; }

/* Enumerations: there is nothing to enumerate, the callback is never called. */

WINAPI BOOL EnumWindows(WNDENUMPROC callback, LPARAM param) { NOT_AVAILABLE(FALSE); }

WINAPI BOOL EnumChildWindows(HANDLE parent, WNDENUMPROC callback, LPARAM param) { NOT_AVAILABLE(FALSE); }

WINAPI BOOL EnumDisplayMonitors(HANDLE dc, const RECT *clip, MONITORENUMPROC callback, LPARAM param) { NOT_AVAILABLE(FALSE); }

WINAPI BOOL EnumDisplayDevicesW(const WCHAR *device, DWORD index, void *display_device, DWORD flags) { return FALSE; }

WINAPI BOOL GetMonitorInfoA(HANDLE monitor, void *info) { NOT_AVAILABLE(FALSE); }

/*
 * System metrics: the standard Windows sizes at 96 DPI for the frame and cursor parts the program
 * asks for; 0 (the Win32 failure value) for everything else, screens included.
 */

#define USER_DEFAULT_SCREEN_DPI 96

WINAPI INT GetSystemMetrics(INT index)
{
    switch (index)
    {
        case 4:  /* SM_CYCAPTION */
            return 23;
        case 5:  /* SM_CXBORDER */
        case 6:  /* SM_CYBORDER */
            return 1;
        case 7:  /* SM_CXFIXEDFRAME */
        case 8:  /* SM_CYFIXEDFRAME */
            return 3;
        case 11: /* SM_CXICON */
        case 12: /* SM_CYICON */
        case 13: /* SM_CXCURSOR */
        case 14: /* SM_CYCURSOR */
            return 32;
        case 32: /* SM_CXSIZEFRAME */
        case 33: /* SM_CYSIZEFRAME */
            return 4;
        case 49: /* SM_CXSMICON */
        case 50: /* SM_CYSMICON */
            return 16;
        default:
            return 0;
    }
}

WINAPI INT GetSystemMetricsForDpi(INT index, UINT dpi)
{
    if (dpi == 0)
        NOT_AVAILABLE(0);
    return (INT)(((int64_t)GetSystemMetrics(index) * dpi + USER_DEFAULT_SCREEN_DPI / 2) / USER_DEFAULT_SCREEN_DPI);
}

/* DPI awareness contexts: none can be read or set here. */

WINAPI HANDLE GetThreadDpiAwarenessContext(void) { return NULL; }

WINAPI HANDLE SetThreadDpiAwarenessContext(HANDLE context) { NOT_AVAILABLE(NULL); }

WINAPI INT GetAwarenessFromDpiAwarenessContext(HANDLE context) { return DPI_AWARENESS_INVALID; }

WINAPI BOOL AreDpiAwarenessContextsEqual(HANDLE first, HANDLE second) { return FALSE; }

/* Cursor and icons */

WINAPI BOOL GetCursorPos(POINT *point) { NOT_AVAILABLE(FALSE); }

WINAPI BOOL SetCursorPos(INT x, INT y) { NOT_AVAILABLE(FALSE); }

WINAPI BOOL GetCursorInfo(void *info) { NOT_AVAILABLE(FALSE); }

WINAPI HANDLE CopyIcon(HANDLE icon) { NOT_AVAILABLE(NULL); }

WINAPI BOOL DestroyCursor(HANDLE cursor) { NOT_AVAILABLE(FALSE); }

WINAPI BOOL GetIconInfo(HANDLE icon, ICONINFO *info)
{
    ZERO(info);
    NOT_AVAILABLE(FALSE);
}

WINAPI BOOL DrawIconEx(HANDLE dc, INT x, INT y, HANDLE icon, INT cx, INT cy, UINT step, HANDLE brush, UINT flags) { NOT_AVAILABLE(FALSE); }

WINAPI HANDLE GetCursorFrameInfo(HANDLE cursor, DWORD reserved, DWORD step, DWORD *rate, DWORD *steps)
{
    ZERO(rate);
    ZERO(steps);
    NOT_AVAILABLE(NULL);
}

WINAPI HANDLE LoadImageA(HANDLE instance, const char *name, UINT type, INT cx, INT cy, UINT flags) { NOT_AVAILABLE(NULL); }

/* Device contexts */

WINAPI HANDLE GetWindowDC(HANDLE window) { return NULL; }

WINAPI INT ReleaseDC(HANDLE window, HANDLE dc) { return 0; }

/* Keyboard, hot keys, hooks, clipboard */

/* 0: the key is up and not toggled. */
WINAPI SHORT GetKeyState(INT key) { return 0; }

WINAPI BOOL RegisterHotKey(HANDLE window, INT id, UINT modifiers, UINT key) { NOT_AVAILABLE(FALSE); }

WINAPI BOOL UnregisterHotKey(HANDLE window, INT id) { NOT_AVAILABLE(FALSE); }

WINAPI HANDLE SetWindowsHookExA(INT hook, HOOKPROC callback, HANDLE module, DWORD thread_id) { NOT_AVAILABLE(NULL); }

WINAPI BOOL UnhookWindowsHookEx(HANDLE hook) { NOT_AVAILABLE(FALSE); }

WINAPI LRESULT CallNextHookEx(HANDLE hook, INT code, WPARAM wparam, LPARAM lparam) { return 0; }

WINAPI HANDLE GetOpenClipboardWindow(void) { return NULL; }

/* Process resources and message boxes */

WINAPI DWORD GetGuiResources(HANDLE process, DWORD flags) { NOT_AVAILABLE(0); }

/* 0: the message box could not be shown. */
WINAPI INT MessageBoxW(HANDLE owner, const WCHAR *text, const WCHAR *caption, UINT type) { NOT_AVAILABLE(0); }
