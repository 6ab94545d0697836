// Stand-in for Emgu CV: Emgu.CV.XImgproc.XImgprocInvoke.GuidedFilter, the edge-preserving guided
// filter (He et al.) computed with box means over a (2r+1)² window on a one-channel guide.
using System;
using System.Drawing;
using Emgu.CV.CvEnum;

namespace Emgu.CV.XImgproc
{
    public static class XImgprocInvoke
    {
        public static void GuidedFilter(Mat guide, Mat src, Mat dst, int radius, double eps, DepthType dDepth = DepthType.Default)
        {
            Size box = new Size(2 * radius + 1, 2 * radius + 1);
            Point anchor = new Point(-1, -1);
            using (var i = new Mat())
            using (var p = new Mat())
            using (var meanI = new Mat())
            using (var meanP = new Mat())
            using (var ii = new Mat())
            using (var ip = new Mat())
            using (var a = new Mat())
            using (var b = new Mat())
            using (var tmp = new Mat())
            {
                guide.ConvertTo(i, DepthType.Cv32F);
                src.ConvertTo(p, DepthType.Cv32F);
                CvInvoke.Blur(i, meanI, box, anchor);
                CvInvoke.Blur(p, meanP, box, anchor);
                CvInvoke.Multiply(i, i, tmp);
                CvInvoke.Blur(tmp, ii, box, anchor);
                CvInvoke.Multiply(i, p, tmp);
                CvInvoke.Blur(tmp, ip, box, anchor);
                double[] mI = meanI.Read(), mP = meanP.Read(), vII = ii.Read(), vIP = ip.Read();
                double[] av = new double[mI.Length], bv = new double[mI.Length];
                for (int k = 0; k < mI.Length; k++)
                {
                    double variance = vII[k] - mI[k] * mI[k];
                    double covariance = vIP[k] - mI[k] * mP[k];
                    av[k] = covariance / (variance + eps);
                    bv[k] = mP[k] - av[k] * mI[k];
                }
                a.Write(av, i.Rows, i.Cols, 1, DepthType.Cv32F);
                b.Write(bv, i.Rows, i.Cols, 1, DepthType.Cv32F);
                CvInvoke.Blur(a, a, box, anchor);
                CvInvoke.Blur(b, b, box, anchor);
                double[] ma = a.Read(), mb = b.Read(), gi = i.Read();
                double[] q = new double[gi.Length];
                for (int k = 0; k < q.Length; k++)
                    q[k] = ma[k] * gi[k] + mb[k];
                // The result always has one channel, and a multi-channel src fails earlier in
                // Multiply. OpenCV's guided filter also takes guides of up to three channels and
                // filters each channel of a multi-channel source.
                dst.Write(q, i.Rows, i.Cols, 1, dDepth == DepthType.Default ? src.Depth : dDepth);
            }
        }
    }
}
