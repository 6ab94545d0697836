using System;
using System.Diagnostics;
using System.Windows.Threading;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    // Pre-warms the CaptureWindow WPF visual tree during idle time so that the
    // screenshot hotkey responds quickly.
    //
    // The warmer reuses the normal master CaptureWindow type and shows it briefly,
    // with CaptureOptions.IsLocked set. It closes the warmed master again on the
    // next background dispatcher pass.
    internal static class CaptureWarmUp
    {
        private static readonly XLogger logger = new XLogger("CaptureWindowWarmUp", false);

        static private DateTime lastRunUtc = DateTime.MinValue;

        /// <summary>
        /// Not read here; callers compare it against LastRunUtc to decide whether another warm-up
        /// is due.
        /// </summary>
        internal static readonly TimeSpan Cooldown = TimeSpan.FromMinutes(25);

        static private bool running;

        static internal bool IsRunning => running;

        static internal DateTime LastRunUtc
        {
            get => lastRunUtc;
            private set => lastRunUtc = value;
        }

        static internal void TouchLastRun()
            => LastRunUtc = DateTime.UtcNow;

        static internal bool Run(CaptureOptions settings, string reason, Action<long> onDone = null)
        {
            // Only a plain flag guards this, with no lock, so the guard assumes Run and the queued
            // close both run on the UI dispatcher thread.
            if (running)
            {
                logger.Info(nameof(Run), 1, new object[] { "reason", reason, "skipped", "already running" });
                return false;
            }

            running = true;
            Stopwatch watch = Stopwatch.StartNew();
            logger.StartMethod(nameof(Run), new object[] { "reason", reason });
            IDisposable dpiContext = null;
            CaptureWindowMaster master = null;
            try
            {
                // Create and show the warm master so its visual tree enters the
                // render tree and the layout pass actually runs.
                settings.IsLocked = true;
                dpiContext = XDpiAware.Activate("CaptureWindowWarmUp." + nameof(Run), true);
                master = new CaptureWindowMaster(settings, false);
                master.Show();

                // Close the instance on the next Background pass, after the
                // first render+layout have been queued.
                long createdMilliseconds = watch.ElapsedMilliseconds;
                master.Dispatcher.BeginInvoke(DispatcherPriority.Background, () =>
                {
                    // Stays -1 when Close throws, so onDone receives -1 for a failed warm-up on
                    // both the success and failure paths.
                    long elapsedMilliseconds = -1;
                    try
                    {
                        master.Close();
                        elapsedMilliseconds = watch.ElapsedMilliseconds;
                        logger.Info(nameof(Run), 2, new object[] { "reason", reason, "createdMs", createdMilliseconds, "elapsedMs", elapsedMilliseconds });
                    }
                    catch (Exception closeEx)
                    {
                        logger.Exception(nameof(Run) + ".close", closeEx);
                    }
                    finally
                    {
                        // Disposed only here once the queued close has run, so the DPI awareness
                        // stays active for the whole time the warm window is alive, not only while
                        // it is being built.
                        dpiContext.Dispose();
                        // Cleared inside the finally so that a throwing Close still releases the
                        // guard; otherwise every later Run would be skipped as already running.
                        running = false;
                        LastRunUtc = DateTime.UtcNow;
                        onDone?.Invoke(elapsedMilliseconds);
                    }
                });
                // True means the warm-up was started, not finished; the result arrives later
                // through onDone.
                return true;
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(Run), ex);
                try { master?.Close(); } catch { }
                dpiContext?.Dispose();
                running = false;
                // The time is stamped even on failure, so a broken warm-up also waits out the
                // cooldown instead of retrying at once.
                LastRunUtc = DateTime.UtcNow;
                onDone?.Invoke(-1);
                return false;
            }
        }
    }
}
