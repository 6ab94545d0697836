// Stand-in for Emgu CV: Emgu.CV.Util.VectorOfMat, a list of matrices.
using System;
using System.Collections.Generic;

namespace Emgu.CV.Util
{
    public sealed class VectorOfMat : IDisposable
    {
        private readonly List<Mat> items = new List<Mat>();

        public VectorOfMat()
        {
        }

        public VectorOfMat(params Mat[] values)
        {
            items.AddRange(values);
        }

        public int Size => items.Count;

        public Mat this[int index] => items[index];

        public void Push(Mat value)
        {
            items.Add(value);
        }

        internal void Clear()
        {
            items.Clear();
        }

        public void Dispose()
        {
        }
    }
}
