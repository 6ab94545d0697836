// Stand-in for Emgu CV: Emgu.CV.ScalarArray, a scalar passed where an array is expected.
using System;

namespace Emgu.CV
{
    public sealed class ScalarArray : IDisposable
    {
        public ScalarArray(double value)
        {
            Value = value;
        }

        internal double Value { get; }

        public void Dispose()
        {
        }
    }
}
