/* Stand-in for d3d11.dll's WinRT interop: no Direct3D device or surface to wrap. */
#include "win32.h"

WINAPI HRESULT CreateDirect3D11DeviceFromDXGIDevice(PVOID dxgi_device, PVOID *graphics_device)
{
    ZERO(graphics_device);
    return E_NOTIMPL;
}

WINAPI HRESULT CreateDirect3D11SurfaceFromDXGISurface(PVOID dxgi_surface, PVOID *graphics_surface)
{
    ZERO(graphics_surface);
    return E_NOTIMPL;
}
