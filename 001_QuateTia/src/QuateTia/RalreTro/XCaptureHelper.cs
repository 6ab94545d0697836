/*
 * Turns monitor or window handles into Windows.Graphics.Capture items, and unwraps WinRT Direct3D
 * objects into raw native pointers. Each public Create method first tries the ID-based factory,
 * checked with ApiInformation, and silently swallows any exception from it. When that yields
 * nothing, it falls back to the COM interop interface on the GraphicsCaptureItem activation
 * factory. The two pointer helpers ask IDirect3DDxgiInterfaceAccess for an interface by IID and
 * return it unreleased.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Graphics.Capture;
using Windows.Graphics.DirectX.Direct3D11;

namespace QuateTia.RalreTro
{
    [CLSCompliant(false)]
    public static class XCaptureHelper
    {
        /// <summary>
        /// IID passed to the interop factory so that CreateForMonitor and CreateForWindow return a
        /// GraphicsCaptureItem interface pointer.
        /// </summary>
        static readonly Guid GraphicsCaptureItemGuid = new Guid("79C3F95B-31F7-4EC2-A464-632EF5D30760");

        /// <summary>
        /// With InterfaceIsIUnknown, calls bind by vtable slot, so these methods must keep their
        /// declared order.
        /// </summary>
        [ComImport]
        [ComVisible(true)]
        [Guid("3628E81B-3CAC-4C60-B7F4-23CE0E0C3356")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IGraphicsCaptureItemInterop
        {
            IntPtr CreateForWindow([In] IntPtr handle, [In] Guid iid);
            IntPtr CreateForMonitor([In] IntPtr monitor, [In] Guid iid);
        }


        public static GraphicsCaptureItem CreateItemForMonitor(IntPtr hmon)
        {
            // Any exception from the ID-based path is discarded, so the interop fallback below
            // still runs.
            try
            {
                var captureItem = TryCreateCaptureItemForMonitor(hmon);
                if (captureItem != null)
                {
                    return captureItem;
                }
            }
            catch
            {

            }

            // Casting the activation factory to the interop interface performs a COM
            // QueryInterface on it.
            var interop = (IGraphicsCaptureItemInterop)WindowsRuntimeMarshal.GetActivationFactory(typeof(GraphicsCaptureItem));
            Guid guid = GraphicsCaptureItemGuid;
            var pUnk = interop.CreateForMonitor(hmon, guid);
            // The runtime wrapper takes its own reference, so the Release below drops only the one
            // CreateForMonitor handed back.
            var newItem = (GraphicsCaptureItem)Marshal.GetObjectForIUnknown(pUnk);
            Marshal.Release(pUnk);

            return newItem;
        }

        static GraphicsCaptureItem TryCreateCaptureItemForMonitor(IntPtr hmon)
        {
            if (!Windows.Foundation.Metadata.ApiInformation.IsTypePresent("Windows.Graphics.DisplayId"))
            {
                return null;
            }

            var displayId = new Windows.Graphics.DisplayId();
            // The handle's bits become the id unchanged, e.g. handle 0x10001 gives Value 65537.
            displayId.Value = (ulong)hmon.ToInt64();
            return GraphicsCaptureItem.TryCreateFromDisplayId(displayId);
        }

        /// <summary>
        /// Mirrors CreateItemForMonitor but uses the window ID factory and CreateForWindow.
        /// </summary>
        public static GraphicsCaptureItem CreateItemForWindow(IntPtr hwnd)
        {
            try
            {
                var captureItem = TryCreateCaptureItemForWindow(hwnd);
                if (captureItem != null)
                {
                    return captureItem;
                }
            }
            catch
            {

            }

            var interop = (IGraphicsCaptureItemInterop)WindowsRuntimeMarshal.GetActivationFactory(typeof(GraphicsCaptureItem));
            Guid guid = GraphicsCaptureItemGuid;
            var pUnk = interop.CreateForWindow(hwnd, guid);
            var newItem = (GraphicsCaptureItem)Marshal.GetObjectForIUnknown(pUnk);
            Marshal.Release(pUnk);

            return newItem;
        }

        static GraphicsCaptureItem TryCreateCaptureItemForWindow(IntPtr hwnd)
        {
            if (Windows.Foundation.Metadata.ApiInformation.IsTypePresent("Windows.Graphics.DisplayId"))
            {
                return null;
            }

            // The window handle is widened through ToInt64 to ulong, just as the monitor handle
            // is.
            var windowId = new Windows.UI.WindowId();
            windowId.Value = (ulong)hwnd.ToInt64();
            return GraphicsCaptureItem.TryCreateFromWindowId(windowId);
        }

        [ComImport]
        [Guid("A9B3D012-3DF2-4EE3-B8D1-8695F457D3C1")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [ComVisible(true)]
        public interface IDirect3DDxgiInterfaceAccess
        {
            IntPtr GetInterface([In] Guid iid);
        };

        /// <summary>
        /// Returns the native ID3D11Device pointer behind a WinRT device; nothing here releases it.
        /// </summary>
        public static IntPtr CreateSharpDXDevice(IDirect3DDevice device)
        {
            var access = (IDirect3DDxgiInterfaceAccess)device;
            var d3dPointer = access.GetInterface(ID3D11DeviceGuid);

            return d3dPointer;
        }

        /// <summary>
        /// Returns the native ID3D11Texture2D pointer behind a WinRT surface, again unreleased.
        /// </summary>
        public static IntPtr CreateSharpDXTexture2D(Windows.Graphics.DirectX.Direct3D11.IDirect3DSurface surface)
        {
            var access = (IDirect3DDxgiInterfaceAccess)surface;
            var d3dPointer = access.GetInterface(ID3D11Texture2DGuid);

            return d3dPointer;
        }

        /// <summary>
        /// IIDs requested through IDirect3DDxgiInterfaceAccess.GetInterface.
        /// </summary>
        static Guid ID3D11DeviceGuid = new Guid("db6f6ddb-ac77-4e88-8253-819df9bbf140");

        static Guid ID3D11Texture2DGuid = new Guid("6f15aaf2-d208-4e89-9ab4-489535d34f9c");
    }
}
