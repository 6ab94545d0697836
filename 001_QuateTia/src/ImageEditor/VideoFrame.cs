using SharpDX.Direct2D1;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using SharpDX.WIC;
using System;
using Device = SharpDX.Direct3D11.Device;

namespace ImageEditor
{
    /// <summary>
    /// A reference-counted captured video frame.
    /// </summary>
    sealed class VideoFrame : IDisposable
    {
        readonly Action released;
        public readonly byte[] Pixels;
        public readonly long Sequence;
        public readonly TimeSpan PresentationTime;
        /// <summary>
        /// The creator holds the first reference, so a frame that is never shared needs exactly one
        /// Dispose.
        /// </summary>
        int referenceCount = 1;

        public VideoFrame(byte[] pixels, long sequence, Action released, TimeSpan presentationTime)
        {
            this.Pixels = pixels;
            this.Sequence = sequence;
            this.PresentationTime = presentationTime;
            this.released = released;
        }

        /// <summary>
        /// Takes another reference to the frame. Every reference must eventually be disposed; the release
        /// callback only runs once all references have been disposed.
        /// </summary>
        public VideoFrame AddReference()
        {
            // Interlocked keeps the count consistent when frames are shared and disposed on
            // different threads.
            System.Threading.Interlocked.Increment(ref this.referenceCount);
            return this;
        }

        /// <summary>
        /// Releases one reference to the frame.
        /// </summary>
        public void Dispose()
        {
            // Only the last reference triggers the release callback.
            if (System.Threading.Interlocked.Decrement(ref this.referenceCount) != 0)
                return;
            // Runs on whichever thread drops the count to zero; disposing more times than
            // references were taken drives the count negative and skips the callback.
            this.released();
        }
    }
}
