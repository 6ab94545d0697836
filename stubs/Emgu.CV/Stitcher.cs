// Stand-in for Emgu CV: Emgu.CV.Stitching.Stitcher. OpenCV's panorama stitcher (feature
// matching, camera estimation, blending) is a whole native engine that is not available here:
// Stitch reports that the images could not be stitched, and the caller keeps its own merge.
using System;
using Emgu.CV.Util;

namespace Emgu.CV.Stitching
{
    public sealed class Stitcher : IDisposable
    {
        public enum Mode
        {
            Panorama = 0,
            Scans = 1
        }

        public enum Status
        {
            Ok = 0,
            ErrNeedMoreImgs = 1,
            ErrHomographyEstFail = 2,
            ErrCameraParamsAdjustFail = 3
        }

        public Stitcher(Mode mode)
        {
        }

        public Status Stitch(VectorOfMat images, Mat pano)
        {
            return images.Size < 2 ? Status.ErrNeedMoreImgs : Status.ErrHomographyEstFail;
        }

        public void Dispose()
        {
        }
    }
}
