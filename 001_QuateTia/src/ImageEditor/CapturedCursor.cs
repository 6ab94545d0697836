using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using QuateTia;
using QuateTia.RalreTro;
using Microsoft.Win32;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace ImageEditor
{
    internal sealed class CapturedCursor : IDisposable
    {
        private static readonly XLogger Logger = new XLogger("Cursor2", false);
        /// <summary>
        /// Read once, when the type is first used, for the primary screen. The constructor divides
        /// the per-screen cursor size by this value to get the scale. If it is null, every instance
        /// falls back to the cursor's own size and a scale of 1.
        /// </summary>
        private static Size? originalCursorSize = GetCursorSize(ScreenInfo.GetPrimaryScreen());

        private readonly System.Windows.Forms.Cursor cursor;
        private readonly float zoomFactor;
        private readonly Point dpi;
        private bool disposed;

        /// <summary>
        /// Copies the icon so the instance owns its own handle, separate from the shared system
        /// cursor. A zero handle becomes a Win32Exception carrying the last error, which the
        /// constructor wraps.
        /// </summary>
        private static Cursor GetCursorOrThrow(IntPtr source)
        {
            IntPtr handle = NativeMethods.CopyIcon(source);
            if (handle == IntPtr.Zero)
            {
                throw new Win32Exception();
            }

            return new Cursor(handle);
        }

        private CapturedCursor(IntPtr handle, Point location, bool visible)
        {
            Logger.StartMethod("ctor", "location", location, "visible", visible);
            // Updated as the constructor passes each stage, so the wrapped exception names the
            // stage that failed: 0 copy and frame info, 1 screen lookup, 2 geometry, 3 higher
            // quality load, 4 monochrome check.
            string exceptionPosition = "0";
            try
            {
                this.cursor = GetCursorOrThrow(handle);
                NativeMethods.GetCursorFrameInfo(this.cursor.Handle, 0, 0, out uint jiffies, out uint numberOfFrames);

                // Multiplying before dividing keeps integer precision: 6 jiffies give 600 / 6 =
                // 100, and 4 give 400 / 6 = 66.
                this.FrameDuration = 100 * jiffies / 6;
                NumberOfFrames = numberOfFrames;

                this.zoomFactor = GetZoomFactor();
                this.Visible = visible;

                exceptionPosition = "1";
                var screen = ScreenInfo.GetFromPoint(location);
                // A point on no screen falls back to 96 by 96, which GetBitmap later uses as the
                // bitmap resolution.
                this.dpi = screen?.Dpi ?? new Point(96, 96);

                Logger.Info("ctor", 1,
                    "originalCursorSize", originalCursorSize,
                    "cursorSize", this.cursor.Size,
                    "cursorHotSpot", this.cursor.HotSpot,
                    "screen", screen,
                    "zoomFactor", this.zoomFactor);

                var cursorSize = GetCursorSize(screen);
                Point scaling;
                // The scale is the screen's system cursor size over the primary screen's, for
                // example 48 over 32 gives 1.5. If either size is unknown, the cursor's own pixel
                // size is used with a scale of 1.
                if (originalCursorSize.HasValue && cursorSize.HasValue)
                {
                    scaling = new Point(cursorSize.Value.Width / originalCursorSize.Value.Width, cursorSize.Value.Width / originalCursorSize.Value.Height);
                }
                else
                {
                    cursorSize = new Size(this.cursor.Size.Width, this.cursor.Size.Height);
                    scaling = new Point(1, 1);
                }
                // The accessibility zoom multiplies the DPI scale, so 1.5 with a zoom of 1.5 gives
                // 2.25.
                scaling = new Point(scaling.X * this.zoomFactor, scaling.Y * this.zoomFactor);

                exceptionPosition = "2";
                // The hotspot is scaled and rounded up: a hotspot x of 10 at scale 2.25 becomes
                // ceil(22.5) = 23. Location is then the top-left corner of the drawn cursor, which
                // is the pointer position minus this hotspot.
                this.HotSpot = new Point((int)Math.Ceiling(this.cursor.HotSpot.X * scaling.X), (int)Math.Ceiling(this.cursor.HotSpot.Y * scaling.Y));
                this.Location = new Point(location.X - this.HotSpot.X, location.Y - this.HotSpot.Y);
                // Size applies only the zoom, because cursorSize is already the per-screen size;
                // 48 wide with zoom 1.5 draws 72 wide.
                this.Size = new Size(cursorSize.Value.Width * this.zoomFactor, cursorSize.Value.Height * this.zoomFactor);

                exceptionPosition = "3";
                // The original system handle is passed here, not the copy, because the lookup
                // compares it against the shared standard cursor handles.
                var betterQuality = GetBetterQuality(handle, this.Size, this.zoomFactor);
                if (betterQuality != null)
                {
                    Logger.Info("ctor", 3);
                    // The image loaded from file replaces the copy. The copy's handle is destroyed
                    // and its wrapper disposed so no handle is left behind. Size becomes the size
                    // the file was loaded at, while HotSpot keeps the value scaled from the copy.
                    var newCursor = new Cursor(betterQuality.Value.handle);
                    NativeMethods.DestroyCursor(this.cursor.Handle);
                    this.cursor.Dispose();
                    this.cursor = newCursor;

                    this.Size = betterQuality.Value.size;
                }

                exceptionPosition = "4";
                // Checked on the final handle, so a replacement loaded from file is what gets
                // classified.
                IsMonochrome = DetectMonochrome(this.cursor.Handle);

                Logger.Info("ctor", 4,
                    "scaling", scaling,
                    "HotSpot", this.HotSpot,
                    "Location", this.Location,
                    "Size", this.Size,
                    "monochrome", IsMonochrome);
            }
            catch (Exception ex)
            {
                // Dispose copes with a cursor that was never assigned, so a failure at any stage
                // releases whatever handle was made before rethrowing as ScreenStepException with
                // the stage marker.
                this.Dispose();

                Logger.Exception("ctor", ex);
                throw new ScreenStepException("Cursor2", "ctor", exceptionPosition, ex);
            }
        }

        public bool Visible { get; private set; }

        public Point HotSpot { get; private set; }
        public Point Location { get; private set; }
        public Size Size { get; private set; }
        public uint FrameDuration { get; private set; }
        public uint NumberOfFrames { get; private set; }
        public bool IsMonochrome { get; private set; }

        /// <summary>
        /// Treats the cursor as monochrome when its icon info can't be read, when it has no color
        /// bitmap, or when no pixel of the color bitmap has a nonzero alpha byte. A color bitmap
        /// without alpha data therefore also counts as monochrome.
        /// </summary>
        private static bool DetectMonochrome(IntPtr handle)
        {
            if (!NativeMethods.GetIconInfo(handle, out var iconInfo))
            {
                return true;
            }

            try
            {
                return iconInfo.hbmColor == IntPtr.Zero || !HasVisibleColorPixel(iconInfo.hbmColor);
            }
            finally
            {
                // GetIconInfo creates both bitmaps for the caller, so they are deleted here
                // whatever the result.
                if (iconInfo.hbmMask != IntPtr.Zero) NativeMethods.DeleteObject(iconInfo.hbmMask);
                if (iconInfo.hbmColor != IntPtr.Zero) NativeMethods.DeleteObject(iconInfo.hbmColor);
            }
        }

        /// <summary>
        /// Reads the bitmap with two GetDIBits calls. The first, with no bits buffer, fills the
        /// header with the bitmap's own dimensions. The second converts the pixels to 32-bit
        /// top-down rows, so every fourth byte is alpha. Any failure or empty size answers false.
        /// </summary>
        private static bool HasVisibleColorPixel(IntPtr colorBitmap)
        {
            var bitmapInfo = new NativeMethods.BitmapInfoHeader
            {
                Size = Marshal.SizeOf(typeof(NativeMethods.BitmapInfoHeader))
            };
            // The extra 1024 bytes leave room for a color table that GetDIBits may write after the
            // header.
            IntPtr bitmapInfoPointer = Marshal.AllocHGlobal(bitmapInfo.Size + 1024);
            IntPtr deviceContext = NativeMethods.CreateCompatibleDC(IntPtr.Zero);
            try
            {
                Marshal.StructureToPtr(bitmapInfo, bitmapInfoPointer, false);
                if (NativeMethods.GetDIBits(deviceContext, colorBitmap, 0, 0, IntPtr.Zero, bitmapInfoPointer, 0) == 0)
                    return false;

                bitmapInfo = (NativeMethods.BitmapInfoHeader)Marshal.PtrToStructure(bitmapInfoPointer, typeof(NativeMethods.BitmapInfoHeader));
                int width = bitmapInfo.Width;
                int height = Math.Abs(bitmapInfo.Height);
                if (width <= 0 || height <= 0)
                    return false;

                // 32 bits with no compression and a negative height request uncompressed top-down
                // rows of four bytes per pixel, so the buffer below is exactly width times height
                // times 4.
                bitmapInfo.BitCount = 32;
                bitmapInfo.Compression = 0;
                bitmapInfo.Height = -height;
                bitmapInfo.SizeImage = 0;
                bitmapInfo.ClrUsed = 0;
                Marshal.StructureToPtr(bitmapInfo, bitmapInfoPointer, false);

                var pixels = new byte[width * height * 4];
                var handle = GCHandle.Alloc(pixels, GCHandleType.Pinned);
                try
                {
                    if (NativeMethods.GetDIBits(deviceContext, colorBitmap, 0, (uint)height, handle.AddrOfPinnedObject(), bitmapInfoPointer, 0) == 0)
                        return false;
                }
                finally
                {
                    handle.Free();
                }

                // Starts at index 3 and steps by 4, reading only each pixel's alpha byte; the
                // first nonzero one is enough.
                for (int i = 3; i < pixels.Length; i += 4)
                {
                    if (pixels[i] != 0)
                        return true;
                }

                return false;
            }
            finally
            {
                if (deviceContext != IntPtr.Zero)
                {
                    NativeMethods.DeleteDC(deviceContext);
                }
                Marshal.FreeHGlobal(bitmapInfoPointer);
            }
        }

        /// <summary>
        /// Recovers per-pixel transparency by drawing the cursor twice, once over black and once
        /// over white. An opaque pixel looks the same on both, while a transparent one differs by
        /// up to 255. Returns null for monochrome or animated cursors or an empty size; width and
        /// height are the size rounded up.
        /// </summary>
        internal byte[] GetAlphaData(out int width, out int height)
        {
            width = (int)Math.Ceiling(this.Size.Width);
            height = (int)Math.Ceiling(this.Size.Height);
            if (!this.IsMonochrome && this.NumberOfFrames <= 1)
            {
                if (width > 0 && height > 0)
                {
                    var black = GetCursorImage(System.Drawing.Color.Black, width, height);
                    var white = GetCursorImage(System.Drawing.Color.White, width, height);
                    var alpha = new byte[black.Length];
                    for (int i = 0; i < alpha.Length; i += 4)
                    {
                        // The largest channel difference decides alpha. A pixel reading 0 on black
                        // and 255 on white gives 255 - 255 = 0, fully transparent. One reading 200
                        // on both gives 255, fully opaque.
                        int difference = Math.Max(white[i] - black[i], Math.Max(white[i + 1] - black[i + 1], white[i + 2] - black[i + 2]));
                        byte value = (byte)Math.Max(0, Math.Min(255, 255 - difference));
                        // Color channels come from the black-background image and are capped at
                        // the alpha value, so no channel exceeds alpha.
                        alpha[i] = Math.Min(black[i], value);
                        alpha[i + 1] = Math.Min(black[i + 1], value);
                        alpha[i + 2] = Math.Min(black[i + 2], value);
                        alpha[i + 3] = value;
                    }

                    return alpha;
                }
            }

            return null;
        }

        /// <summary>
        /// Fills a bitmap with the background color, draws the cursor on it through a GDI device
        /// context, and returns the raw pixel bytes.
        /// </summary>
        private byte[] GetCursorImage(System.Drawing.Color background, int width, int height)
        {
            using (var bitmap = new System.Drawing.Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    graphics.Clear(background);
                    var deviceContext = graphics.GetHdc();
                    try
                    {
                        this.Draw(deviceContext);
                    }
                    finally
                    {
                        // The device context must be released before LockBits reads the bitmap,
                        // which is why the graphics block ends first.
                        graphics.ReleaseHdc(deviceContext);
                    }
                }

                var bitmapData = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    int rowBytes = width * 4;
                    var rgba = new byte[rowBytes * height];
                    // Rows are copied one at a time because the bitmap's stride can be wider than
                    // width times 4. The result is packed with no padding, four bytes per pixel in
                    // the bitmap's memory order, with alpha last.
                    for (int row = 0; row < height; row++)
                    {
                        Marshal.Copy(IntPtr.Add(bitmapData.Scan0, row * bitmapData.Stride), rgba, row * rowBytes, rowBytes);
                    }

                    return rgba;
                }
                finally
                {
                    bitmap.UnlockBits(bitmapData);
                }
            }
        }

        /// <summary>
        /// Public entry that captures the system's current cursor, retrying by default.
        /// </summary>
        public static CapturedCursor Capture(bool retryIfFailed = true)
        {
            return Capture(retryIfFailed, CapturePrivate);
        }

        /// <summary>
        /// Calls capture up to 3 times, and when retrying, a null or an exception counts as a
        /// failed try. Between tries, pending window messages are processed and the thread sleeps
        /// 80 ms. After the third failure, null is returned. Without retry, the first result (null
        /// included) is returned, and an exception gives null.
        /// </summary>
        internal static CapturedCursor Capture(bool retryIfFailed, Func<CapturedCursor> capture)
        {
            Logger.StartMethod(nameof(Capture));

            for (int attempt = 0; attempt < 3; attempt++)
            {
                try
                {
                    var captured = capture();
                    if (captured != null || !retryIfFailed)
                    {
                        return captured;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Exception(XLoggerLevel.Warning, nameof(Capture), ex);
                    if (!retryIfFailed)
                    {
                        return null;
                    }
                }

                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(80);
            }

            return null;
        }

        /// <summary>
        /// Repeated calls do nothing because of the disposed flag. The copied cursor handle is
        /// destroyed explicitly before the wrapper is disposed.
        /// </summary>
        public void Dispose()
        {
            if (this.disposed) return;
            this.disposed = true;
            Logger.StartMethod(nameof(Dispose));
            if (this.cursor != null) NativeMethods.DestroyCursor(this.cursor.Handle);
            this.cursor?.Dispose();
        }

        /// <summary>
        /// Renders the cursor into a new 32-bit bitmap at Size, truncated to whole pixels and
        /// tagged with the screen's DPI. Failures are logged and rethrown as ScreenStepException.
        /// </summary>
        public Bitmap GetBitmap()
        {
            Logger.StartMethod(nameof(GetBitmap));
            try
            {
                var bitmap = new Bitmap((int)this.Size.Width, (int)this.Size.Height, PixelFormat.Format32bppArgb);
                bitmap.SetResolution((int)this.dpi.X, (int)this.dpi.Y);
                // At zoom 1, the cursor is composed with what is on screen beneath it, so cursors
                // that invert or mix with the background appear as seen. With any other zoom, the
                // cursor is drawn alone on a transparent bitmap.
                if (this.zoomFactor == 1)
                {
                    using (var background = new Bitmap(bitmap.Width, bitmap.Height, bitmap.PixelFormat))
                    using (var mask = new Bitmap(bitmap.Width, bitmap.Height, bitmap.PixelFormat))
                    {
                        using (var graphics = System.Drawing.Graphics.FromImage(background))
                        {
                            var hdcDest = graphics.GetHdc();
                            var hdcSrc = NativeMethods.GetWindowDC(IntPtr.Zero);
                            // Copies the screen area under the cursor, starting at Location and
                            // including layered windows. The cursor is then drawn on top of it.
                            NativeMethods.BitBlt(hdcDest, 0, 0, background.Width, background.Height, hdcSrc, (int)this.Location.X, (int)this.Location.Y, NativeMethods.BitBltRop.SRCCOPY | NativeMethods.BitBltRop.CAPTUREBLT);
                            NativeMethods.ReleaseDC(IntPtr.Zero, hdcSrc);
                            Draw(hdcDest);
                            graphics.ReleaseHdc();
                        }

                        // The mask is the cursor drawn alone over transparency. Wherever the mask
                        // has a nonzero alpha, the composed pixel is copied; all other pixels stay
                        // transparent.
                        Draw(mask);

                        for (int y = 0; y < bitmap.Height; y++)
                        {
                            for (int x = 0; x < bitmap.Width; x++)
                            {
                                if (mask.GetPixel(x, y).A != 0)
                                {
                                    var pixel = background.GetPixel(x, y);
                                    bitmap.SetPixel(x, y, pixel);
                                }
                            }
                        }
                    }
                }
                else
                {
                    Draw(bitmap);
                }

                return bitmap;
            }
            catch (Exception ex)
            {
                Logger.Exception(nameof(GetBitmap), ex);
                throw new ScreenStepException("Cursor2", nameof(GetBitmap), string.Empty, ex);
            }
        }

        /// <summary>
        /// Draws the chosen frame stretched to Size at x, y. A failure is only logged, so callers
        /// get no other signal.
        /// </summary>
        public void Draw(IntPtr hdcDest, int x = 0, int y = 0, uint frame = 0)
        {
            if (!NativeMethods.DrawIconEx(hdcDest, x, y, this.cursor.Handle, (int)this.Size.Width, (int)this.Size.Height, frame, IntPtr.Zero, NativeMethods.DrawIconExFlag.DI_NORMAL))
            {
                string errorMessage = $"Failed to draw the cursor, frame {frame}, to the given device context. ErrorMessage: {NativeMethods.GetLastErrorMessage()}";
                Logger.Warn(nameof(Draw), 1, "errorMessage", errorMessage);
            }
        }

        /// <summary>
        /// Reads the system's current cursor. Returns null when GetCursorInfo fails, logging only
        /// if a last error is set, or when there is no cursor handle. The cursor counts as visible
        /// only when the state flags equal Visible exactly.
        /// </summary>
        private static CapturedCursor CapturePrivate()
        {
            Logger.StartMethod(nameof(CapturePrivate));
            var cursorInfo = new NativeMethods.CURSORINFO
            {
                Size = Marshal.SizeOf(typeof(NativeMethods.CURSORINFO))
            };
            if (!NativeMethods.GetCursorInfo(ref cursorInfo))
            {
                if (Marshal.GetLastWin32Error() > 0)
                {
                    string lastErrorMessage = NativeMethods.GetLastErrorMessage();
                    Logger.Warn(nameof(CapturePrivate), 1, "Cursor", cursorInfo.Cursor, "lastErrorMessage", lastErrorMessage);
                }

                return null;
            }

            if (cursorInfo.Cursor == IntPtr.Zero)
            {
                return null;
            }

            return new CapturedCursor(cursorInfo.Cursor, GeometryExtensions.ToWindowsPoint(cursorInfo.ScreenPos), cursorInfo.Flags == NativeMethods.CursorState.Visible);
        }

        /// <summary>
        /// Maps the accessibility cursor size setting to a zoom: 1 gives 1.0, 2 gives 1.5, and 3
        /// gives 2.0. A missing or unreadable value, or one that doesn't cast to int, falls back to
        /// 1.
        /// </summary>
        private static float GetZoomFactor()
        {
            const float DefaultZoomFactor = 1f;

            try
            {
                int systemCursorScale = (int)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Accessibility", "CursorSize", 1);
                return DefaultZoomFactor + ((systemCursorScale - 1) * 0.5f);
            }
            catch
            {
                return DefaultZoomFactor;
            }
        }

        /// <summary>
        /// Asks for the system cursor width and height at the screen's DPI. A null screen, a zero
        /// result for either dimension, or any exception gives null, which the constructor treats
        /// as unknown.
        /// </summary>
        private static Size? GetCursorSize(ScreenInfo screen)
        {
            Logger.StartMethod(nameof(GetCursorSize), "screen", screen);
            try
            {
                if (screen == null) return null;

                var dpi = GeometryExtensions.ToDrawingPoint(screen.Dpi);
                int cursorWidth = NativeMethods.GetSystemMetricsForDpi(NativeMethods.SystemMetrics.CXCURSOR, dpi.X);
                if (cursorWidth == 0)
                {
                    string lastErrorMessage = NativeMethods.GetLastErrorMessage();
                    Logger.Warn(nameof(GetCursorSize), 1, "lastErrorMessage", lastErrorMessage);
                    return null;
                }

                int cursorHeight = NativeMethods.GetSystemMetricsForDpi(NativeMethods.SystemMetrics.CYCURSOR, dpi.Y);
                if (cursorHeight == 0)
                {
                    string lastErrorMessage = NativeMethods.GetLastErrorMessage();
                    Logger.Warn(nameof(GetCursorSize), 2, "lastErrorMessage", lastErrorMessage);
                    return null;
                }

                return new Size(cursorWidth, cursorHeight);
            }
            catch (Exception ex)
            {
                Logger.Exception(XLoggerLevel.Warning, nameof(GetCursorSize), ex);
                return null;
            }
        }

        /// <summary>
        /// Looks up the source handle among the standard cursors. On a match, it loads that cursor
        /// from the user's cursor scheme file at the target size instead of relying on stretching
        /// the copy. No match, or an exception, gives null, and the copy is kept.
        /// </summary>
        private static (IntPtr handle, Size size)? GetBetterQuality(IntPtr handle, Size size, float zoomFactor)
        {
            Logger.StartMethod(nameof(GetBetterQuality), "size", size, "zoomFactor", zoomFactor);

            try
            {
                if (handle == System.Windows.Forms.Cursors.Arrow.Handle) return LoadCursor("Arrow", size);
                // Besides the standard Hand handle, one more fixed handle value is also treated as
                // Hand.
                if (handle == System.Windows.Forms.Cursors.Hand.Handle || handle == new IntPtr(0x1003D)) return LoadCursor("Hand", size);
                if (handle == System.Windows.Forms.Cursors.WaitCursor.Handle) return LoadCursor("Wait", size);
                if (handle == System.Windows.Forms.Cursors.AppStarting.Handle) return LoadCursor("AppStarting", size);
                if (handle == System.Windows.Forms.Cursors.Cross.Handle) return LoadCursor("Crosshair", size);
                if (handle == System.Windows.Forms.Cursors.SizeAll.Handle) return LoadCursor("SizeAll", size);
                if (handle == System.Windows.Forms.Cursors.SizeNESW.Handle) return LoadCursor("SizeNESW", size);
                if (handle == System.Windows.Forms.Cursors.SizeNWSE.Handle) return LoadCursor("SizeNWSE", size);
                if (handle == System.Windows.Forms.Cursors.SizeNS.Handle) return LoadCursor("SizeNS", size);
                if (handle == System.Windows.Forms.Cursors.SizeWE.Handle) return LoadCursor("SizeWE", size);
                if (handle == System.Windows.Forms.Cursors.UpArrow.Handle) return LoadCursor("UpArrow", size);
            }
            catch (Exception ex)
            {
                Logger.Exception(XLoggerLevel.Warning, nameof(GetBetterQuality), ex);
            }

            return null;
        }

        private static (IntPtr handle, Size size)? LoadCursor(string name, Size size)
        {
            Logger.StartMethod(nameof(LoadCursor), "name", name, "size", size);
            // The value name is the scheme entry for the cursor. An empty or missing path means no
            // custom file, so null is returned.
            string filePath = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Control Panel\Cursors", name, null);
            if (string.IsNullOrWhiteSpace(filePath)) return null;

            // The size is truncated to whole pixels for loading, but the unrounded size is
            // returned and becomes Size.
            var handle = NativeMethods.LoadImage(IntPtr.Zero, filePath, NativeMethods.LoadImageType.IMAGE_CURSOR, (int)size.Width, (int)size.Height, NativeMethods.LoadImageFuLoad.LR_LOADFROMFILE);
            if (handle == IntPtr.Zero)
            {
                Logger.Warn(nameof(LoadCursor), 1, "filePath", filePath, "size", size, "errorMessage", NativeMethods.GetLastErrorMessage());
                return null;
            }

            return (handle, size);
        }

        /// <summary>
        /// Opens a device context on the bitmap, draws, and releases the context before the bitmap
        /// is used through GDI+ again.
        /// </summary>
        private void Draw(System.Drawing.Bitmap bitmap)
        {
            using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                var hdcDest = graphics.GetHdc();
                this.Draw(hdcDest);
                graphics.ReleaseHdc();
            }
        }

        /// <summary>
        /// Keeps one CapturedCursor across repeated captures. A new one is built only when the
        /// cursor handle, the DPI at the pointer, or the settings version changes; otherwise the
        /// cached one is just moved. Counters record frames returned, cursors built and failed
        /// builds.
        /// </summary>
        internal sealed class CaptureSession : IDisposable
        {
            private CapturedCursor cursor;
            private IntPtr sourceCursor;
            private Point dpi;
            /// <summary>
            /// The version the cached cursor was built against. It starts at -1, which differs from
            /// the callback counter's starting value of 0.
            /// </summary>
            private int userCursorVersion = -1;
            /// <summary>
            /// Incremented from SystemEvents handlers, which may run on another thread, hence
            /// Interlocked here and Volatile.Read when compared.
            /// </summary>
            private int userCursorVersionByCallback;
            private bool disposed;

            internal long Frames { get; private set; }
            internal long Resources { get; private set; }
            internal long Failures { get; private set; }

            public CaptureSession()
            {
                // SystemEvents events are static, so they keep this session referenced until
                // Dispose unsubscribes.
                SystemEvents.UserPreferenceChanged += this.OnUserPreferenceChanged;
                SystemEvents.DisplaySettingsChanged += this.OnDisplaySettingsChanged;
            }

            private void OnUserPreferenceChanged(object sender, UserPreferenceChangedEventArgs args)
            {
                this.InvalidateCache();
            }

            private void OnDisplaySettingsChanged(object sender, EventArgs args)
            {
                this.InvalidateCache();
            }

            /// <summary>
            /// Any user preference or display change forces the next Capture to rebuild, since the
            /// scheme, size or DPI may differ.
            /// </summary>
            internal void InvalidateCache()
            {
                Interlocked.Increment(ref this.userCursorVersionByCallback);
            }

            /// <summary>
            /// Reads the current cursor, and returns null without logging when that fails or no
            /// cursor handle is present.
            /// </summary>
            public CapturedCursor Capture()
            {
                var cursorInfo = new NativeMethods.CURSORINFO
                {
                    Size = Marshal.SizeOf(typeof(NativeMethods.CURSORINFO))
                };

                if (!NativeMethods.GetCursorInfo(ref cursorInfo) || cursorInfo.Cursor == IntPtr.Zero)
                {
                    return null;
                }

                return this.Capture(cursorInfo.Cursor, GeometryExtensions.ToWindowsPoint(cursorInfo.ScreenPos), cursorInfo.Flags == NativeMethods.CursorState.Visible);
            }

            internal CapturedCursor Capture(IntPtr source, Point position, bool visible)
            {
                if (this.disposed) throw new ObjectDisposedException(nameof(CaptureSession));

                // The DPI at the pointer is part of the cache key, so moving to a screen with a
                // different DPI rebuilds the cursor.
                var dpi = ScreenInfo.GetFromPoint(position)?.Dpi ?? new Point(96, 96);
                int userCursorVersion = Volatile.Read(ref this.userCursorVersionByCallback);
                if (this.cursor == null || this.sourceCursor != source || this.dpi != dpi || this.userCursorVersion != userCursorVersion)
                {
                    try
                    {
                        // The new cursor is built before the old one is disposed, so a failed
                        // build leaves the previous cursor and cache key unchanged, and the next
                        // call tries again.
                        var captured = new CapturedCursor(source, position, visible);
                        this.cursor?.Dispose();
                        this.cursor = captured;
                        this.sourceCursor = source;
                        this.dpi = dpi;
                        this.userCursorVersion = userCursorVersion;
                        this.Resources++;
                    }
                    catch (ScreenStepException ex)
                    {
                        this.Failures++;
                        Logger.Warn(nameof(CaptureSession), 2, "failures", this.Failures, "error", ex.InnerException?.Message);
                        // If an earlier cursor exists, a failure still returns it, moved to the
                        // new position.
                        if (this.cursor == null) return null;
                    }
                }

                //NOTE: Moving doesn't affect the bitmap (size and hotspot) as long as the new size stays on the same monitor
                this.cursor.Location = new Point(position.X - this.cursor.HotSpot.X, position.Y - this.cursor.HotSpot.Y);
                // Location and visibility are updated on every call without rebuilding.
                this.cursor.Visible = visible;
                this.Frames++;

                return this.cursor;
            }

            /// <summary>
            /// Unsubscribes, releases the cached cursor and logs the counters. Later calls to
            /// Capture throw ObjectDisposedException.
            /// </summary>
            public void Dispose()
            {
                if (this.disposed) return;
                this.disposed = true;
                SystemEvents.UserPreferenceChanged -= this.OnUserPreferenceChanged;
                SystemEvents.DisplaySettingsChanged -= this.OnDisplaySettingsChanged;
                this.cursor?.Dispose();
                this.cursor = null;
                Logger.Info(nameof(CaptureSession), 1, "frames", this.Frames, "resources", this.Resources, "failures", this.Failures);
            }
        }
    }
}
