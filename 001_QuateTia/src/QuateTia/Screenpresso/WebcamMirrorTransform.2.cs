/*
 * Mirrors webcam frames across inside a DirectShow sample grabber callback and can hand RGB32
 * frames to a background segmenter. Each sample may carry a new media type. Configure validates
 * that type and refreshes the geometry fields, which the mirror routines and the processor call
 * then read. Enabled and Processor are volatile so another thread can change them between samples.
 * Mirroring runs first, so the processor sees the flipped image.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using DirectShowLib;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Sample grabber callback that mirrors webcam frames in place and can pass
    /// RGB32 frames to a background processor.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class WebcamMirrorTransform : ISampleGrabberCB
    {
        private volatile bool enabled;
        private volatile ImageEditor.WebcamBackgroundSegmenter _background;
        private bool nv12, bottomUp;
        /// <summary>
        /// These hold the row pitch in bytes, the height in rows, and the source rectangle's first
        /// column and width in pixels.
        /// </summary>
        private int stride, height, left, width;

        public WebcamMirrorTransform(AMMediaType mediaType) { Configure(mediaType); }
        public bool Enabled { get { return enabled; } set { enabled = value; } }
        /// <summary>
        /// The processor reads four bytes per pixel, so it is offered only for RGB32.
        /// </summary>
        public bool SupportsBackground { get { return !nv12; } }
        internal ImageEditor.WebcamBackgroundSegmenter Processor { get { return _background; } set { _background = value; } }

        public int SampleCB(double sampleTime, IMediaSample sample)
        {
            // Failures come back as an HRESULT instead of escaping into the COM caller. The
            // finally releases the sample wrapper on every path.
            try {
                // Revalidate the format on every sample.
                AMMediaType mediaType;
                // DirectShow returns a media type only when the format has changed; otherwise it
                // is null and the earlier geometry stays.
                DsError.ThrowExceptionForHR(sample.GetMediaType(out mediaType));
                if (mediaType != null) {
                    try { Configure(mediaType); }
                    finally { DsUtils.FreeAMMediaType(mediaType); }
                }

                ImageEditor.WebcamBackgroundSegmenter background = SupportsBackground ? _background : null;
                // If neither mirroring nor a processor is active, the buffer is never fetched.
                if (!enabled && background == null)
                    return 0;

                IntPtr buffer;
                DsError.ThrowExceptionForHR(sample.GetPointer(out buffer));
                if (enabled) {
                    if (nv12) MirrorNv12(buffer, sample.GetActualDataLength(),
                        stride, height, left, width);
                    else MirrorRgb32(buffer, sample.GetActualDataLength(),
                        stride, height, left, width);
                }
                // The length check keeps the processor inside a short sample. The pointer advances
                // left * 4 bytes to the first pixel of the source rectangle.
                if (background != null &&
                    (long)stride * height <= sample.GetActualDataLength())
                    background.Process(IntPtr.Add(buffer, left * 4),
                        width, height, stride, bottomUp);
                return 0;
            }
            catch (Exception error) { return Marshal.GetHRForException(error); }
            finally { Marshal.ReleaseComObject(sample); }
        }
        public int BufferCB(double sampleTime, IntPtr buffer, int bufferLength)
        {
            return 0;
        }

        /// <summary>
        /// Accepts only RGB32 or NV12 with a VideoInfo header. It throws otherwise, leaving the
        /// earlier fields unchanged.
        /// </summary>
        private void Configure(AMMediaType mediaType)
        {
            bool nv12 = mediaType.subType == MediaSubType.NV12;
            if ((!nv12 && mediaType.subType != MediaSubType.RGB32) ||
                mediaType.formatType != FormatType.VideoInfo ||
                mediaType.formatPtr == IntPtr.Zero ||
                mediaType.formatSize < Marshal.SizeOf(typeof(VideoInfoHeader)))
                throw new ArgumentException(
                    "Webcam mirroring requires RGB32 or NV12 video.", "mediaType");
            VideoInfoHeader v = (VideoInfoHeader)Marshal.PtrToStructure(
                mediaType.formatPtr, typeof(VideoInfoHeader));

            // RGB32 rows use four bytes per pixel, NV12 luma rows one byte;
            // a positive RGB32 height means a bottom-up frame.
            int stride = checked(v.BmiHeader.Width * (nv12 ? 1 : 4));
            // Stride assumes rows without padding. A 640 by -480 RGB32 header gives stride 2560,
            // height 480 and a top-down frame. An empty SrcRect falls back to left 0 and width
            // 640.
            int height = Math.Abs(v.BmiHeader.Height);
            int left = v.SrcRect.left;
            int width = v.SrcRect.right > left ? v.SrcRect.right - left : v.BmiHeader.Width;
            if (stride <= 0 || height == 0 || left < 0 || width <= 0 ||
                (long)left + width > v.BmiHeader.Width ||
                v.BmiHeader.BitCount != (nv12 ? 12 : 32)) throw new ArgumentException(
                    "Invalid webcam frame dimensions.", "mediaType");
            this.nv12 = nv12;
            bottomUp = !nv12 && v.BmiHeader.Height > 0;
            this.stride = stride;
            this.height = height;
            this.left = left;
            this.width = width;
        }

        internal static unsafe void MirrorRgb32(IntPtr buffer, int length,
            int stride, int height, int left, int width)
        {
            if (buffer == IntPtr.Zero || stride <= 0 || height <= 0 || left < 0 || width <= 0 ||
                ((long)left + width) * 4 > stride || (long)stride * height > length)
                throw new ArgumentException("Invalid webcam frame buffer.");
            for(int y=0; y<height; y++) {
                // Pixel i swaps with pixel width - 1 - i. With width 5, pixels 0/4 and 1/3 swap
                // and pixel 2 stays.
                uint* row=(uint*)((byte*)(void*)buffer + y*stride) + left;
                for(int i=0; i<width/2; i++) {
                    int j=width - 1 - i;
                    uint tmp=row[i]; row[i]=row[j]; row[j]=tmp;
                }
            }
        }

        internal static unsafe void MirrorNv12(IntPtr buffer, int length,
            int stride, int height, int left, int width)
        {
            // Even left, width and height keep each chroma pair lined up with its 2x2 luma block.
            // The length covers the luma plane plus a half-height UV plane.
            if (buffer == IntPtr.Zero || stride <= 0 || height <= 0 || left < 0 || width <= 0 ||
                left % 2 != 0 || width % 2 != 0 || height % 2 != 0 ||
                (long)left + width > stride || (long)stride * height * 3 / 2 > length)
                throw new ArgumentException("Invalid webcam frame buffer.");
            // The interleaved UV plane starts after stride * height luma bytes and uses the same
            // stride.
            byte* uvPlane=(byte*)(void*)buffer + (long)stride * height;
            for(int y=0; y<height; y++) {
                byte* row=(byte*)(void*)buffer + y*stride + left;
                for(int i=0; i<width/2; i++) {
                    int j=width - 1 - i;
                    byte tmp=row[i]; row[i]=row[j]; row[j]=tmp;
                }
            }
            for(int y=0; y<height/2; y++) {
                byte* row=uvPlane + y*stride + left;
                // A chroma row holds width / 2 UV pairs in width bytes. For width 8, pair visits
                // offsets 0 and 2, swapping them with 6 and 4 and keeping U before V.
                for(int pair=0; pair<width/2; pair+=2) {
                    int j=width - 2 - pair;
                    byte u=row[pair], v=row[pair+1];
                    row[pair]=row[j]; row[pair+1]=row[j+1];
                    row[j]=u; row[j+1]=v;
                }
            }
        }
    }
}
