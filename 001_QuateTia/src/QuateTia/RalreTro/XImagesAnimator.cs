using System.Drawing;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Helpers of animated images.
    /// </summary>
    public static class XImagesAnimator
    {
        /// <summary>
        /// True when the image has several frames (an animated GIF).
        /// </summary>
        public static bool CanAnimate(Image image)
        {
            return image != null && ImageAnimator.CanAnimate(image);
        }
    }
}
