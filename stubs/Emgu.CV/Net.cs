// Stand-in for Emgu CV: Emgu.CV.Dnn.Net. OpenCV's neural-network engine is not available here,
// so no Net is ever made (DnnInvoke.ReadNetFromTFLite throws).
using System;

namespace Emgu.CV.Dnn
{
    public sealed class Net : IDisposable
    {
        private Net()
        {
        }

        public void SetPreferableBackend(Backend value)
        {
        }

        public void SetPreferableTarget(Target value)
        {
        }

        public void SetInput(Mat blob)
        {
            throw new NotSupportedException(DnnInvoke.NotAvailable);
        }

        public Mat Forward()
        {
            throw new NotSupportedException(DnnInvoke.NotAvailable);
        }

        public void Dispose()
        {
        }
    }
}
