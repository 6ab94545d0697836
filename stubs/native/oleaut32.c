/* Stand-in for oleaut32.dll: no COM property pages. */
#include "win32.h"

WINAPI HRESULT OleCreatePropertyFrame(HANDLE owner, UINT x, UINT y, const WCHAR *caption, UINT count, PVOID objects, UINT pages, PVOID page_ids, DWORD locale, DWORD reserved, PVOID reserved2)
{
    return E_NOTIMPL;
}
