/*
 * Stand-in for gdi32.dll's device-context calls: no screen or memory DCs, bitmaps or fonts can be
 * made here (drawing goes through Mono's System.Drawing and libgdiplus).
 */
#include "win32.h"

/* TEXTMETRICW */
typedef struct
{
    LONG tmHeight, tmAscent, tmDescent, tmInternalLeading, tmExternalLeading, tmAveCharWidth,
        tmMaxCharWidth, tmWeight, tmOverhang, tmDigitizedAspectX, tmDigitizedAspectY;
    WCHAR tmFirstChar, tmLastChar, tmDefaultChar, tmBreakChar;
    uint8_t tmItalic, tmUnderlined, tmStruckOut, tmPitchAndFamily, tmCharSet;
} TEXTMETRICW;

WINAPI BOOL BitBlt(HANDLE dest, INT x, INT y, INT cx, INT cy, HANDLE source, INT x1, INT y1, DWORD rop) { NOT_AVAILABLE(FALSE); }

WINAPI HANDLE CreateCompatibleDC(HANDLE dc) { return NULL; }

WINAPI HANDLE CreateCompatibleBitmap(HANDLE dc, INT cx, INT cy) { return NULL; }

WINAPI HANDLE SelectObject(HANDLE dc, HANDLE object) { return NULL; }

WINAPI BOOL DeleteDC(HANDLE dc) { return FALSE; }

WINAPI BOOL DeleteObject(HANDLE object) { return FALSE; }

WINAPI INT GetDIBits(HANDLE dc, HANDLE bitmap, UINT start, UINT lines, PVOID bits, PVOID info, UINT usage) { return 0; }

WINAPI BOOL GetTextMetricsW(HANDLE dc, TEXTMETRICW *metrics)
{
    ZERO(metrics);
    return FALSE;
}

WINAPI BOOL GetTextExtentPoint32W(HANDLE dc, const WCHAR *text, INT count, SIZE *size)
{
    ZERO(size);
    return FALSE;
}
