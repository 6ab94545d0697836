/*
 * Reads Direct3D 11 video frames back to CPU memory through a pool of staging textures, with at
 * most three readbacks in flight. ReadAsync copies the frame into a staging texture under the
 * shared context lock and returns a ReadbackResult. GetBytesAsync on that result waits for the GPU
 * copy, maps the texture into the caller's buffer and returns the slot to the pool. When the
 * context supports event-signalled flushes, completion comes from a thread-pool wait on an event
 * instead of a blocking map. Each ReadAsync that returns holds one semaphore permit until its
 * GetBytesAsync finishes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using SharpDX;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using Device = SharpDX.Direct3D11.Device;
using MapFlags = SharpDX.Direct3D11.MapFlags;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// Copies GPU video frames into bounded CPU-readable textures while preserving
    /// Direct3D context access on synchronous Media Foundation threads.
    /// </summary>
    internal sealed class VideoTextureReader : IDisposable
    {
        private readonly object sync = new object();
        private readonly Queue<StagingSlot> available = new Queue<StagingSlot>();
        private readonly SemaphoreSlim slots = new SemaphoreSlim(3);
        private bool disposed;
        private long readbackCount;

        internal long ReadbackCount { get => readbackCount; private set => readbackCount = value; }

        /// <summary>
        /// Synchronous compatibility wrapper. New video-frame producers use
        /// <see cref="ReadAsync"/> and await the fence without blocking a render thread.
        /// </summary>
        /// <param name="texture">A non-staging BGRA8 or NV12 video frame texture.</param>
        /// <param name="destination">An optional reusable destination buffer.</param>
        /// <returns>A tightly packed BGRA or NV12 snapshot.</returns>
        public byte[] Read(Texture2D texture, byte[] destination = null)
            => ReadAsync(texture, destination, System.Threading.CancellationToken.None).GetAwaiter().GetResult().GetBytesAsync().GetAwaiter().GetResult();

        /// <summary>
        /// Asynchronously copies a frame to a bounded staging texture and requests
        /// a completion event for the copy. Continuations never wait on that event.
        /// </summary>
        /// <param name="texture">A non-staging BGRA8 or NV12 video frame texture.</param>
        /// <param name="destination">An optional reusable destination buffer.</param>
        /// <param name="cancellation">Cancels the wait for a free staging texture.</param>
        /// <returns>A readback whose owner must await its final copy and dispose it.</returns>
        internal async Task<ReadbackResult> ReadAsync(Texture2D texture, byte[] destination, CancellationToken cancellation)
        {
            Texture2DDescription description = texture.Description;
            bool nv12 = description.Format == Format.NV12;
            if (!nv12 && description.Format != Format.B8G8R8A8_UNorm)
                throw new ArgumentException("Video readback requires BGRA8 or NV12.", nameof(texture));
            // NV12 is a full-height luma plane followed by a half-height plane of interleaved
            // chroma, both using one byte per pixel per row. For 1920×1080, NV12 gives stride 1920
            // and 1620 rows (3,110,400 bytes), while BGRA gives stride 7680 and 1080 rows
            // (8,294,400 bytes).
            int stride = checked(description.Width * (nv12 ? 1 : 4));
            int rows = nv12 ? description.Height + description.Height / 2 : description.Height;
            destination = destination ?? new byte[checked(stride * rows)];
            if (destination.Length != checked(stride * rows))
                throw new ArgumentException("Incorrect readback buffer size.");

            // The small pool throttles capture without letting Media Foundation's
            // sample callback thread wait for a GPU fence.
            await slots.WaitAsync(cancellation).ConfigureAwait(false);
            StagingSlot staging = null;
            try
            {
                lock (sync)
                {
                    if (disposed) throw new ObjectDisposedException(nameof(VideoTextureReader));
                    if (available.Count > 0) staging = available.Dequeue();
                }
                // A pooled slot is reused only if its size, format and device all match the
                // incoming frame. A mismatched slot is destroyed and replaced.
                if (staging != null &&
                    (staging.StagingTexture.Description.Width != description.Width ||
                     staging.StagingTexture.Description.Height != description.Height ||
                     staging.StagingTexture.Description.Format != description.Format ||
                     staging.StagingTexture.Device.NativePointer != texture.Device.NativePointer))
                {
                    staging.Dispose();
                    staging = null;
                }
                if (staging == null)
                {
                    // The frame's own description becomes the staging description, so the copy
                    // target always matches the source.
                    description.Usage = ResourceUsage.Staging;
                    description.BindFlags = BindFlags.None;
                    description.CpuAccessFlags = CpuAccessFlags.Read;
                    description.OptionFlags = ResourceOptionFlags.None;
                    staging = new StagingSlot(texture.Device, description);
                    // This counts staging textures created, not frames read. It rises only when no
                    // pooled slot fits.
                    ReadbackCount++;
                }
                // The immediate context is shared with other capture code, so the copy and flush
                // happen under the shared lock.
                lock (WinRtCaptureHelper.ContextLock)
                {
                    DeviceContext context = texture.Device.ImmediateContext;
                    context.CopyResource(texture, staging.StagingTexture);
                    // Without DeviceContext3 there is no event to wait on, and the later map
                    // itself blocks until the copy finishes.
                    if (staging.Context != null)
                    {
                        // The completion source is created before Flush1 hands the event to the
                        // driver, so a signal cannot arrive with nothing to complete.
                        staging.BeginWait();
                        staging.Context.Flush1(ContextType.All, staging.Ready.SafeWaitHandle.DangerousGetHandle());
                    }
                    else
                        context.Flush();
                }
                return new ReadbackResult(this, staging, destination, stride, rows, nv12);
            }
            catch
            {
                // This releases the permit taken above and disposes the slot, whether it was
                // pooled or new, rather than returning it to the pool.
                staging?.Dispose();
                slots.Release();
                throw;
            }
        }

        private void Recycle(StagingSlot staging)
        {
            // After Dispose, returning slots are destroyed instead of pooled. The permit is still
            // released so that waiters are not stranded.
            lock (sync)
                if (disposed) staging.Dispose();
                else available.Enqueue(staging);
            slots.Release();
        }

        /// <summary>
        /// Only pooled slots are freed here. Slots held by a ReadbackResult are freed later,
        /// through Recycle or the failure path.
        /// </summary>
        public void Dispose()
        {
            lock (sync)
            {
                if (disposed) return;
                disposed = true;
                while (available.Count > 0) available.Dequeue().Dispose();
            }
        }

        internal sealed class StagingSlot : IDisposable
        {
            private readonly object gate = new object();
            internal readonly Texture2D StagingTexture;
            internal readonly DeviceContext3 Context;
            internal readonly AutoResetEvent Ready = new AutoResetEvent(false);
            private readonly RegisteredWaitHandle registration;
            private TaskCompletionSource<bool> completion;
            private long startedAt;

            internal StagingSlot(Device device, Texture2DDescription description)
            {
                try
                {
                    StagingTexture = new Texture2D(device, description);
                    Context = device.ImmediateContext.QueryInterfaceOrNull<DeviceContext3>();
                    // The wait callback repeats. It fires on each signal of the auto-reset event
                    // and again after every 1000 ms without one.
                    if (Context != null) registration = ThreadPool.RegisterWaitForSingleObject(Ready, OnReady, null, 1000, false);
                }
                catch
                {
                    // Frees whatever the constructor set up before failing; the null-conditional
                    // Dispose tolerates unset fields.
                    Dispose();
                    throw;
                }
            }

            internal void BeginWait()
            {
                lock (gate)
                {
                    // Each readback gets a fresh completion source. Its continuations run
                    // asynchronously, never on the wait callback's thread.
                    completion = new TaskCompletionSource<bool>(System.Threading.Tasks.TaskCreationOptions.RunContinuationsAsynchronously);
                    startedAt = Stopwatch.GetTimestamp();
                }
            }

            /// <summary>
            /// A signal completes the wait with true. A one-second timeout is ignored until ten
            /// seconds have passed since BeginWait, and then completes the wait with false. With no
            /// signal, callbacks near 1 s through 9 s do nothing and the one near 10 s ends the
            /// wait.
            /// </summary>
            private void OnReady(object state, bool timedOut)
            {
                lock (gate)
                    if (completion == null || completion.Task.IsCompleted) return;
                    else if (!timedOut || Stopwatch.GetTimestamp() - startedAt >= Stopwatch.Frequency * 10L) completion.TrySetResult(!timedOut);
            }

            internal async Task WaitForGpuAsync()
            {
                Task<bool> signal;
                // BeginWait must already have run for this readback. ReadAsync calls it before
                // returning a result on this path.
                lock (gate) signal = completion.Task;
                if (!await signal.ConfigureAwait(false))
                    throw new TimeoutException("GPU readback did not finish within ten seconds.");
            }

            public void Dispose()
            {
                // The wait registration is removed before the event it watches is disposed.
                registration?.Unregister(null);
                Context?.Dispose();
                StagingTexture?.Dispose();
                Ready.Dispose();
            }
        }

        internal sealed class ReadbackResult
        {
            private readonly VideoTextureReader owner;
            private readonly StagingSlot staging;
            private readonly byte[] destination;
            private readonly int stride;
            private readonly int rows;
            private readonly bool nv12;
            private int consumed;

            internal ReadbackResult(VideoTextureReader owner, StagingSlot staging, byte[] destination, int stride, int rows, bool nv12)
            {
                this.owner = owner;
                this.staging = staging;
                this.destination = destination;
                this.stride = stride;
                this.rows = rows;
                this.nv12 = nv12;
            }

            internal async Task<byte[]> GetBytesAsync()
            {
                // A second call throws before the try block, so it cannot recycle the slot or
                // release the permit a second time.
                if (Interlocked.Exchange(ref consumed, 1) != 0) throw new InvalidOperationException("Readback was consumed twice.");
                bool completed = false;
                try
                {
                    // With an event, the await yields until the GPU signals. Without one, the
                    // blocking map runs on the thread pool instead of the caller's thread.
                    if (staging.Context != null) await staging.WaitForGpuAsync().ConfigureAwait(false);
                    else await Task.Run(() => Copy()).ConfigureAwait(false);
                    if (staging.Context != null) Copy();
                    completed = true;
                    return destination;
                }
                finally
                {
                    // On success the slot returns to the pool. Any failure, including a GPU
                    // timeout, destroys the slot and releases the permit directly.
                    if (completed) owner.Recycle(staging);
                    else { staging.Dispose(); owner.slots.Release(); }
                }
            }

            private void Copy()
            {
                DeviceContext context = staging.StagingTexture.Device.ImmediateContext;
                DataBox box;
                // Only map and unmap hold the shared lock; the byte copy between them runs outside
                // it.
                lock (WinRtCaptureHelper.ContextLock) box = context.MapSubresource(staging.StagingTexture, 0, MapMode.Read, MapFlags.None);
                try
                {
                    // NV12 with no row padding is one contiguous block and is copied in a single
                    // call. Otherwise each row is read at its RowPitch offset. BGRA rows land in
                    // reverse order: with 1080 rows, source row 0 goes to destination row 1079, at
                    // offset 1079×7680.
                    if (nv12 && box.RowPitch == stride) Marshal.Copy(box.DataPointer, destination, 0, destination.Length);
                    else for (int row = 0; row < rows; row++) Marshal.Copy(IntPtr.Add(box.DataPointer, row * box.RowPitch), destination, (nv12 ? row : rows - row - 1) * stride, stride);
                }
                finally { lock (WinRtCaptureHelper.ContextLock) context.UnmapSubresource(staging.StagingTexture, 0); }
            }
        }
    }
}
