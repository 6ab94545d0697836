// Stand-in for Emgu CV: Emgu.CV.Dnn.DnnInvoke. OpenCV's neural-network engine is not available
// here: reading a model or making a blob throws NotSupportedException.
using System;
using System.Drawing;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;

namespace Emgu.CV.Dnn
{
    public static class DnnInvoke
    {
        internal const string NotAvailable = "The OpenCV neural-network engine is not available.";

        public static Net ReadNetFromTFLite(byte[] model)
        {
            throw new NotSupportedException(NotAvailable);
        }

        public static void BlobFromImage(Mat image, Mat blob, double scaleFactor, Size size, MCvScalar mean, bool swapRB, bool crop, DepthType ddepth)
        {
            throw new NotSupportedException(NotAvailable);
        }
    }
}
