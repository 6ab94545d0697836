/*
 * The constructor sets up one video processor fixed to a single size and frame rate. Convert takes
 * a pooled NV12 target, or makes one, and wraps the source and target in views for this call only.
 * It then blits under a lock and hands the target to the caller. Release puts the target back for
 * reuse, and Dispose frees the pooled textures and the processor objects.
 */
using System;
using System.Collections.Concurrent;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using Device = SharpDX.Direct3D11.Device;

namespace ImageEditor
{
    /// <summary>
    /// Converts BGRA canvas textures to NV12 textures on the GPU with the Direct3D 11 video
    /// processor, so the encoder takes its input without a CPU colour conversion. Output textures
    /// are pooled: each one returned by Convert goes back through Release.
    /// </summary>
    internal sealed class FrameConverter : IDisposable
    {
        private readonly Device device;
        private readonly int width;
        private readonly int height;
        private readonly VideoDevice videoDevice;
        private readonly VideoContext videoContext;
        private readonly VideoProcessorEnumerator enumerator;
        private readonly VideoProcessor processor;
        /// <summary>
        /// All pooled textures share one size and format, so any of them fits any call. The bag
        /// allows TryTake and Add without the lock.
        /// </summary>
        private readonly ConcurrentBag<Texture2D> pool = new ConcurrentBag<Texture2D>();
        /// <summary>
        /// Guards the use of the immediate context in Convert and the disposed flag shared by
        /// Release and Dispose.
        /// </summary>
        private readonly object sync = new object();
        private bool disposed;

        public FrameConverter(Device device, int width, int height, int fps)
        {
            this.device = device;
            this.width = width;
            this.height = height;
            // Video interfaces of the given device and its immediate context; Dispose releases
            // these references itself.
            videoDevice = device.QueryInterface<VideoDevice>();
            videoContext = device.ImmediateContext.QueryInterface<VideoContext>();
            var content = new VideoProcessorContentDescription
            {
                InputFrameFormat = VideoFrameFormat.Progressive,
                InputFrameRate = new Rational(fps, 1),
                InputWidth = width,
                InputHeight = height,
                OutputFrameRate = new Rational(fps, 1),
                OutputWidth = width,
                OutputHeight = height,
                Usage = VideoUsage.PlaybackNormal
            };
            // Input and output views in Convert are created against this enumerator. Index 0 picks
            // its first rate-conversion capability.
            videoDevice.CreateVideoProcessorEnumerator(ref content, out enumerator);
            videoDevice.CreateVideoProcessor(enumerator, 0, out processor);
        }

        /// <summary>Returns an NV12 copy of <paramref name="source"/>; hand it back with <see cref="Release"/>.</summary>
        public Texture2D Convert(Texture2D source)
        {
            // A new texture is made only when the pool is empty. For example, if the caller holds
            // three frames at once, the pool settles at three textures.
            if (!pool.TryTake(out Texture2D target))
            {
                target = new Texture2D(device, new Texture2DDescription
                {
                    Width = width,
                    Height = height,
                    MipLevels = 1,
                    ArraySize = 1,
                    Format = Format.NV12,
                    SampleDescription = new SampleDescription(1, 0),
                    Usage = ResourceUsage.Default,
                    BindFlags = BindFlags.RenderTarget
                });
            }
            var inputDescription = new VideoProcessorInputViewDescription
            {
                Dimension = VpivDimension.Texture2D,
                FourCC = 0
            };
            var outputDescription = new VideoProcessorOutputViewDescription
            {
                Dimension = VpovDimension.Texture2D
            };
            // A Direct3D 11 immediate context is not thread-safe, so each view creation and blit
            // runs inside this lock.
            lock (sync)
            {
                videoDevice.CreateVideoProcessorInputView(source, enumerator, inputDescription, out VideoProcessorInputView input);
                videoDevice.CreateVideoProcessorOutputView(target, enumerator, outputDescription, out VideoProcessorOutputView output);
                // Only the per-call views are disposed here; the source stays with the caller and
                // the target is returned.
                using (input)
                using (output)
                {
                    var stream = new VideoProcessorStream
                    {
                        Enable = true,
                        PInputSurface = input.NativePointer
                    };
                    // Writes output frame 0 from a single enabled stream.
                    videoContext.VideoProcessorBlt(processor, output, 0, 1, new[] { stream });
                }
            }
            return target;
        }

        /// <summary>Gives an NV12 texture from <see cref="Convert"/> back to the pool.</summary>
        public void Release(Texture2D texture)
        {
            if (texture == null)
                return;
            lock (sync)
            {
                // After Dispose the pool is no longer drained, so a late texture is destroyed
                // instead of kept.
                if (disposed)
                {
                    texture.Dispose();
                    return;
                }
            }
            pool.Add(texture);
        }

        public void Dispose()
        {
            lock (sync)
            {
                // A second Dispose does nothing.
                if (disposed)
                    return;
                disposed = true;
            }
            // Empties the pool only; textures still held by callers are freed later, when they
            // come back through Release.
            while (pool.TryTake(out Texture2D texture))
                texture.Dispose();
            processor.Dispose();
            enumerator.Dispose();
            videoContext.Dispose();
            videoDevice.Dispose();
        }
    }
}
