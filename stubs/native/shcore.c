/* Stand-in for shcore.dll: no process DPI awareness or per-monitor DPI to report. */
#include "win32.h"

/* USER_DEFAULT_SCREEN_DPI: the unscaled DPI is what a caller that goes on with the outputs gets. */
#define USER_DEFAULT_SCREEN_DPI 96

WINAPI HRESULT GetProcessDpiAwareness(HANDLE process, INT *awareness)
{
    ZERO(awareness);
    return E_NOTIMPL;
}

WINAPI HRESULT GetDpiForMonitor(HANDLE monitor, INT type, UINT *dpi_x, UINT *dpi_y)
{
    if (dpi_x)
        *dpi_x = USER_DEFAULT_SCREEN_DPI;
    if (dpi_y)
        *dpi_y = USER_DEFAULT_SCREEN_DPI;
    return E_NOTIMPL;
}
