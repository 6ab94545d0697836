/*
 * The foreground extractor used when background removal is given none: the small U²-NetP model
 * bundled with the program, run through ONNX Runtime (a 64-bit process is needed).
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;

namespace ImageEditor
{
    internal static class DefaultExtractors
    {
        public static Task<Bitmap> ExtractAsync(Bitmap source, CancellationToken token)
        {
            if (!Environment.Is64BitProcess)
            {
                throw new PlatformNotSupportedException(QuateTia.Screenpresso.Resources2.BackgroundRemovalRequires64Bit);
            }

            return ForegroundExtractors.ExtractWithBundledModel(source, BackgroundModel.SmallModel, token);
        }
    }
}
