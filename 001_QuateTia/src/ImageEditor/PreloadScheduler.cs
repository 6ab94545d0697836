/*
 * Keeps the recorder's encoder choice warm while a capture area is known. A Windows Forms timer
 * fires 500 ms after construction or ResumeTimer, checks the settings and the current region,
 * queues a preload on the thread pool and rearms itself for the next refresh. Preloads are chained
 * on one task, so they run one after another and never overlap. After Stop or Dispose, no further
 * passes are scheduled.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// Periodically warms the process-wide encoder selection cache before
    /// recording starts. Each pass is scheduled before its expiry.
    /// </summary>
    internal sealed class PreloadScheduler : IDisposable
    {
        private const int ResumeDelayMilliseconds = 500;
        private static readonly XLogger Log = new XLogger("RecordingPreloader", false);
        /// <summary>
        /// Both spans are derived from the probe cache duration. For a ten-minute cache, passes
        /// recur every nine minutes and each preload is requested with an eight-minute lifetime.
        /// </summary>
        private static readonly TimeSpan RefreshInterval = EncoderProbe.ProbeCacheDuration - TimeSpan.FromMinutes(1);
        private static readonly TimeSpan PreloadLifetime = RefreshInterval - TimeSpan.FromMinutes(1);
        private readonly System.Func<Rectangle> region;
        /// <summary>
        /// This flag is read by thread-pool continuations as well as the UI thread, so a preload
        /// still waiting in the chain sees a Stop.
        /// </summary>
        private volatile bool stopped;
        private readonly Timer timer;
        /// <summary>
        /// Tail of the preload chain. It starts completed so that the first pass runs at once.
        /// </summary>
        private Task pending;

        /// <summary>Preloads for the area <paramref name="region"/> gives at each pass.</summary>
        public PreloadScheduler(System.Func<Rectangle> region)
        {
            this.region = region;
            pending = Task.CompletedTask;
            timer = new Timer { Interval = ResumeDelayMilliseconds };
            timer.Tick += Timer_Tick;
        }

        public void ResumeTimer()
        {
            // Once stopped, the timer is never restarted. Otherwise any pending refresh wait is
            // replaced by the short delay.
            if (stopped) return;
            timer.Stop();
            timer.Interval = ResumeDelayMilliseconds;
            timer.Start();
        }

        public void Stop()
        {
            stopped = true;
            timer.Stop();
        }

        public void Dispose()
        {
            Stop();
            timer.Dispose();
        }

        private static bool CanPreload
        {
            get
            {
                var settings = App.Instance.Settings;
                return settings.VideoRecorder != CustomSettings.VideoRecorderType.MediaFoundation
                    && settings.CaptureHardwareAcquisition
                    && CaptureSource.IsHardwareAcquisitionSupported;
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first and rearmed only after a pass is queued. A pass that
            // bails out (settings disallow it, the region is smaller than 2×2, or an exception)
            // leaves scheduling idle until ResumeTimer is called.
            timer.Stop();
            if (stopped) return;
            try
            {
                if (!CanPreload) return;
                Rectangle target = region();
                if (target.Width < 2 || target.Height < 2) return;
                // Each pass waits for the previous one, and the stopped flag is checked again when
                // the continuation starts. Unwrap makes the chain wait for the preload itself
                // rather than only for its creation.
                pending = pending.ContinueWith(_ => stopped ? Task.CompletedTask : Preload(target), TaskScheduler.Default).Unwrap();
                timer.Interval = (int)RefreshInterval.TotalMilliseconds;
                timer.Start();
            }
            catch (Exception ex)
            {
                Log.Exception(XLoggerLevel.Warning, nameof(Timer_Tick), ex);
            }
        }

        private static async Task Preload(Rectangle region)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                var choice = await VideoRecorder.Preload(region, PreloadLifetime);
                Log.Info(nameof(Preload), 1, "region", region, "milliseconds", watch.ElapsedMilliseconds, "choice", choice);
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so later passes in the chain still run.
                Log.Exception(XLoggerLevel.Warning, nameof(Preload), ex);
            }
        }
    }
}
