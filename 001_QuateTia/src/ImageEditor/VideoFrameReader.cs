/*
 * Extracts the first video frame that Media Foundation delivers from a media file and returns it
 * as a Bitmap. The public Read starts Media Foundation and opens a source reader on only the first
 * video stream, with Rgb32Format as the output subtype. It then reads until a sample arrives. The
 * reader overload copies that sample row by row into a new Bitmap, cropped to the rectangle
 * returned by the aperture overload. COM objects are released in finally blocks, and MFShutdown
 * runs last.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;
using System.Drawing.Imaging;
using System.Drawing;
using NAudio.MediaFoundation;

namespace ImageEditor
{
    internal static class VideoFrameReader
    {
        private const int FirstVideoStream = -4;
        private const int AllStreams = -2;
        /// <summary>
        /// Caps the number of reads that return neither a sample nor end-of-stream, so a stream
        /// that keeps yielding empty reads cannot loop forever.
        /// </summary>
        private const int MaxAttempts = 64;

        private static readonly Guid Rgb32Format = new Guid("00000016-0000-0010-8000-00aa00389b71");
        private static readonly Guid FrameSizeAttribute = new Guid("1652c33d-d6b2-4012-b834-72030849a37d");
        private static readonly Guid DefaultStrideAttribute = new Guid("644b4e48-1e02-4516-b0eb-c01ca9d49ac6");
        private static readonly Guid MinimumDisplayApertureAttribute = new Guid("d7388766-18fe-48c6-a177-ee894867c8c4");
        private static readonly Guid EnableVideoProcessingAttribute = new Guid("fb394f3d-ccf1-42ee-bbb3-f9b845d5681d");

        public static Bitmap Read(string path, CancellationToken cancellation)
        {
            // Checked before MFStartup, so a call that is already cancelled starts nothing that
            // would need shutting down.
            cancellation.ThrowIfCancellationRequested();
            MediaFoundationInterop.MFStartup(0x20070, 0);

            IMFAttributes attributes = null;
            IMFSourceReader reader = null;
            IMFMediaType output = null;

            try
            {
                attributes = MediaFoundationApi.CreateAttributes(1);
                attributes.SetUINT32(EnableVideoProcessingAttribute, 1);
                MediaFoundationInterop.MFCreateSourceReaderFromURL(path, attributes, out reader);
                // All streams are deselected first so that only the stream selected next is
                // delivered.
                reader.SetStreamSelection(AllStreams, false);
                reader.SetStreamSelection(FirstVideoStream, true);
                output = MediaFoundationApi.CreateMediaType();
                output.SetGUID(MediaFoundationAttributes.MF_MT_MAJOR_TYPE, MediaTypes.MFMediaType_Video);
                output.SetGUID(MediaFoundationAttributes.MF_MT_SUBTYPE, Rgb32Format);
                // Only the major type and subtype are set; the reader fills in the frame size and
                // stride, which the reader overload reads back with GetCurrentMediaType.
                reader.SetCurrentMediaType(FirstVideoStream, IntPtr.Zero, output);

                for (var attempts = 0; attempts < MaxAttempts; attempts++)
                {
                    cancellation.ThrowIfCancellationRequested();
                    IMFSample sample;
                    MF_SOURCE_READER_FLAG flags;
                    int actual;
                    ulong timestamp;
                    reader.ReadSample(FirstVideoStream, 0, out actual, out flags, out timestamp, out sample);

                    try
                    {
                        // The error flag is tested before the sample, and the sample before
                        // end-of-stream, so a last sample that arrives together with the
                        // end-of-stream flag is still used.
                        if ((flags & MF_SOURCE_READER_FLAG.MF_SOURCE_READERF_ERROR) != 0)
                            throw new InvalidDataException("Media Foundation could not read the video.");
                        if (sample != null)
                            return Read(reader, sample);
                        if ((flags & MF_SOURCE_READER_FLAG.MF_SOURCE_READERF_ENDOFSTREAM) != 0)
                            throw new InvalidDataException("The video has no frame.");
                    }
                    finally
                    {
                        // Released even after a successful return, because the bitmap already
                        // holds its own copy of the pixels.
                        if (sample != null)
                            Marshal.ReleaseComObject(sample);
                    }
                }

                throw new InvalidDataException("Media Foundation produced no frame.");
            }
            finally
            {
                // Objects are released in reverse order of creation, before MFShutdown.
                if (output != null)
                    Marshal.ReleaseComObject(output);
                if (reader != null)
                    Marshal.ReleaseComObject(reader);
                if (attributes != null)
                    Marshal.ReleaseComObject(attributes);
                MediaFoundationInterop.MFShutdown();
            }
        }

        private static Bitmap Read(IMFSourceReader reader, IMFSample sample)
        {
            IMFMediaType type = null;
            IMFMediaBuffer buffer = null;

            try
            {
                reader.GetCurrentMediaType(FirstVideoStream, out type);
                long size;
                type.GetUINT64(FrameSizeAttribute, out size);
                // Width sits in the high 32 bits and height in the low 32: a value of (1920 << 32)
                // | 1080 gives 1920 by 1080.
                var width = (int)(size >> 32);
                var height = (int)(size & uint.MaxValue);
                if (width <= 0 || height <= 0)
                    throw new InvalidDataException("The video has no frame size.");
                // Four bytes per pixel is the fallback row size when reading the stride attribute
                // throws COMException.
                var stride = width * 4;
                try
                {
                    type.GetUINT32(DefaultStrideAttribute, out stride);
                }
                catch (COMException)
                {
                }

                var aperture = Read(type, width, height);
                // A contiguous buffer lets a single Lock cover the whole frame even when the
                // sample holds several buffers.
                sample.ConvertToContiguousBuffer(out buffer);
                IntPtr data;
                int length;
                int max;
                buffer.Lock(out data, out max, out length);

                try
                {
                    // The long cast keeps the product from overflowing int; a 1920x1080 frame with
                    // stride 7680 needs 8,294,400 bytes, and a stride below width * 4 cannot hold
                    // one row.
                    if (Math.Abs(stride) * (long)height > length || Math.Abs(stride) < width * 4)
                        throw new InvalidDataException("The video frame is truncated.");
                    var result = new Bitmap(aperture.Width, aperture.Height, PixelFormat.Format32bppRgb);

                    try
                    {
                        var pixels = result.LockBits(new Rectangle(Point.Empty, aperture.Size), ImageLockMode.WriteOnly,
                            PixelFormat.Format32bppRgb);
                        try
                        {
                            // Marshal.Copy has no pointer-to-pointer overload, so each row passes
                            // through this managed array.
                            var row = new byte[aperture.Width * 4];
                            for (var y = 0; y < aperture.Height; y++)
                            {
                                // A negative stride reads rows from the far end: with height 1080
                                // and aperture Y 0, output row 0 comes from buffer row 1079.
                                var source = stride > 0 ? aperture.Y + y : height - 1 - (aperture.Y + y);
                                Marshal.Copy(IntPtr.Add(data, source * Math.Abs(stride) + aperture.X * 4), row, 0,
                                    row.Length);
                                // The destination offset uses the bitmap's own stride, which may
                                // differ from the source stride.
                                Marshal.Copy(row, 0, IntPtr.Add(pixels.Scan0, y * pixels.Stride), row.Length);
                            }
                        }
                        finally
                        {
                            result.UnlockBits(pixels);
                        }

                        return result;
                    }
                    catch
                    {
                        // The bitmap is disposed if any copy step fails, and the exception is
                        // rethrown to the caller.
                        result.Dispose();
                        throw;
                    }
                }
                finally
                {
                    buffer.Unlock();
                }
            }
            finally
            {
                if (buffer != null)
                    Marshal.ReleaseComObject(buffer);
                if (type != null)
                    Marshal.ReleaseComObject(type);
            }
        }

        /// <summary>
        /// Returns the crop rectangle, or the full frame when the aperture attribute is missing,
        /// short or unusable.
        /// </summary>
        private static Rectangle Read(IMFMediaType type, int width, int height)
        {
            var result = new Rectangle(0, 0, width, height);

            try
            {
                var bytes = new byte[16];
                int length;
                type.GetBlob(MinimumDisplayApertureAttribute, bytes, bytes.Length, out length);
                if (length < bytes.Length)
                    return result;
                // Reads bytes 2 and 6 as 16-bit X and Y and bytes 8 and 12 as 32-bit width and
                // height; bytes 0, 1, 4 and 5 are not read.
                var rectangle = new Rectangle(BitConverter.ToInt16(bytes, 2), BitConverter.ToInt16(bytes, 6),
                    BitConverter.ToInt32(bytes, 8), BitConverter.ToInt32(bytes, 12));
                // An empty rectangle, or one that reaches outside the frame, falls back to the
                // full frame: in a 1920x1088 frame, an aperture of (0, 0, 1920, 1080) is kept.
                return rectangle.Width > 0 && rectangle.Height > 0 && result.Contains(rectangle) ? rectangle : result;
            }
            catch (COMException)
            {
                return result;
            }
        }
    }
}
