/*
 * Produces recording video frames by repeatedly grabbing either a GPU texture or a CPU BGRA byte
 * array, copying it into pooled byte buffers and publishing the newest copy as a VideoFrame that
 * consumers fetch through GetLatest. Start runs Capture on a worker, which paces itself against
 * the shared stopwatch and holds one of four semaphore permits for every buffer still in use;
 * ReturnBuffer gives the permit back. PublishAsync chains readbacks so frames become the latest
 * one in sequence order, and completing a swapped TaskCompletionSource wakes waiters.
 * DiscardCurrentFrame bumps a generation so frames captured before it are dropped, and Dispose
 * cancels the worker and frees resources once it ends.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using SharpDX.Direct3D11;
using Buffer = System.Buffer;

namespace ImageEditor
{
    sealed class RecordingFramePump : IDisposable
    {
        static readonly QuateTia.XLogger log = new QuateTia.XLogger("RecordingFramePump", false);
        readonly object sync = new object();
        readonly Func<byte[]> pixels;
        readonly Func<Texture2D> textures;
        readonly Action<Texture2D, TimeSpan> effects;
        readonly Func<bool> paused;
        readonly Stopwatch clock;
        readonly int width;
        readonly int height;
        readonly int fps;
        readonly ConcurrentQueue<byte[]> bufferPool = new ConcurrentQueue<byte[]>();
        /// <summary>
        /// A permit is held from capture until the buffer comes back through ReturnBuffer,
        /// including while the frame is the latest one or held by a consumer, so at most four
        /// buffers are ever outstanding.
        /// </summary>
        readonly SemaphoreSlim slots = new SemaphoreSlim(4);
        readonly CancellationTokenSource stopSource = new CancellationTokenSource();
        /// <summary>
        /// Completed by the first publication, by a publish failure, or when Capture ends, so the
        /// first wait in GetLatest always ends.
        /// </summary>
        readonly TaskCompletionSource<bool> first = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        readonly VideoTextureReader reader = new VideoTextureReader();
        readonly CaptureStatistics statistics;
        readonly FrameConverter converter;
        readonly FramePacer pacer = new FramePacer();
        
        /// <summary>
        /// The pump holds its own reference to this frame and disposes it when a newer frame
        /// replaces it or on Dispose.
        /// </summary>
        VideoFrame latest;
        long discardedSequence;
        /// <summary>
        /// Each capture records this value at its start, and PublishAsync drops the frame if it has
        /// changed since.
        /// </summary>
        long generation;
        
        Task worker;
        bool completed;
        Exception error;
        
        /// <summary>
        /// Replaced on every publication and on completion; completing the old instance wakes
        /// everyone awaiting it.
        /// </summary>
        TaskCompletionSource<bool> frameSignal = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        int disposed;

        public Exception Error { get { lock (sync) return error; } }
        public bool IsCompleted { get { lock (sync) return completed; } }
        public bool UsesNv12 => converter != null;
        public Action<Texture2D> TextureHandler { get; set; }
        public bool PaceToClock { get; set; } = true;
        
        public Task WorkerTask { get { lock (sync) return worker ?? Task.CompletedTask; } }

        public RecordingFramePump(int width, int height, int fps,
            Func<byte[]> pixels, Func<Texture2D> textures, Stopwatch clock, Func<bool> paused, FrameConverter converter, CaptureStatistics statistics,
            Action<Texture2D, TimeSpan> effects = null)
        {
            this.width = width;
            this.height = height;
            this.fps = fps;
            this.pixels = pixels;
            this.textures = textures;
            this.effects = effects;
            this.clock = clock;
            this.paused = paused;
            this.converter = converter;
            this.statistics = statistics;
        }

        public void Start()
        {
            // Checking under the lock makes repeated calls start only one worker.
            lock (sync)
                if (worker == null)
                    worker = TaskRunner.Run(Capture, "Screenpresso frame pump", "Capture", ThreadPriority.AboveNormal);
        }
        /// <summary>
        /// Only requests cancellation; Capture still runs its finally block, drains readbacks and
        /// sets completed.
        /// </summary>
        public void Stop() => stopSource.Cancel();

        public void DiscardCurrentFrame()
        {
            lock (sync)
            {
                // Example: latest is sequence 7, so GetLatest returns nothing until sequence 8
                // arrives, and readbacks begun under the old generation are never published.
                discardedSequence = latest?.Sequence ?? 0;
                unchecked { ++generation; }
            }
        }

        /// <summary>
        /// Returns a new reference to the latest frame whose sequence is above both after and
        /// discardedSequence, or the current frame once wait has elapsed or capture has completed;
        /// returns null when completed with no acceptable frame.
        /// </summary>
        public async Task<VideoFrame> GetLatest(CancellationToken cancellation, long after = -1, TimeSpan wait = default)
        {
            if (!first.Task.IsCompleted)
            {
                using (var linked = CancellationTokenSource.CreateLinkedTokenSource(cancellation))
                {
                    var arrived = await Task.WhenAny(first.Task, Task.Delay(10_000, linked.Token)).ConfigureAwait(false);
                    // Cancelling the linked source stops the ten second delay timer once the first
                    // frame has arrived.
                    linked.Cancel();
                    cancellation.ThrowIfCancellationRequested();
                    if (arrived != first.Task)
                    {
                        LogStall("first");
                        throw new TimeoutException("No video frame arrived within ten seconds.");
                    }
                }
            }

            var stopwatch = Stopwatch.StartNew();
            for (; ; )
            {
                cancellation.ThrowIfCancellationRequested();
                Task wake;
                lock (sync)
                {
                    if (error != null)
                        throw new InvalidOperationException("Video acquisition failed.", error);
                    if (latest != null && latest.Sequence > discardedSequence &&
                        (latest.Sequence > after || completed || stopwatch.Elapsed >= wait))
                        return latest.AddReference();
                    if (completed)
                        return null;
                    wake = frameSignal.Task;
                }
                // While paused or while the clock is stopped the stall timer is reset, so the ten
                // second limit counts only running time.
                if (paused() || !clock.IsRunning)
                    stopwatch.Restart();
                else if (stopwatch.ElapsedMilliseconds >= 10_000)
                {
                    LogStall("resume");
                    throw new TimeoutException("No fresh video frame arrived after resume.");
                }
                // The sleep is the smaller of the time left before the stall limit and the time
                // left in wait, never under 10 ms; with wait 50 ms and 20 ms elapsed it is 30 ms.
                long delay = Math.Max(10, Math.Min(10_000 - stopwatch.ElapsedMilliseconds,
                    (long)Math.Ceiling((wait - stopwatch.Elapsed).TotalMilliseconds)));
                // A cancelled delay ends WhenAny without throwing; the check at the top of the
                // next pass throws instead.
                await Task.WhenAny(wake, Task.Delay((int)delay, cancellation)).ConfigureAwait(false);
            }
        }

        void LogStall(string wait)
        {
            // Snapshots shared state under the lock so the warning shows one consistent view.
            Task worker;
            bool ended;
            Exception ended_error;
            long latestSequence, discarded;
            lock (sync)
            {
                worker = this.worker;
                ended = completed;
                ended_error = error;
                latestSequence = latest?.Sequence ?? 0;
                discarded = discardedSequence;
            }
            log.Warn("GetLatest", 1,
                "wait", wait, "worker", worker?.Status, "completed", ended,
                "paused", paused(), "clockRunning", clock.IsRunning, "clockMs", (long)clock.Elapsed.TotalMilliseconds,
                "latestSequence", latestSequence, "discardedSequence", discarded, "freeSlots", slots.CurrentCount,
                "nv12", UsesNv12, "statistics", statistics,
                "owners", QuateTia.Screenpresso.WinRtCaptureHelper.DescribeComOwners(), "error", ended_error);
        }

        /// <summary>
        /// Must be called while holding sync; callers complete the returned source after leaving
        /// the lock.
        /// </summary>
        TaskCompletionSource<bool> SwapSignal()
        {
            var previous = frameSignal;
            frameSignal = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            return previous;
        }

        async Task Capture()
        {
            // Tail of the publish chain; each new PublishAsync awaits it.
            Task readback = Task.CompletedTask;
            try
            {
                try
                {
                    long generatedSlots = 0;
                    long publishedSlots = 0;
                    long lastSlot = -1;
                    while (!stopSource.IsCancellationRequested)
                    {
                        // Polls every 10 ms while paused or while the clock is stopped.
                        if (paused() || !clock.IsRunning)
                        {
                            await Task.Delay(10, stopSource.Token);
                            continue;
                        }

                        if (PaceToClock)
                        {
                            // Example: at 30 fps with 60 slots generated the target is 2 s; with
                            // the clock at 1.9 s the pump waits 100 ms.
                            TimeSpan togo = TimeSpan.FromTicks(generatedSlots * TimeSpan.TicksPerSecond / fps) - clock.Elapsed;
                            if (togo > TimeSpan.Zero) await pacer.WaitAsync(togo, stopSource.Token);
                        }

                        await slots.WaitAsync(stopSource.Token);
                        // Stays true until the buffer is handed to PublishAsync; the finally then
                        // awaits any pending readback before pooling the buffer again, so the GPU
                        // copy never writes into a reused array.
                        bool slotReserved = true;
                        byte[] bytes = null;
                        VideoTextureReader.ReadbackResult pending = null;
                        try
                        {
                            TimeSpan producedAt = clock.Elapsed;
                            long storeGeneration;
                            lock (sync)
                                storeGeneration = generation;

                            long slot;
                            // Example: produced at 2.05 s at 30 fps gives slot 61.
                            if (PaceToClock) slot = (long)(producedAt.TotalSeconds * fps);
                            else slot = lastSlot + 1;

                            if (textures != null)
                            {
                                var source = textures();
                                try
                                {
                                    // A null texture or null pixel array ends capture; the finally
                                    // still releases the permit.
                                    if (source == null) break;
                                    if (source.Description.Width != width || source.Description.Height != height)
                                        throw new InvalidOperationException("The recording canvas dimensions changed.");
                                    if (paused() || !clock.IsRunning) continue;
                                    if (PaceToClock)
                                        slot = (long)(clock.Elapsed.TotalSeconds * fps);
                                    effects?.Invoke(source, SlotTime(slot));
                                    if (converter != null)
                                    {
                                        var nv12 = converter.Convert(source);
                                        try
                                        {
                                            // NV12 needs one and a half bytes per pixel, 3,110,400
                                            // for 1920x1080; checked turns overflow into an
                                            // exception recorded as the pump's error.
                                            if (!bufferPool.TryDequeue(out bytes))
                                                bytes = new byte[checked(width * height * 3 / 2)];
                                            pending = await reader.ReadAsync(nv12, bytes, stopSource.Token);
                                        }
                                        finally
                                        {
                                            converter.Release(nv12);
                                        }
                                    }
                                    else
                                    {
                                        if (!bufferPool.TryDequeue(out bytes))
                                            bytes = new byte[checked(width * height * 4)];
                                        pending = await reader.ReadAsync(source, bytes, stopSource.Token);
                                    }
                                }
                                finally
                                {
                                    // The texture goes to TextureHandler when one is set,
                                    // otherwise it is disposed here, on every path including
                                    // breaks and exceptions.
                                    if (source != null)
                                    {
                                        if (TextureHandler != null) TextureHandler(source);
                                        else source.Dispose();
                                    }
                                }
                            }
                            else
                            {
                                var captured = pixels();
                                if (captured == null) break;
                                if (captured.Length != checked(width * height * 4))
                                    throw new InvalidOperationException("Invalid BGRA video frame length.");

                                if (!bufferPool.TryDequeue(out bytes))
                                    bytes = new byte[captured.Length];
                                // Rows are copied in reverse order, so source row 0 becomes the
                                // last row and the frame is flipped vertically.
                                int stride = width * 4;
                                for (int y = 0; y < height; y++)
                                    Buffer.BlockCopy(captured, y * stride, bytes, (height - y - 1) * stride, stride);
                            }

                            // From here the buffer and its permit belong to PublishAsync.
                            slotReserved = false;
                            // Example: lastSlot 10 and slot 13 adds 2 skipped slots.
                            if (lastSlot >= 0 && slot > lastSlot + 1)
                                Interlocked.Add(ref statistics.SkippedSlots, slot - lastSlot - 1);
                            lastSlot = slot;
                            // Sequences start at 1, so the initial discardedSequence of 0 lets the
                            // first frame through.
                            readback = PublishAsync(readback, pending, bytes, ++publishedSlots, SlotTime(slot), producedAt, storeGeneration);
                            // Jumps ahead when the clock has moved past the count, so pacing does
                            // not burst to catch up; at 30 fps with 60 generated and the clock at
                            // 2.5 s it becomes 75.
                            if (PaceToClock) generatedSlots = Math.Max(generatedSlots + 1, (long)(clock.Elapsed.TotalSeconds * fps));
                            else ++generatedSlots;
                        }
                        finally
                        {
                            if (slotReserved)
                            {
                                try
                                {
                                    if (pending != null)
                                        await pending.GetBytesAsync().ConfigureAwait(false);
                                }
                                finally
                                {
                                    ReturnBuffer(bytes);
                                }
                            }
                        }
                    }
                }
                catch (OperationCanceledException) when (stopSource.IsCancellationRequested) { }
                catch (Exception exception)
                {
                    lock (sync)
                        error = exception;
                }
            }
            finally
            {
                // Drain every already queued readback.
                try { await readback; }
                catch (Exception exception) { lock (sync) if (error == null) error = exception; }

                // Marking completion and firing the current signal lets waiting GetLatest calls
                // return the last frame, null or the error.
                TaskCompletionSource<bool> pending_final;
                lock (sync)
                {
                    completed = true;
                    pending_final = SwapSignal();
                }
                pending_final.TrySetResult(true);
                first.TrySetResult(true);
            }
        }

        /// <summary>
        /// Example: slot 61 at 30 fps is 20,333,333 ticks, about 2.033 s; integer division
        /// truncates.
        /// </summary>
        TimeSpan SlotTime(long slot) => TimeSpan.FromTicks(slot * TimeSpan.TicksPerSecond / fps);

        /// <summary>
        /// Awaits its own readback first and then the previous publish, so frames become latest in
        /// sequence order even when readbacks finish out of order.
        /// </summary>
        async Task PublishAsync(Task previousReadback, VideoTextureReader.ReadbackResult pending, byte[] bytes, long sequence,
                       TimeSpan presentationTime, TimeSpan started, long frameGeneration)
        {
            bool ownsBytes = true;
            try
            {
                if (pending != null)
                    await pending.GetBytesAsync().ConfigureAwait(false);
                await previousReadback.ConfigureAwait(false);    // keep publication order
                VideoFrame previous;
                TaskCompletionSource<bool> wake;
                lock (sync)
                {
                    // A stale generation means DiscardCurrentFrame ran after this capture began;
                    // the finally returns the buffer and its permit.
                    if (frameGeneration != generation)
                        return;
                    previous = latest;
                    // Disposing the frame returns its buffer and permit through ReturnBuffer.
                    latest = new VideoFrame(bytes, sequence, () => ReturnBuffer(bytes), presentationTime);
                    ownsBytes = false;
                    wake = SwapSignal();
                }
                previous?.Dispose();
                wake.TrySetResult(true);
                statistics.RecordCapture((clock.Elapsed - started).Ticks);
                first.TrySetResult(true);
            }
            catch (Exception exception)
            {
                lock (sync)
                    if (error == null)
                        error = exception;
                stopSource.Cancel();
                first.TrySetResult(true);
                throw;
            }
            finally
            {
                if (ownsBytes)
                    ReturnBuffer(bytes);
            }
        }

        /// <summary>
        /// Every call releases exactly one permit; the array goes back to the pool only before
        /// Dispose.
        /// </summary>
        void ReturnBuffer(byte[] bytes)
        {
            if (bytes != null && Volatile.Read(ref disposed) == 0)
                bufferPool.Enqueue(bytes);
            slots.Release();
        }

        /// <summary>
        /// Runs once; if the worker does not finish within 15 s, releasing resources is deferred to
        /// a continuation on that worker.
        /// </summary>
        public void Dispose()
        {
            if (Interlocked.Exchange(ref disposed, 1) != 0)
                return;

            stopSource.Cancel();
            var finished = worker;
            Action release = () =>
            {
                VideoFrame retained;
                lock (sync)
                {
                    retained = latest;
                    latest = null;
                }
                retained?.Dispose();
                // Pooled arrays are dropped here; buffers returned afterwards are not pooled
                // because disposed is already set.
                while (bufferPool.TryDequeue(out _)) { }
                reader.Dispose(); converter?.Dispose(); pacer.Dispose(); stopSource.Dispose();
            };
            if (finished == null) release();
            else if (finished.Wait(15_000)) release();
            else finished.ContinueWith(_ => release(), TaskScheduler.Default);
        }
    }
}
