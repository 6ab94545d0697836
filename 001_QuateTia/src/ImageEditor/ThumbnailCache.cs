/*
 * Loads thumbnails on background worker threads and keeps the results in a least-recently-used
 * cache limited by bytes and by entry count. Get returns a cached bitmap or queues a request, with
 * visible requests placed ahead of invisible ones. Workers take requests from the head of the
 * queue, run the loader delegate outside the lock and park results in a bounded completed queue.
 * DrainCompleted moves those results into the cache, evicting old entries and scheduling retries
 * for failed loads. Only queue, pending and completed are guarded by gate. Reset installs a new
 * loader and bumps a generation number so that results from earlier loaders are thrown away.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;

namespace ImageEditor
{
    internal sealed class ThumbnailCache : IDisposable
    {
        /// <summary>
        /// These cap the number of queued requests and the number of finished results waiting for
        /// DrainCompleted. When completed is full, workers stop taking new work until it is
        /// drained.
        /// </summary>
        private const int DefaultMaximumPending = 128;
        private const int DefaultMaximumCompleted = 16;
        private readonly long byteLimit;
        private readonly int entryLimit;
        /// <summary>
        /// Returns milliseconds, and only differences between readings matter, for RetryAfter.
        /// </summary>
        private readonly Func<long> clock;
        private readonly object gate = new object();
        private readonly LinkedList<PendingRequest> queue = new LinkedList<PendingRequest>();
        private readonly Queue<CachedThumbnail> completed = new Queue<CachedThumbnail>();
        /// <summary>
        /// Holds paths with a queued, running, or completed but undrained request, matched ignoring
        /// case. An entry stays here until DrainCompleted handles its result, which stops Get from
        /// queueing the same path twice.
        /// </summary>
        private readonly Dictionary<string, PendingRequest> pending = new Dictionary<string, PendingRequest>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// The cache dictionary, cacheUse, bytes and retained are read and written without taking
        /// gate.
        /// </summary>
        private readonly Dictionary<string, LinkedListNode<CachedThumbnail>> cached = new Dictionary<string, LinkedListNode<CachedThumbnail>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Holds the most recently used entry first; eviction walks from the tail.
        /// </summary>
        private readonly LinkedList<CachedThumbnail> cacheUse = new LinkedList<CachedThumbnail>();
        /// <summary>
        /// Eviction skips these paths while any other entry can still be removed.
        /// </summary>
        private HashSet<string> retained = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private Func<string, CancellationToken, Bitmap> load;
        private long bytes;
        /// <summary>
        /// Bumped by Reset; a worker whose request carries an older value discards its bitmap.
        /// </summary>
        private int generation;
        private bool disposed;

        /// <summary>
        /// The default clock converts Stopwatch ticks to milliseconds.
        /// </summary>
        public ThumbnailCache(int workers = 2, long byteLimit = 64 * 1024 * 1024, int entryLimit = 1024) : this(
            workers, byteLimit, entryLimit, () => (long)(System.Diagnostics.Stopwatch.GetTimestamp() * (1000D / System.Diagnostics.Stopwatch.Frequency)))
        { }

        internal ThumbnailCache(int workers, long byteLimit, int entryLimit, Func<long> clock)
        {
            if (workers < 1 || byteLimit < 1 || entryLimit < 1) throw new ArgumentOutOfRangeException();
            this.byteLimit = byteLimit;
            this.entryLimit = entryLimit;
            this.clock = clock ?? throw new ArgumentNullException(nameof(clock));
            for (int index = 0; index < workers; index++)
            {
                // Workers are background threads, so they do not keep the process alive. They
                // leave their loop once disposed is set and gate is pulsed.
                new Thread(Work) { IsBackground = true, Name = "Workspace thumbnail", Priority = ThreadPriority.BelowNormal }.Start();
            }
        }

        public long TotalBytes { get { return bytes; } }
        public int EntryCount { get { return cached.Count; } }
        /// <summary>
        /// Unlike TotalBytes and EntryCount, these counts are read under gate because workers
        /// change them.
        /// </summary>
        public int PendingCount { get { lock (gate) return pending.Count; } }
        public int CompletedCount { get { lock (gate) return completed.Count; } }

        /// <summary>
        /// Invalidates all queued work, undrained results and cached images in one step. Passing
        /// null stops Get from queueing anything, as Dispose does.
        /// </summary>
        public void Reset(Func<string, CancellationToken, Bitmap> load)
        {
            lock (gate)
            {
                generation++;
                this.load = load;
                foreach (PendingRequest request in pending.Values)
                {
                    // Running requests are only cancelled here. The worker holding one still uses
                    // its token, and it disposes the source itself once it finishes.
                    if (!request.Finished) request.CancellationSource.Cancel();
                }
                // Queued requests have not reached a worker, so their sources can be disposed
                // here.
                foreach (PendingRequest request in queue) request.CancellationSource.Dispose();
                queue.Clear();
                pending.Clear();
                while (completed.Count > 0) completed.Dequeue().Image?.Dispose();
                // Wakes the workers so they re-check the queue and the disposed flag.
                Monitor.PulseAll(gate);
            }
            // The cache collections are not guarded by gate, so they are cleared after the lock is
            // released.
            foreach (CachedThumbnail entry in cacheUse) entry.Image?.Dispose();
            cacheUse.Clear();
            cached.Clear();
            bytes = 0;
            retained.Clear();
        }

        public void SetProtectedPaths(HashSet<string> paths)
        {
            // Replaces the set instead of changing it, copied with case-insensitive matching
            // whatever comparer the argument uses.
            retained = new HashSet<string>(paths, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns null whenever no image is ready yet. New results show up in the paths returned
        /// by DrainCompleted, after which Get can be called again.
        /// </summary>
        public Bitmap Get(string path, bool visible)
        {
            if (disposed || string.IsNullOrEmpty(path)) return null;
            int attempts = 0; bool paused = false;
            if (cached.TryGetValue(path, out LinkedListNode<CachedThumbnail> node))
            {
                cacheUse.Remove(node);
                // A hit is served and moved to the front in three cases: it has an image, the
                // caller is not showing it, or its retry delay has not run out. Otherwise the
                // failed entry is dropped, and a fresh request inherits its retry count and
                // decode-failure flag. Dropping it needs no byte adjustment because an entry
                // without an image has a ByteSize of zero.
                if (node.Value.Image != null || !visible || clock() < node.Value.RetryAfter) { cacheUse.AddFirst(node); return node.Value.Image; }
                attempts = node.Value.RetryCount; paused = node.Value.LoadFailed;
                cached.Remove(path);
            }
            lock (gate)
            {
                // The loader is null before the first Reset and after Dispose, so nothing is
                // queued then.
                if (load == null) return null;
                if (pending.TryGetValue(path, out PendingRequest active))
                {
                    // Promoting a queued request to visible re-inserts it among the visible
                    // requests. A request already taken by a worker has no QueueNode and only gets
                    // its flag set.
                    if (visible && !active.Visible) { active.Visible = true; if (active.QueueNode != null) { queue.Remove(active.QueueNode); InsertQueued(active); } }
                    return null;
                }
                // With 128 requests queued, an invisible request is refused. A visible one
                // displaces the tail, which is an invisible request unless every queued request is
                // visible.
                if (queue.Count >= DefaultMaximumPending)
                {
                    if (!visible) return null;
                    Cancel(queue.Last.Value);
                }
                // The request captures the current loader and generation, so a later Reset makes
                // its result stale.
                PendingRequest request = new PendingRequest { Path = path, Generation = generation, Load = load, Visible = visible, RetryCount = attempts, LoadFailed = paused };
                InsertQueued(request);
                pending.Add(path, request);
                Monitor.PulseAll(gate);
            }
            return null;
        }

        public bool HasThumbnail(string path)
        {
            if (disposed || string.IsNullOrEmpty(path)) return false;
            // Returns true for an entry that has no image and whose failure was not a decode
            // failure, or for a pending retry (RetryCount above zero) of such a load. A loaded
            // image or a first attempt gives false.
            if (cached.TryGetValue(path, out LinkedListNode<CachedThumbnail> node)) return node.Value.Image == null && !node.Value.LoadFailed;
            lock (gate) return pending.TryGetValue(path, out PendingRequest request) && request.RetryCount > 0 && !request.LoadFailed;
        }

        public void CancelRequestsExcept(HashSet<string> paths)
        {
            lock (gate)
            {
                List<PendingRequest> abandoned = new List<PendingRequest>();
                foreach (PendingRequest request in pending.Values) if (!paths.Contains(request.Path)) abandoned.Add(request);
                foreach (PendingRequest request in abandoned)
                {
                    // Queued requests are removed outright. Running ones are cancelled and dropped
                    // from pending, so the worker discards their result. Finished ones stay until
                    // DrainCompleted takes them.
                    if (request.QueueNode != null) Cancel(request);
                    else if (!request.Finished) { request.CancellationSource.Cancel(); pending.Remove(request.Path); }
                }
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>
        /// Handles at most maximum results and returns every path it handled, whether the result
        /// was cached, failed or dropped for lack of space.
        /// </summary>
        public List<string> DrainCompleted(int maximum)
        {
            List<string> changed = new List<string>();
            for (int index = 0; index < maximum; index++)
            {
                CachedThumbnail result; long cost;
                // Dequeuing frees a slot in completed, so waiting workers are pulsed.
                lock (gate) { if (completed.Count == 0) break; result = completed.Dequeue(); Monitor.PulseAll(gate); }
                // An image larger than the whole byte limit can never fit, so it is treated as a
                // failed load with at least one retry.
                if (result.ByteSize > byteLimit) { result.Image.Dispose(); result.Image = null; result.RetryCount = Math.Max(1, result.RetryCount); }
                // The retry delay doubles from 500 ms per attempt and stops at 30 s. RetryCount 1
                // gives 500 ms, 3 gives 2000 ms, and 7 gives 500 << 6 = 32000, which is capped to
                // 30000. Worker results carry a RetryCount of at least 1, so the shift is never
                // negative.
                if (result.Image == null) result.RetryAfter = clock() + Math.Min(30000, 500 << Math.Min(result.RetryCount - 1, 6));
                cost = result.ByteSize;
                // Evicts least recently used entries until the result fits both limits. Failed
                // entries cost zero bytes but still count against entryLimit.
                while (cacheUse.Count > 0 && (bytes + cost > byteLimit || cached.Count >= entryLimit))
                {
                    LinkedListNode<CachedThumbnail> oldest = cacheUse.Last;
                    while (oldest != null && retained.Contains(oldest.Value.Path)) oldest = oldest.Previous;
                    if (oldest == null && !retained.Contains(result.Path)) break;
                    oldest = oldest ?? cacheUse.Last;
                    CachedThumbnail evicted = oldest.Value; bytes -= evicted.ByteSize;
                    cached.Remove(evicted.Path); cacheUse.Remove(oldest); evicted.Image?.Dispose();
                }
                // The result is inserted only if both limits now hold. Otherwise its image is
                // disposed, and the path is still reported as changed.
                if (bytes + cost <= byteLimit && cached.Count < entryLimit) { cached.Add(result.Path, cacheUse.AddFirst(result)); bytes += cost; }
                else result.Image?.Dispose();
                // The path leaves pending only now, so Get could not queue it again while its
                // result sat in completed.
                lock (gate) pending.Remove(result.Path);
                changed.Add(result.Path);
            }
            return changed;
        }

        public void Dispose()
        {
            if (disposed) return;
            // Setting disposed under the lock means workers waiting on gate see it when
            // Reset(null) pulses them, and they leave their loops.
            lock (gate) disposed = true;
            Reset(null);
        }

        /// <summary>
        /// Used only for requests still in the queue. These have not reached a worker, so no other
        /// code holds their cancellation source.
        /// </summary>
        private void Cancel(PendingRequest request)
        {
            queue.Remove(request.QueueNode);
            request.QueueNode = null;
            pending.Remove(request.Path);
            request.CancellationSource.Dispose();
        }

        private void InsertQueued(PendingRequest request)
        {
            // Visible requests go after the last visible one, keeping them first-in first-out
            // ahead of invisible ones; invisible requests go to the end. For example, the queue V1
            // V2 N1 plus a visible V3 becomes V1 V2 V3 N1.
            LinkedListNode<PendingRequest> before = request.Visible ? queue.First : null;
            while (before != null && before.Value.Visible) before = before.Next;
            request.QueueNode = before == null ? queue.AddLast(request) : queue.AddBefore(before, request);
        }

        private void Work()
        {
            while (true)
            {
                PendingRequest request;
                lock (gate)
                {
                    while (!disposed && (queue.Count == 0 || completed.Count >= DefaultMaximumCompleted)) Monitor.Wait(gate);
                    if (disposed) break;
                    request = queue.First.Value;
                    queue.RemoveFirst();
                    request.QueueNode = null;
                }
                Bitmap bitmap = null; bool paused = false;
                // The loader runs outside the lock so that other threads can queue and drain in
                // the meantime. A ThumbnailDecodeException marks the result as a decode failure.
                // Any other exception, like a null result, gives an imageless entry that is
                // retried later.
                try { bitmap = request.Load(request.Path, request.CancellationSource.Token); }
                catch (OperationCanceledException) { }
                catch (ThumbnailDecodeException) { paused = true; }
                catch (Exception) { }
                lock (gate)
                {
                    while (!disposed && !request.CancellationSource.IsCancellationRequested && request.Generation == generation && completed.Count >= DefaultMaximumCompleted) Monitor.Wait(gate);
                    if (disposed || request.CancellationSource.IsCancellationRequested || request.Generation != generation)
                    {
                        bitmap?.Dispose();
                        // Removes the pending entry only if it still belongs to this request.
                        // CancelRequestsExcept may have removed it, and Get may since have queued
                        // a newer request for the same path.
                        if (pending.TryGetValue(request.Path, out PendingRequest active) && ReferenceEquals(active, request)) pending.Remove(request.Path);
                    }
                    else completed.Enqueue(new CachedThumbnail { Path = request.Path, Image = bitmap, RetryCount = Math.Min(32, request.RetryCount + 1), LoadFailed = paused });
                    // Finished tells Reset and CancelRequestsExcept not to cancel a source that
                    // this worker is about to dispose.
                    request.Finished = true;
                    request.CancellationSource.Dispose();
                }
            }
        }

        private sealed class PendingRequest
        {
            public string Path;
            public int Generation;
            public bool Finished, Visible, LoadFailed;
            public int RetryCount;
            public Func<string, CancellationToken, Bitmap> Load;
            public LinkedListNode<PendingRequest> QueueNode;
            public readonly CancellationTokenSource CancellationSource = new CancellationTokenSource();
        }

        private sealed class CachedThumbnail
        {
            public string Path;
            public Bitmap Image;
            public int RetryCount;
            public bool LoadFailed;
            public long RetryAfter;
            /// <summary>
            /// Counts four bytes per pixel. A 256 by 256 image costs 262,144 bytes, so the 64 MiB
            /// default holds 256 of them.
            /// </summary>
            public long ByteSize { get { return Image == null ? 0 : ((long)Image.Width) * Image.Height * 4; } }
        }
    }
}
