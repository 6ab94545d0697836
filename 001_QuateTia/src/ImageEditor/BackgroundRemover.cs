/*
 * Removes an image's background either with a foreground extractor (a bundled model, a downloaded
 * model file or a default extractor) or by treating the top-left pixel's color as the background.
 * The two entry points choose the extractor and then hand off to RemoveBackgroundCoreAsync. That
 * method rejects bad extractor output, falls back to color removal only when asked to, and can
 * flatten the result onto white. ApplyForegroundMask scales a byte mask to the bitmap's size and
 * multiplies it into the alpha channel. Every result is a new bitmap that the caller must dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using QuateTia;
using static QuateTia.Screenpresso.Resources2;

namespace ImageEditor
{
    internal static class BackgroundRemover
    {
        private static readonly XLogger logger = new XLogger("ImageBackgroundRemover", false);

        /// <summary>
        /// Turns the integer progress from the model download into the formatted status string the
        /// caller shows; with a null inner progress, reports do nothing.
        /// </summary>
        private sealed class DownloadProgressReporter : IProgress<int>
        {
            private readonly IProgress<string> progress;

            internal DownloadProgressReporter(IProgress<string> progress)
            {
                this.progress = progress;
            }

            public void Report(int value)
            {
                progress?.Report(string.Format(BackgroundRemovalDownloading, value));
            }
        }

        /// <summary>
        /// Always uses the small bundled model with fallbackOnFailure set, so extractor errors fall
        /// back to color removal. This includes the 32-bit check, because that exception is thrown
        /// inside the delegate, which runs within the core method's try.
        /// </summary>
        internal static async Task<Bitmap> RemoveBackgroundAsync(Bitmap source, bool whiteBackground, bool allowAI, CancellationToken cancellationToken)
        {
            return await RemoveBackgroundCoreAsync(source, whiteBackground, allowAI, cancellationToken, delegate (Bitmap bitmap, CancellationToken token)
            {
                if (!Environment.Is64BitProcess)
                {
                    throw new PlatformNotSupportedException(BackgroundRemovalRequires64Bit);
                }

                return ForegroundExtractors.ExtractWithBundledModel(bitmap, BackgroundModel.SmallModel, token);
            }, fallbackOnFailure: true).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// The Color model, or allowAI false, goes straight to color removal. Bundled models run
        /// from the application, models with a file are downloaded through cache first, and any
        /// other model uses DefaultExtractors. fallbackOnFailure is false here, so extractor
        /// failures reach the caller.
        /// </summary>
        internal static async Task<Bitmap> RemoveBackgroundWithModelAsync(Bitmap source, bool whiteBackground, bool allowAI, BackgroundModel model, ModelStore cache, IProgress<string> progress, CancellationToken token)
        {
            if (!allowAI || model == BackgroundModel.Color)
            {
                return await RemoveBackgroundCoreAsync(source, whiteBackground, false, token, null, fallbackOnFailure: false).ConfigureAwait(continueOnCapturedContext: false);
            }

            Func<Bitmap, CancellationToken, Task<Bitmap>> extractor = DefaultExtractors.ExtractAsync;
            if (model.IsBundled)
            {
                if (!Environment.Is64BitProcess)
                {
                    throw new PlatformNotSupportedException(BackgroundRemovalRequires64Bit);
                }

                extractor = (Bitmap bitmap, CancellationToken cancellation) => ForegroundExtractors.ExtractWithBundledModel(bitmap, model, cancellation);
            }
            else if (model.HasFile)
            {
                // The check runs before the download, so a 32-bit process fails without fetching
                // the file.
                if (!Environment.Is64BitProcess)
                {
                    throw new PlatformNotSupportedException(BackgroundRemovalRequires64Bit);
                }

                progress?.Report(BackgroundRemovalPreparing);
                // The client is disposed as soon as the download finishes, before extraction runs,
                // so the extractor relies only on the returned local path.
                using (HttpClient httpClient = HttpClientFactory.Create(TimeSpan.FromMinutes(20.0), true))
                {
                    httpClient.DefaultRequestHeaders.Accept.Clear();
                    DownloadProgressReporter progress2 = new DownloadProgressReporter(progress);
                    string modelPath = await cache.DownloadAsync(model, httpClient, progress2, token).ConfigureAwait(continueOnCapturedContext: false);
                    extractor = (Bitmap bitmap, CancellationToken cancellation) => ForegroundExtractors.ExtractWithModelFile(bitmap, model, modelPath, cancellation);
                }
            }

            progress?.Report(BackgroundRemovalProcessing);
            return await RemoveBackgroundCoreAsync(source, whiteBackground, true, token, extractor, fallbackOnFailure: false).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Steps run in this order: cancellation check, extraction, validation, then either color
        /// removal or optional white flattening, then a last cancellation check. Whatever bitmap is
        /// held when an exception occurs is disposed before the exception is rethrown.
        /// </summary>
        private static async Task<Bitmap> RemoveBackgroundCoreAsync(Bitmap source, bool whiteBackground, bool useAI, CancellationToken cancellationToken, Func<Bitmap, CancellationToken, Task<Bitmap>> extractor, bool fallbackOnFailure)
        {
            cancellationToken.ThrowIfCancellationRequested();
            Bitmap result = null;
            try
            {
                if (useAI)
                {
                    try
                    {
                        Bitmap bitmap = await (extractor ?? DefaultExtractors.ExtractAsync).Invoke(source, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                        result = bitmap;
                        // A result with a different size, or the same instance as source, is
                        // rejected. The same instance is not disposed, because the caller still
                        // owns source.
                        if (result != null && (result.Size != source.Size || result == source))
                        {
                            if (result != source)
                            {
                                result.Dispose();
                            }

                            result = null;
                            throw new InvalidDataException("The foreground extractor returned an invalid image.");
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        throw;
                    }
                    catch (Exception value) when (fallbackOnFailure)
                    {
                        logger.Exception("Foreground extraction unavailable; using color removal", value);
                    }
                }

                cancellationToken.ThrowIfCancellationRequested();
                // Covers an extractor that returns null without throwing while fallback is off.
                if (useAI && result == null && !fallbackOnFailure)
                {
                    throw new InvalidOperationException(BackgroundRemovalUnavailable);
                }

                // Color removal treats pixel (0,0) as the background color. Every pixel of exactly
                // that color is replaced, including pixels inside the subject.
                if (result == null)
                {
                    result = CloneAsArgb32(source);
                    if (whiteBackground)
                    {
                        ImageHelper.ReplaceColor(result, result.GetPixel(0, 0), System.Drawing.Color.White);
                    }
                    else
                    {
                        result.MakeTransparent(result.GetPixel(0, 0));
                    }
                }
                else if (whiteBackground)
                {
                    // Draws the extracted foreground, alpha included, over white at the source's
                    // resolution. If drawing fails, onWhite is disposed here and result is
                    // disposed by the outer catch.
                    Bitmap onWhite = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
                    try
                    {
                        onWhite.SetResolution(source.HorizontalResolution, source.VerticalResolution);
                        using (Graphics graphics = Graphics.FromImage(onWhite))
                        {
                            graphics.Clear(System.Drawing.Color.White);
                            graphics.DrawImageUnscaled(result, Point.Empty);
                        }
                    }
                    catch
                    {
                        onWhite.Dispose();
                        throw;
                    }

                    result.Dispose();
                    result = onWhite;
                }

                // A cancellation that arrives after the work is done still discards the finished
                // bitmap, through the outer catch.
                cancellationToken.ThrowIfCancellationRequested();
                return result;
            }
            catch
            {
                result?.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Copies the image into 32bpp ARGB at the source's DPI. SourceCopy writes the source alpha
        /// as it is, instead of blending it over the empty transparent canvas.
        /// </summary>
        internal static Bitmap CloneAsArgb32(Image source)
        {
            Bitmap bitmap = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
            try
            {
                bitmap.SetResolution(source.HorizontalResolution, source.VerticalResolution);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    graphics.DrawImageUnscaled(source, Point.Empty);
                }

                return bitmap;
            }
            catch
            {
                bitmap.Dispose();
                throw;
            }
        }

        /// <summary>
        /// The mask is maskWidth × maskHeight bytes in row-major order. The product is computed as
        /// long so that large dimensions cannot overflow the length check.
        /// </summary>
        internal static Bitmap ApplyForegroundMask(Bitmap source, byte[] mask, int maskWidth, int maskHeight, CancellationToken cancellationToken)
        {
            if (maskWidth <= 0 || maskHeight <= 0 || mask == null || mask.Length != maskWidth * (long)maskHeight)
            {
                throw new InvalidDataException("Invalid foreground mask dimensions.");
            }

            Bitmap bitmap = CloneAsArgb32(source);
            try
            {
                BitmapData bitmapData = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                try
                {
                    // checked makes an extremely wide bitmap throw instead of producing a wrapped
                    // row size.
                    byte[] row = new byte[checked(bitmap.Width * 4)];
                    for (int i = 0; i < bitmap.Height; i++)
                    {
                        cancellationToken.ThrowIfCancellationRequested();
                        // Rows are located by Stride, which may include padding beyond Width * 4.
                        IntPtr intPtr = IntPtr.Add(bitmapData.Scan0, i * bitmapData.Stride);
                        Marshal.Copy(intPtr, row, 0, row.Length);
                        // Maps pixel centers to mask coordinates, clamped to the mask's range.
                        // Example: bitmap height 4 and mask height 2 give row 1 the value
                        // 1.5*2/4-0.5 = 0.25, so y0 = 0, y1 = 1 and the lower mask row gets weight
                        // 0.25.
                        double maskY = Math.Max(0.0, Math.Min(maskHeight - 1, ((i + 0.5) * maskHeight / bitmap.Height) - 0.5));
                        int y0 = (int)maskY;
                        int y1 = Math.Min(y0 + 1, maskHeight - 1);
                        for (int j = 0; j < bitmap.Width; j++)
                        {
                            double maskX = Math.Max(0.0, Math.Min(maskWidth - 1, ((j + 0.5) * maskWidth / bitmap.Width) - 0.5));
                            int x0 = (int)maskX;
                            int x1 = Math.Min(x0 + 1, maskWidth - 1);
                            // Bilinear blend along x on the upper mask row, weighted by the
                            // fractional part of maskX.
                            double topValue = mask[y0 * maskWidth + x0] * (1.0 - (maskX - x0)) + mask[y0 * maskWidth + x1] * (maskX - x0);
                            // The same horizontal blend is applied to the lower mask row.
                            double bottomValue = mask[y1 * maskWidth + x0] * (1.0 - (maskX - x0)) + mask[y1 * maskWidth + x1] * (maskX - x0);
                            double alpha = topValue * (1.0 - (maskY - y0)) + bottomValue * (maskY - y0);
                            // Scales the existing alpha by the mask value. A mask value of 255
                            // keeps the pixel's alpha and 0 clears it. A value of 128 on an opaque
                            // pixel gives round(255*128/255) = 128. RGB values are left unchanged.
                            row[j * 4 + 3] = (byte)Math.Round(row[j * 4 + 3] * alpha / 255.0);
                        }

                        Marshal.Copy(row, 0, intPtr, row.Length);
                    }
                }
                finally
                {
                    // Unlocks even when cancellation interrupts the loop, so the outer catch can
                    // dispose the bitmap.
                    bitmap.UnlockBits(bitmapData);
                }

                return bitmap;
            }
            catch
            {
                bitmap.Dispose();
                throw;
            }
        }
    }
}
