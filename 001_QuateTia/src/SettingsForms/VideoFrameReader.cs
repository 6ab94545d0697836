/*
 * Extracts the first decodable video frame of a media file as a Bitmap through Media Foundation.
 * Read starts Media Foundation, opens a source reader with advanced video processing, keeps only
 * the first video stream and requests RGB32 output, then reads samples until one arrives, an error
 * or end-of-stream flag appears, or the attempt limit runs out. ReadFrame turns that sample into a
 * bitmap using the negotiated frame size, stride and the display aperture from GetDisplayAperture,
 * copying row by row. COM objects are released in finally blocks, and MFShutdown balances each
 * MFStartup. Cancellation is checked before startup and before each read, not during the pixel
 * copy.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using NAudio.MediaFoundation;
using NAudio.Wave;
using System.Threading;

namespace SettingsForms
{
    internal static class VideoFrameReader
    {
        /// <summary>
        /// Special stream indexes that the source reader accepts in place of a real stream number;
        /// they are used by name below.
        /// </summary>
        private const int FirstVideoStream = -4;
        private const int AllStreams = -2;
        /// <summary>
        /// Caps the number of ReadSample calls that return neither a sample nor a flag ending the
        /// read, so the loop cannot spin forever.
        /// </summary>
        private const int MaxAttempts = 64;

        public static Bitmap Read(string path, CancellationToken cancellation)
        {
            cancellation.ThrowIfCancellationRequested();

            // Matched by MFShutdown in the outer finally, which runs after every COM object has
            // been released.
            MediaFoundationInterop.MFStartup(MediaFoundationInterop.MF_VERSION, 0);

            IMFAttributes sourceReaderAttributes = null;
            IMFSourceReader sourceReader = null;
            IMFMediaType partialType = null;

            try
            {
                // Create the source reader
                sourceReaderAttributes = MediaFoundationApi.CreateAttributes(1);
                // Advanced video processing lets the reader convert decoded frames into the RGB32
                // format requested below.
                sourceReaderAttributes.SetUINT32(MF_SOURCE_READER_ENABLE_ADVANCED_VIDEO_PROCESSING, 1);

                MediaFoundationInterop.MFCreateSourceReaderFromURL(path, sourceReaderAttributes, out sourceReader);

                // Select the first video stream
                sourceReader.SetStreamSelection(AllStreams, false);
                // All streams are deselected first, so this video stream is the only one that
                // delivers samples.
                sourceReader.SetStreamSelection(FirstVideoStream, true);

                // Create a partial media type that specifies RGB32 video
                partialType = MediaFoundationApi.CreateMediaType();
                partialType.SetGUID(MediaFoundationAttributes.MF_MT_MAJOR_TYPE, MediaTypes.MFMediaType_Video);
                partialType.SetGUID(MediaFoundationAttributes.MF_MT_SUBTYPE, RGB32);
                // Only the major type and subtype are set; the reader fills in frame size, stride
                // and the rest, which ReadFrame reads back from the negotiated type.
                sourceReader.SetCurrentMediaType(FirstVideoStream, IntPtr.Zero, partialType);

                for (int attempt = 0;
                    attempt < MaxAttempts;
                    attempt++)
                {
                    cancellation.ThrowIfCancellationRequested();

                    // Request the next sample
                    sourceReader.ReadSample(FirstVideoStream, 0, out int actualStreamIndex, out MF_SOURCE_READER_FLAG dwStreamFlags, out ulong llTimestamp, out IMFSample sample);

                    try
                    {
                        // The error flag is checked first and a sample wins over end of stream. A
                        // call that brings none of the three simply loops to the next attempt.
                        if ((dwStreamFlags & MF_SOURCE_READER_FLAG.MF_SOURCE_READERF_ERROR) != 0)
                        {
                            throw new InvalidDataException("Media Foundation could not read the video.");
                        }
                        else if (sample != null)
                        {
                            // We got a sample: convert it to a bitmap
                            return ReadFrame(sourceReader, sample);
                        }
                        else if ((dwStreamFlags & MF_SOURCE_READER_FLAG.MF_SOURCE_READERF_ENDOFSTREAM) != 0)
                        {
                            // Happens for very short videos
                            throw new InvalidDataException("The video has no frame.");
                        }
                    }
                    finally
                    {
                        // Release the sample
                        if (sample != null)
                        {
                            // The sample is also released on the return path, after ReadFrame has
                            // already copied its pixels into the bitmap.
                            Marshal.ReleaseComObject(sample);
                        }
                    }
                }

                // Reached only when every attempt came back empty without an error or
                // end-of-stream flag.
                throw new InvalidDataException("Media Foundation produced no frame.");
            }
            finally
            {
                if (partialType != null)
                {
                    Marshal.ReleaseComObject(partialType);
                }

                if (sourceReader != null)
                {
                    Marshal.ReleaseComObject(sourceReader);
                }

                if (sourceReaderAttributes != null)
                {
                    Marshal.ReleaseComObject(sourceReaderAttributes);
                }

                MediaFoundationInterop.MFShutdown();
            }
        }

        /// <summary>
        /// Copies the sample's pixels into a new 32-bit RGB bitmap cropped to the display aperture.
        /// The caller owns the returned bitmap.
        /// </summary>
        private static Bitmap ReadFrame(IMFSourceReader reader, IMFSample sample)
        {
            IMFMediaType negotiatedType = null;
            IMFMediaBuffer mediaBuffer = null;

            try
            {
                reader.GetCurrentMediaType(FirstVideoStream, out negotiatedType);
                negotiatedType.GetUINT64(MF_MT_FRAME_SIZE, out long frameSize);

                // The frame size packs the width in the high 32 bits and the height in the low 32
                // bits: (1920 << 32) | 1080 gives width 1920 and height 1080.
                int videoWidth = (int)(frameSize >> 32);
                int videoHeight = (int)(frameSize & uint.MaxValue);
                if (videoWidth <= 0 || videoHeight <= 0)
                {
                    throw new InvalidDataException("The video has no frame size.");
                }

                // Four bytes per pixel is the fallback when the type has no stride attribute,
                // since the COMException is swallowed. A negative stride marks rows stored
                // bottom-up.
                int stride = videoWidth * 4;
                try
                {
                    negotiatedType.GetUINT32(MF_MT_DEFAULT_STRIDE, out stride);
                }
                catch (COMException)
                {
                }

                Rectangle rectangle = GetDisplayAperture(negotiatedType, videoWidth, videoHeight);

                // A contiguous buffer lets every row be addressed as scan0 plus row times the
                // absolute stride.
                sample.ConvertToContiguousBuffer(out mediaBuffer);

                // Get the bytes
                mediaBuffer.Lock(out var scan0, out var maxAvailableLength, out var currentAvailableLength);
                try
                {
                    // Rejects a buffer smaller than the absolute stride times the height, or a
                    // stride narrower than one row of pixels; 640×480 with stride 2560 needs
                    // 1,228,800 bytes. The long cast keeps the product from overflowing int.
                    if ((long)Math.Abs(stride) * videoHeight > currentAvailableLength || Math.Abs(stride) < videoWidth * 4)
                    {
                        throw new InvalidDataException("The video frame is truncated.");
                    }

                    var bitmap = new Bitmap(rectangle.Width, rectangle.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                    try
                    {
                        var bitmapData = bitmap.LockBits(new Rectangle(Point.Empty, rectangle.Size), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                        try
                        {
                            // Holds one row of the aperture only, which is width times 4 bytes.
                            var buffer = new byte[rectangle.Width * 4];
                            for (int y = 0; y < rectangle.Height; y++)
                            {
                                // RGB32 (4 bytes per pixel)
                                int absouluteY = stride > 0 ? rectangle.Y + y : videoHeight - 1 - (rectangle.Y + y);
                                // The source offset skips whole rows and then X pixels of the
                                // aperture; the destination uses the bitmap's own stride, which
                                // may differ from the video's.
                                Marshal.Copy(IntPtr.Add(scan0, absouluteY * Math.Abs(stride) + rectangle.X * 4), buffer, 0, buffer.Length);
                                Marshal.Copy(buffer, 0, IntPtr.Add(bitmapData.Scan0, y * bitmapData.Stride), buffer.Length);
                            }
                        }
                        finally
                        {
                            bitmap.UnlockBits(bitmapData);
                        }

                        return bitmap;
                    }
                    catch
                    {
                        // A half-built bitmap is disposed before the exception propagates, so only
                        // a finished bitmap is ever returned.
                        bitmap.Dispose();
                        throw;
                    }
                }
                finally
                {
                    // Unlocks the buffer before the outer finally releases it.
                    mediaBuffer.Unlock();
                }
            }
            finally
            {
                if (mediaBuffer != null)
                {
                    Marshal.ReleaseComObject(mediaBuffer);
                }

                if (negotiatedType != null)
                {
                    Marshal.ReleaseComObject(negotiatedType);
                }
            }
        }

        /// <summary>
        /// Returns the minimum display aperture when the type has a valid one; otherwise it returns
        /// the full frame, including when the missing attribute raises a COMException.
        /// </summary>
        private static Rectangle GetDisplayAperture(IMFMediaType type, int width, int height)
        {
            Rectangle full = new Rectangle(0, 0, width, height);

            try
            {
                byte[] blob = new byte[16];
                type.GetBlob(MF_MT_MINIMUM_DISPLAY_APERTURE, blob, blob.Length, out var bytesWritten);
                // A blob shorter than 16 bytes cannot hold an aperture, so the full frame is used.
                if (bytesWritten < blob.Length)
                {
                    return full;
                }

                // The blob has the layout of MFVideoArea: the 16-bit integer parts of the X and Y
                // offsets sit at bytes 2 and 6, each after a 16-bit fraction, and the 32-bit width
                // and height sit at bytes 8 and 12.
                Rectangle rectangle = new Rectangle(BitConverter.ToInt16(blob, 2), BitConverter.ToInt16(blob, 6), BitConverter.ToInt32(blob, 8), BitConverter.ToInt32(blob, 12));

                // An empty aperture, or one reaching outside the frame, is ignored. A 1920×1088
                // frame with aperture (0, 0, 1920, 1080) drops its bottom 8 rows.
                return rectangle.Width > 0 && rectangle.Height > 0 && full.Contains(rectangle) ? rectangle : full;
            }
            catch (COMException)
            {
                return full;
            }
        }
        /// <summary>
        /// Media Foundation identifiers used above, written out as GUID values.
        /// </summary>
        private static readonly Guid RGB32 = new Guid("00000016-0000-0010-8000-00aa00389b71");
        private static readonly Guid MF_MT_FRAME_SIZE = new Guid("1652c33d-d6b2-4012-b834-72030849a37d");
        private static readonly Guid MF_MT_DEFAULT_STRIDE = new Guid("644b4e48-1e02-4516-b0eb-c01ca9d49ac6");
        private static readonly Guid MF_MT_MINIMUM_DISPLAY_APERTURE = new Guid("d7388766-18fe-48c6-a177-ee894867c8c4");
        private static readonly Guid MF_SOURCE_READER_ENABLE_ADVANCED_VIDEO_PROCESSING = new Guid("fb394f3d-ccf1-42ee-bbb3-f9b845d5681d");
    }
}
