/*
 * Removes an image's background, either through an extractor delegate that returns a cut-out
 * bitmap or by treating the color of the top-left pixel as the background. RemoveBackgroundAsync
 * and RemoveBackgroundWithModelAsync each pick an extractor and a failure policy and pass them to
 * RemoveBackgroundCoreAsync, which checks the extractor's result, may fall back to color removal,
 * and may flatten the result onto white. The returned bitmap is never the source instance and
 * belongs to the caller, and every path that throws disposes any bitmap it had created.
 * ApplyForegroundMask scales a byte mask onto a 32-bit copy of an image and multiplies each
 * pixel's alpha by it.
 */
using HttpClientFactory = global::ImageEditor.HttpClientFactory;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditing
{
    static class BackgroundRemover
    {
        static readonly XLogger logger = new XLogger("ImageBackgroundRemover", false);

        /// <summary>
        /// Turns integer download progress into a formatted resource string for a string-based
        /// progress sink; a null sink makes every report a no-op.
        /// </summary>
        private sealed class ProgressReporter : IProgress<int>
        {
            private readonly IProgress<string> progress;

            internal ProgressReporter(IProgress<string> progress)
            {
                this.progress = progress;
            }

            public void Report(int value)
            {
                progress?.Report(string.Format(Resources2.BackgroundRemovalDownloading, value));
            }
        }

        /// <summary>
        /// Uses BackgroundModel.fyv with fallbackOnFailure set, so any non-cancellation failure of
        /// the extractor, including the 32-bit process check thrown inside the lambda, is logged
        /// and color removal is used instead.
        /// </summary>
        internal static async Task<Bitmap> RemoveBackgroundAsync(
            Bitmap source,
            bool whiteBackground,
            bool allowAI,
            CancellationToken cancellationToken)
        {
            return await BackgroundRemover.RemoveBackgroundCoreAsync(
                source,
                whiteBackground,
                allowAI,
                cancellationToken,
                (bitmap, token) =>
                {
                    if (!Environment.Is64BitProcess)
                    {
                        throw new PlatformNotSupportedException(
                            Resources2.BackgroundRemovalRequires64Bit);
                    }
                    return BackgroundRemovalService.gob(bitmap, BackgroundModel.fyv, token);
                },
                fallbackOnFailure: true).ConfigureAwait(false);
        }

        /// <summary>
        /// Without AI, or with the Color model, only color removal runs. Otherwise the extractor
        /// defaults to ForegroundExtractor.goh and is replaced when model.aica or model.aibz is
        /// set. Failures are not masked here: the 64-bit checks throw straight to the caller, and
        /// extractor errors surface through RemoveBackgroundCoreAsync.
        /// </summary>
        internal static async Task<Bitmap> RemoveBackgroundWithModelAsync(
            Bitmap source,
            bool whiteBackground,
            bool allowAI,
            BackgroundModel model,
            ModelCache cache,
            IProgress<string> progress,
            CancellationToken token)
        {
            if (!allowAI || ReferenceEquals(model, BackgroundModel.Color))
            {
                return await BackgroundRemover.RemoveBackgroundCoreAsync(
                    source,
                    whiteBackground,
                    false,
                    token,
                    null,
                    fallbackOnFailure: false).ConfigureAwait(false);
            }

            Func<Bitmap, CancellationToken, Task<Bitmap>> extractor = ForegroundExtractor.goh;
            if (model.aica)
            {
                if (!Environment.Is64BitProcess)
                {
                    throw new PlatformNotSupportedException(
                        Resources2.BackgroundRemovalRequires64Bit);
                }
                extractor = (bitmap, cancellation) => BackgroundRemovalService.gob(bitmap, model, cancellation);
            }
            else if (model.aibz)
            {
                if (!Environment.Is64BitProcess)
                {
                    throw new PlatformNotSupportedException(
                        Resources2.BackgroundRemovalRequires64Bit);
                }
                progress?.Report(Resources2.BackgroundRemovalPreparing);
                // The client is disposed once fzs returns; the extractor keeps only the returned
                // path, not the client.
                using (HttpClient client = HttpClientFactory.khr(TimeSpan.FromMinutes(20), true))
                {
                    client.DefaultRequestHeaders.Accept.Clear();
                    ProgressReporter reporter = new ProgressReporter(progress);
                    string path = await cache.fzs(model, client, reporter, token).ConfigureAwait(false);
                    extractor = (bitmap, cancellation) => BackgroundRemovalService.goa(bitmap, model, path, cancellation);
                }
            }

            progress?.Report(Resources2.BackgroundRemovalProcessing);
            return await BackgroundRemover.RemoveBackgroundCoreAsync(
                source,
                whiteBackground,
                true,
                token,
                extractor,
                fallbackOnFailure: false).ConfigureAwait(false);
        }

        /// <summary>
        /// Runs the extractor when useAI is set and rejects any result that differs in size from
        /// the source or is the source itself. Without fallback, a rejected result, an extractor
        /// exception or a null result becomes an exception; with fallback, the error is logged and
        /// color removal runs.
        /// </summary>
        static async Task<Bitmap> RemoveBackgroundCoreAsync(
            Bitmap source,
            bool whiteBackground,
            bool useAI,
            CancellationToken cancellationToken,
            Func<Bitmap, CancellationToken, Task<Bitmap>> extractor,
            bool fallbackOnFailure)
        {
            cancellationToken.ThrowIfCancellationRequested();
            Bitmap transparent = null;
            try
            {
                if (useAI)
                {
                    try
                    {
                        // A null extractor falls back to ForegroundExtractor.goh.
                        Bitmap extracted = await (extractor ?? ForegroundExtractor.goh)(
                            source,
                            cancellationToken).ConfigureAwait(false);
                        transparent = extracted;
                        if (transparent != null && (transparent.Size != source.Size ||
                            ReferenceEquals(transparent, source)))
                        {
                            // Only a distinct instance is disposed, because the caller still owns
                            // the source.
                            if (!ReferenceEquals(transparent, source)) transparent.Dispose();
                            transparent = null;
                            throw new InvalidDataException("The foreground extractor returned an invalid image.");
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        throw;
                    }
                    catch (Exception exception) when (fallbackOnFailure)
                    {
                        logger.Exception("Foreground extraction unavailable; using color removal", exception);
                    }
                }

                cancellationToken.ThrowIfCancellationRequested();
                // Reached only when the extractor returned null without throwing and no fallback
                // is allowed.
                if (useAI && transparent == null && !fallbackOnFailure)
                {
                    throw new InvalidOperationException(Resources2.BackgroundRemovalUnavailable);
                }

                if (transparent == null)
                {
                    // Pixel (0,0) is taken as the background color. Every pixel of that exact
                    // color becomes transparent, or is passed with white to BitmapHelper.hok when
                    // a white background is requested.
                    transparent = CopyToArgbBitmap(source);
                    if (whiteBackground) BitmapHelper.hok(transparent, transparent.GetPixel(0, 0), Color.White);
                    else transparent.MakeTransparent(transparent.GetPixel(0, 0));
                }
                else if (whiteBackground)
                {
                    // Flattens the cut-out onto an opaque white canvas. The size check above
                    // guarantees that the cut-out covers the canvas exactly.
                    Bitmap composited = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
                    try
                    {
                        composited.SetResolution(source.HorizontalResolution, source.VerticalResolution);
                        using (Graphics graphics = Graphics.FromImage(composited))
                        {
                            graphics.Clear(Color.White);
                            graphics.DrawImageUnscaled(transparent, Point.Empty);
                        }
                    }
                    catch
                    {
                        // Only the new canvas is disposed here; the outer catch disposes the
                        // cut-out.
                        composited.Dispose();
                        throw;
                    }
                    transparent.Dispose();
                    transparent = composited;
                }

                cancellationToken.ThrowIfCancellationRequested();
                return transparent;
            }
            catch
            {
                // The outer catch also handles cancellation, so a partly built result never leaks.
                if (transparent != null) transparent.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Returns a new 32bpp ARGB copy that the caller must dispose. The resolution is copied so
        /// that DrawImageUnscaled does not resize the image because of a DPI mismatch.
        /// </summary>
        internal static Bitmap CopyToArgbBitmap(Image source)
        {
            Bitmap converted = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
            try
            {
                converted.SetResolution(source.HorizontalResolution, source.VerticalResolution);
                using (Graphics graphics = Graphics.FromImage(converted))
                {
                    // SourceCopy writes the source alpha unchanged instead of blending it over the
                    // empty canvas.
                    graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    graphics.DrawImageUnscaled(source, Point.Empty);
                }
                return converted;
            }
            catch
            {
                converted.Dispose();
                throw;
            }
        }

        /// <summary>
        /// The mask holds maskWidth×maskHeight bytes in row-major order, where 255 keeps a pixel's
        /// alpha and 0 clears it. It is sampled bilinearly at pixel centers, so it can be smaller
        /// or larger than the image.
        /// </summary>
        internal static Bitmap ApplyForegroundMask(Bitmap source, byte[] mask, int maskWidth, int maskHeight, CancellationToken cancellationToken)
        {
            // The length is compared as a long, so a width and height whose product overflows int
            // cannot pass the check.
            if (maskWidth <= 0 || maskHeight <= 0 || mask == null || mask.Length != (long)maskWidth * maskHeight)
                throw new InvalidDataException("Invalid foreground mask dimensions.");

            Bitmap transparent = CopyToArgbBitmap(source);
            try
            {
                BitmapData data = transparent.LockBits(
                    new Rectangle(Point.Empty, transparent.Size),
                    ImageLockMode.ReadWrite,
                    PixelFormat.Format32bppArgb);
                try
                {
                    // A checked multiplication rejects widths whose byte row would overflow. One
                    // buffer is reused for every row, and the offset of each row comes from
                    // Stride.
                    byte[] row = new byte[checked(transparent.Width * 4)];
                    for (int y = 0; y < transparent.Height; y++)
                    {
                        cancellationToken.ThrowIfCancellationRequested();
                        IntPtr scan = IntPtr.Add(data.Scan0, y * data.Stride);
                        System.Runtime.InteropServices.Marshal.Copy(scan, row, 0, row.Length);
                        // Maps pixel centers to the mask. Example: image height 4 with mask height
                        // 2 gives y=0 → −0.25, clamped to 0; y=1 → 0.25; y=3 → 1.25, clamped to 1.
                        double maskY = Math.Max(0, Math.Min(maskHeight - 1, (y + 0.5) * maskHeight / transparent.Height - 0.5));
                        int y0 = (int)maskY, y1 = Math.Min(y0 + 1, maskHeight - 1);
                        for (int x = 0; x < transparent.Width; x++)
                        {
                            double maskX = Math.Max(0, Math.Min(maskWidth - 1, (x + 0.5) * maskWidth / transparent.Width - 0.5));
                            int x0 = (int)maskX, x1 = Math.Min(x0 + 1, maskWidth - 1);
                            double top = mask[y0 * maskWidth + x0] * (1 - (maskX - x0)) + mask[y0 * maskWidth + x1] * (maskX - x0);
                            double bottom = mask[y1 * maskWidth + x0] * (1 - (maskX - x0)) + mask[y1 * maskWidth + x1] * (maskX - x0);
                            double alpha = top * (1 - (maskY - y0)) + bottom * (maskY - y0);
                            // Offset 3 is the alpha byte in the memory layout of Format32bppArgb.
                            // The existing alpha is scaled, not replaced, so alpha 255 with mask
                            // 128 gives 128, and alpha 100 with mask 128 gives 50.
                            row[x * 4 + 3] = (byte)Math.Round(row[x * 4 + 3] * alpha / 255.0);
                        }
                        System.Runtime.InteropServices.Marshal.Copy(row, 0, scan, row.Length);
                    }
                }
                finally { transparent.UnlockBits(data); }
                return transparent;
            }
            catch
            {
                transparent.Dispose();
                throw;
            }
        }
    }
}
