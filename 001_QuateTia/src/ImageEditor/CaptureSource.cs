/*
 * Puts screen acquisition behind a support check and turns captured Direct3D 11 textures into GDI+
 * bitmaps. IsHardwareAcquisitionSupported asks GraphicsCaptureSession. EnsureSupported turns a
 * false answer into PlatformNotSupportedException, and both capture entry points call it first.
 * GetMonitor matches a ScreenInfo to a monitor handle by device name. ToBitmap2 copies a texture
 * row by row through a CPU-readable staging texture. TraceLog keeps a bounded, lock-guarded record
 * of timestamped worker steps for diagnostics.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using Newtonsoft.Json.Linq;
using QuateTia;
using QuateTia.RalreTro;
using SharpDX;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using Device = SharpDX.Direct3D11.Device;
using Rect = System.Windows.Rect;

namespace ImageEditor
{
    /// <summary>
    /// Hardware screen acquisition through the host's Windows.Graphics.Capture (WinRT), and the
    /// read-back of captured textures. WinRT capture is offered only where
    /// GraphicsCaptureSession.IsSupported() says so; on a host without it (the WinRT stand-in of
    /// this build) the capture calls throw PlatformNotSupportedException and the callers fall back
    /// to GDI capture.
    /// </summary>
    internal static class CaptureSource
    {
        private static readonly XLogger log = new XLogger("CaptureSource", false);

        /// <summary>Whether the host offers WinRT screen capture.</summary>
        public static bool IsHardwareAcquisitionSupported
        {
            get
            {
                try
                {
                    return Windows.Graphics.Capture.GraphicsCaptureSession.IsSupported();
                }
                catch (Exception exception)
                {
                    // A throw from the probe is logged and treated as unsupported, so callers only
                    // ever get true or false.
                    log.Exception("IsHardwareAcquisitionSupported", exception);
                    return false;
                }
            }
        }

        /// <summary>The monitor handle (HMONITOR) of a screen, or IntPtr.Zero when not found.</summary>
        public static IntPtr GetMonitor(ScreenInfo screen)
        {
            // The callback writes this variable. It stays IntPtr.Zero when no monitor's device
            // name matches.
            IntPtr found = IntPtr.Zero;
            NativeMethods.EnumDisplayMonitors(IntPtr.Zero, IntPtr.Zero, (hmonitor, hdc, monitorRect, lparam) =>
            {
                NativeMethods.MonitorInfoEx2 info = NativeMethods.GetMonitorInfo2(hmonitor);
                // A null monitor info skips that monitor instead of ending the enumeration.
                if (info != null && info.DeviceName == screen.DeviceName)
                {
                    found = hmonitor;
                    // Returning false stops the enumeration at the first match, so when device
                    // names repeat, the first monitor enumerated wins.
                    return false;
                }
                return true;
            }, 0);
            return found;
        }

        /// <summary>Captures a desktop area (pixels) with WinRT; hdr is set for an HDR monitor.</summary>
        public static Bitmap CaptureBitmap(Rect rect, out HdrImage hdr)
        {
            hdr = null;
            CaptureSource.EnsureSupported();
            throw new PlatformNotSupportedException("Windows.Graphics.Capture is not available.");
        }

        /// <summary>
        /// Captures a screen until the token is cancelled, handing each frame to publishFrame.
        /// </summary>
        public static void RunCapture(ScreenInfo screen, Device device, bool hdr, Action<Texture2D> publishFrame, CancellationToken token, TraceLog trace)
        {
            // The trace entry is written before the support check, so the attempt is recorded even
            // when capture is unavailable. Both trace and screen may be null here.
            trace?.Add("start " + screen?.DeviceName);
            CaptureSource.EnsureSupported();
            throw new PlatformNotSupportedException("Windows.Graphics.Capture is not available.");
        }

        /// <summary>Copies a BGRA texture into a new 32 bpp bitmap.</summary>
        public static Bitmap ToBitmap2(Texture2D texture)
        {
            Texture2DDescription description = texture.Description;
            // Only a staging resource with CPU read access can be mapped for reading. The source
            // is therefore copied into one of the same size and format, with one mip level, one
            // array slice and no multisampling.
            using (Texture2D staging = new Texture2D(texture.Device, new Texture2DDescription
            {
                Width = description.Width,
                Height = description.Height,
                MipLevels = 1,
                ArraySize = 1,
                Format = description.Format,
                SampleDescription = new SampleDescription(1, 0),
                Usage = ResourceUsage.Staging,
                BindFlags = BindFlags.None,
                CpuAccessFlags = CpuAccessFlags.Read,
                OptionFlags = ResourceOptionFlags.None
            }))
            {
                SharpDX.Direct3D11.DeviceContext context = texture.Device.ImmediateContext;
                context.CopySubresourceRegion(texture, 0, null, staging, 0);
                // A mapped row pitch can be wider than Width × 4, which is why rows are copied one
                // at a time below.
                DataBox box = context.MapSubresource(staging, 0, MapMode.Read, SharpDX.Direct3D11.MapFlags.None);
                Bitmap bitmap = new Bitmap(description.Width, description.Height, PixelFormat.Format32bppRgb);
                try
                {
                    BitmapData data = bitmap.LockBits(new Rectangle(0, 0, description.Width, description.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppRgb);
                    try
                    {
                        for (int y = 0; y < description.Height; y++)
                        {
                            // Each row copies exactly Width × 4 bytes. For a 1920-pixel-wide
                            // texture that is 7680 bytes, and any padding in RowPitch or Stride is
                            // skipped.
                            Utilities.CopyMemory(data.Scan0 + (y * data.Stride), box.DataPointer + (y * box.RowPitch), description.Width * 4);
                        }
                    }
                    finally
                    {
                        bitmap.UnlockBits(data);
                    }
                }
                catch
                {
                    // A partly filled bitmap is disposed before the rethrow. The finally below
                    // still unmaps the staging texture.
                    bitmap.Dispose();
                    throw;
                }
                finally
                {
                    // Unmapping runs on success and on failure alike, before the using block
                    // disposes the staging texture.
                    context.UnmapSubresource(staging, 0);
                }
                // The caller owns the returned bitmap and must dispose it.
                return bitmap;
            }
        }

        private static void EnsureSupported()
        {
            if (!CaptureSource.IsHardwareAcquisitionSupported)
            {
                throw new PlatformNotSupportedException("Windows.Graphics.Capture is not supported on this system.");
            }
        }

        /// <summary>Last steps of one capture worker, for diagnostics.</summary>
        public sealed class TraceLog
        {
            /// <summary>
            /// When a 33rd entry arrives the oldest is dropped, so at most 32 recent steps are
            /// kept.
            /// </summary>
            private const int MaximumEntries = 32;

            private readonly Queue<string> entries = new Queue<string>();

            public void Add(string entry)
            {
                // All three members lock the same queue, so adding and reading may happen on
                // different threads.
                lock (this.entries)
                {
                    // Entries carry the UTC time to the millisecond, for example "14:03:07.250
                    // start".
                    this.entries.Enqueue(DateTime.UtcNow.ToString("HH:mm:ss.fff") + " " + entry);
                    if (this.entries.Count > MaximumEntries)
                    {
                        this.entries.Dequeue();
                    }
                }
            }

            public JArray GetDiagnostics()
            {
                lock (this.entries)
                {
                    // The snapshot is copied under the lock, so the returned JArray does not
                    // change when entries are added later.
                    return new JArray(this.entries.ToArray());
                }
            }

            public override string ToString()
            {
                lock (this.entries)
                {
                    return string.Join("; ", this.entries);
                }
            }
        }
    }
}
