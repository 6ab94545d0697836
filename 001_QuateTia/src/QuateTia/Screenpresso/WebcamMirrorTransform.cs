/*
 * Flips each captured webcam frame left to right in place inside a DirectShow sample grabber
 * callback, then passes RGB32 frames to an optional FrameProcessor. The frame geometry (stride,
 * height, source rectangle and row order) is read from the media type in the constructor, and read
 * again whenever a sample carries a new type. The static FrameLayout helpers size a preview, pick
 * a centred visible rectangle within it, and place it in a screen area.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using DirectShowLib;
using SettingsForms;

namespace QuateTia.Screenpresso
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class WebcamMirrorTransform : DirectShowLib.ISampleGrabberCB
    {
        /// <summary>
        /// Volatile because the capture thread reads these in SampleCB while other code sets them.
        /// SampleCB copies processor into a local once per frame, so a concurrent change cannot
        /// slip in between the null check and the call.
        /// </summary>
        private volatile bool enabled;
        private volatile FrameProcessor processor;
        /// <summary>
        /// Only ApplyMediaType writes these. left and width are in pixels, and stride is bytes per
        /// row (per luma row for NV12).
        /// </summary>
        private bool nv12, bottomUp;
        private int stride, height, left, width;

        /// <summary>
        /// Throws ArgumentException unless the type is VideoInfo RGB32 or NV12 with consistent
        /// dimensions.
        /// </summary>
        public WebcamMirrorTransform(DirectShowLib.AMMediaType mediaType)
        {
            ApplyMediaType(mediaType);
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
        /// <summary>
        /// SampleCB never hands NV12 frames to the processor.
        /// </summary>
        public bool SupportsBackground { get { return !nv12; } }
        internal FrameProcessor Processor
        {
            get { return processor; }
            set { processor = value; }
        }

        public int SampleCB(double sampleTime, IMediaSample sample)
        {
            try
            {
                AMMediaType mediaType;
                // A sample returns a media type only when the format has changed. Otherwise it is
                // null and the cached geometry stays in use. The copy is freed even if validation
                // throws.
                DsError.ThrowExceptionForHR(sample.GetMediaType(out mediaType));
                if (mediaType != null) try { ApplyMediaType(mediaType); }
                finally { DsUtils.FreeAMMediaType(mediaType); }
                FrameProcessor background = nv12 ? null : processor;
                if (enabled || background != null)
                {
                    IntPtr buffer;
                    DsError.ThrowExceptionForHR(sample.GetPointer(out buffer));
                    if (enabled)
                    {
                        if (nv12) MirrorNv12(buffer, sample.GetActualDataLength(), stride, height, left, width);
                        else MirrorRgb32(buffer, sample.GetActualDataLength(), stride, height, left, width);
                    }
                    // The processor sees pixels that are already mirrored, starting at the source
                    // rectangle's left edge (4 bytes per pixel). It is skipped for short buffers;
                    // for example, 640×480 RGB32 needs 2560 × 480 = 1,228,800 bytes.
                    if (background != null && (long)stride * height <= sample.GetActualDataLength())
                        background.Process(IntPtr.Add(buffer, left * 4), width, height, stride, bottomUp);
                }
                // Failures become an HRESULT instead of escaping into the COM caller, and the
                // sample is released on every path.
                return 0;
            }
            catch (Exception ex) { return Marshal.GetHRForException(ex); }
            finally { Marshal.ReleaseComObject(sample); }
        }

        public int BufferCB(double sampleTime, IntPtr buffer, int bufferLength)
        {
            return 0;
        }

        private void ApplyMediaType(AMMediaType mediaType)
        {
            bool nv12 = mediaType.subType == DirectShowLib.MediaSubType.NV12;
            if (!nv12 && mediaType.subType != DirectShowLib.MediaSubType.RGB32
                || mediaType.formatType != DirectShowLib.FormatType.VideoInfo
                || mediaType.formatPtr == IntPtr.Zero
                || mediaType.formatSize < Marshal.SizeOf(typeof(VideoInfoHeader))) throw new ArgumentException("Webcam mirroring requires RGB32 or NV12 video.", "mediaType");
            VideoInfoHeader format = (VideoInfoHeader)Marshal.PtrToStructure(mediaType.formatPtr, typeof(VideoInfoHeader));
            // For RGB, a positive biHeight means rows are stored bottom-up. Stride assumes packed
            // rows: width × 4 bytes for RGB32, or width bytes for the NV12 luma plane.
            bool bottomUp = !nv12 && format.BmiHeader.Height > 0;
            int stride = checked(format.BmiHeader.Width * (nv12 ? 1 : 4));
            int height = Math.Abs(format.BmiHeader.Height);
            int left = format.SrcRect.left;
            // An empty or inverted source rectangle falls back to the full frame width.
            int width = format.SrcRect.right > left ? format.SrcRect.right - left : format.BmiHeader.Width;
            if (stride <= 0 || height == 0 || left < 0 || width <= 0 || left + (long)width > format.BmiHeader.Width
                || format.BmiHeader.BitCount != (nv12 ? 12 : 32))
                throw new ArgumentException("Invalid webcam frame dimensions.", "mediaType");
            this.nv12 = nv12;
            this.bottomUp = bottomUp;
            this.stride = stride;
            this.height = height;
            this.left = left;
            this.width = width;
        }

        /// <summary>
        /// Swaps pixels from both ends of each row, only within the source rectangle. Row order is
        /// irrelevant to a horizontal flip, so bottomUp is not needed. With width 5, columns 0↔4
        /// and 1↔3 swap, and column 2 stays put.
        /// </summary>
        internal static unsafe void MirrorRgb32(IntPtr buffer, int length, int stride, int height, int left, int width)
        {
            if (buffer == IntPtr.Zero || stride <= 0 || height <= 0 || left < 0 || width <= 0
                || ((long)left + width) * 4L > stride || (long)stride * height > length)
                throw new ArgumentException("Invalid webcam frame buffer.");
            for (int row = 0; row < height; row++)
            {
                uint* pixels = (uint*)((byte*)(void*)buffer + row * stride) + left;
                for (int right = width - 1, column = 0; column < width / 2; column++, right--)
                {
                    uint value = pixels[column];
                    pixels[column] = pixels[right];
                    pixels[right] = value;
                }
            }
        }
        /// <summary>
        /// NV12 is a luma plane followed by a half-height plane of interleaved U,V byte pairs, so a
        /// frame needs stride × height × 1.5 bytes. Even left, width and height keep those pairs
        /// aligned.
        /// </summary>
        internal static unsafe void MirrorNv12(IntPtr buffer, int length, int stride, int height, int left, int width)
        {
            if (buffer == IntPtr.Zero || stride <= 0 || height <= 0 || left < 0 || width <= 0
                || left % 2 != 0 || width % 2 != 0 || height % 2 != 0 || left + (long)width > stride
                || (long)stride * height * 3L / 2L > length)
                throw new ArgumentException("Invalid webcam frame buffer.");
            for (int row = 0; row < height; row++)
            {
                byte* pixels = (byte*)(void*)buffer + row * stride + left;
                for (int right = width - 1, column = 0; column < width / 2; column++, right--)
                {
                    byte value = pixels[column];
                    pixels[column] = pixels[right];
                    pixels[right] = value;
                }
            }
            // Chroma pairs move as two-byte units so that U stays before V. For width 8, bytes 0–1
            // swap with 6–7 and bytes 2–3 with 4–5, and the loop stops at column 4.
            byte* chroma = (byte*)(void*)buffer + (long)stride * height;
            for (int row = 0; row < height / 2; row++)
            {
                byte* pixels = chroma + row * stride + left;
                for (int right = width - 2, column = 0; column < width / 2; column += 2, right -= 2)
                {
                    byte first = pixels[column];
                    byte second = pixels[column + 1];
                    pixels[column] = pixels[right];
                    pixels[column + 1] = pixels[right + 1];
                    pixels[right] = first;
                    pixels[right + 1] = second;
                }
            }
        }
    }
}

namespace SettingsForms
{
    internal static class FrameLayout
    {
        /// <summary>
        /// videoRatio is height over width. The result can shrink to fit inside the area minus the
        /// margin on each side, but never grows. Example: area 800×300, percent 50, ratio 1 and
        /// margin 0 give 400×400, scaled by min(1, 2, 0.75) to 300×300.
        /// </summary>
        internal static Size ComputePreviewSize(Rectangle area, int percent, float videoRatio, int margin)
        {
            int maxWidth = Math.Max(1, area.Width - 2 * margin), maxHeight = Math.Max(1, area.Height - 2 * margin);
            double width = Math.Max(1.0, area.Width * percent / 100.0), height = Math.Max(1.0, width * videoRatio);
            double scale = Math.Min(1.0, Math.Min(maxWidth / width, maxHeight / height));
            return new Size(Math.Max(1, (int)(width * scale)), Math.Max(1, (int)(height * scale)));
        }
        /// <summary>
        /// The width is the height minus (percent + 20) × dpiScale, capped at the size's width and
        /// at least 1, and the rectangle is centred horizontally. Example: 400×300, percent 30 and
        /// dpiScale 1 give width 250 at x 75.
        /// </summary>
        internal static RectangleF ComputeBackgroundRect(Size size, int percent, float dpiScale)
        {
            float visibleHeight = Math.Max(1f, Math.Min(size.Width, size.Height - (percent + 20) * dpiScale));
            return new RectangleF((size.Width - visibleHeight) / 2f, 0f, visibleHeight, size.Height);
        }
        /// <summary>
        /// Rounds visible outward to whole pixels and centres it by default. Every other alignment
        /// moves it to the edges it names. Each margin is capped at half the spare
        /// room, or zero when visible is larger than area.
        /// </summary>
        internal static Point Position(Rectangle area, RectangleF visible, ContentAlignment alignment, int margin)
        {
            Rectangle bounds = Rectangle.FromLTRB((int)Math.Floor(visible.Left), (int)Math.Floor(visible.Top), (int)Math.Ceiling(visible.Right), (int)Math.Ceiling(visible.Bottom));
            int horizontalMargin = Math.Min(margin, Math.Max(0, (area.Width - bounds.Width) / 2));
            int verticalMargin = Math.Min(margin, Math.Max(0, (area.Height - bounds.Height) / 2));
            int left = area.Left + (area.Width - bounds.Width) / 2, top = area.Top + (area.Height - bounds.Height) / 2;
            switch (alignment)
            {
                case ContentAlignment.TopLeft: case ContentAlignment.MiddleLeft: case ContentAlignment.BottomLeft: left = area.Left + horizontalMargin; break;
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight: left = area.Right - bounds.Width - horizontalMargin; break;
            }
            switch (alignment)
            {
                case ContentAlignment.TopLeft: case ContentAlignment.TopCenter: case ContentAlignment.TopRight: top = area.Top + verticalMargin; break;
                case ContentAlignment.BottomLeft: case ContentAlignment.BottomCenter: case ContentAlignment.BottomRight: top = area.Bottom - bounds.Height - verticalMargin; break;
            }
            // This is the surface origin that puts the visible part at left, top. Example: area
            // 1920×1080 at the origin, visible (75, 0, 250, 300), TopLeft and margin 10 give (−65,
            // 10).
            return new Point(left - bounds.Left, top - bounds.Top);
        }
    }
}
