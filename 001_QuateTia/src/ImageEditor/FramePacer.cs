using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace ImageEditor
{
    /// <summary>
    /// Waits until the next frame is due. The timer of Task.Delay is coarse (a tick of about
    /// 15 ms), so the last part of a wait is finished by yielding against a Stopwatch.
    /// </summary>
    internal sealed class FramePacer : IDisposable
    {
        private static readonly TimeSpan TimerSlack = TimeSpan.FromMilliseconds(16);
        private int disposed;

        /// <summary>Completes after <paramref name="delay"/>, or throws when <paramref name="cancellation"/> is cancelled.</summary>
        public async Task WaitAsync(TimeSpan delay, CancellationToken cancellation)
        {
            if (Volatile.Read(ref disposed) != 0)
                throw new ObjectDisposedException(nameof(FramePacer));
            if (delay <= TimeSpan.Zero)
                return;
            var watch = Stopwatch.StartNew();
            if (delay > TimerSlack)
                await Task.Delay(delay - TimerSlack, cancellation).ConfigureAwait(false);
            while (watch.Elapsed < delay)
            {
                cancellation.ThrowIfCancellationRequested();
                await Task.Yield();
            }
        }

        public void Dispose()
        {
            Interlocked.Exchange(ref disposed, 1);
        }
    }
}
