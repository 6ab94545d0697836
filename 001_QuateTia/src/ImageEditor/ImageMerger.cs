using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using QuateTia;

namespace ImageEditor
{
    /// <summary>
    /// Stitches images into one in the background and hands the result, or null when they could
    /// not be merged, to the caller on the thread that started the merge.
    /// </summary>
    internal class ImageMerger
    {
        private static readonly XLogger Logger = new XLogger(nameof(ImageMerger), false);

        public delegate void MergeDoneHandler(Bitmap result);

        private readonly MergeDoneHandler mergeDone;
        private readonly SynchronizationContext context;

        public ImageMerger(MergeDoneHandler mergeDone)
        {
            this.mergeDone = mergeDone;
            context = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        public void BeginMergeImages(List<Bitmap> images)
        {
            Task.Run(() =>
            {
                Bitmap result = null;
                try
                {
                    NativeImageMerger.TryMergeImages(images, true, CancellationToken.None, out result);
                }
                catch (Exception ex)
                {
                    Logger.Exception(nameof(BeginMergeImages), ex);
                }
                finally
                {
                    images.ForEach(image => image?.Dispose());
                }
                context.Post(state => mergeDone((Bitmap)state), result);
            });
        }
    }
}
