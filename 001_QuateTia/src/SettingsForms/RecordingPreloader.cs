/*
 * Periodically queues a background preload of a screen region while hardware capture is enabled
 * under the Media Foundation recorder. Start arms the timer for a 500 ms first tick. Each tick
 * reads the region, chains a Preload behind the previous one so they run one at a time, and rearms
 * the timer at the longer interval. Stop sets a volatile flag that both the tick and any queued
 * continuation check.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuateTia;

namespace SettingsForms;
internal sealed class RecordingPreloader : IDisposable
{
  private static readonly XLogger log = new("RecordingPreloader", false);
  /// <summary>
  /// Sampling repeats one minute inside hp.FreshnessWindow; the interval passed to the preload is
  /// one minute shorter still.
  /// </summary>
  private static readonly TimeSpan MaximumSampleInterval = hp.FreshnessWindow - TimeSpan.FromMinutes(1);
  private static readonly TimeSpan MinimumSampleInterval = MaximumSampleInterval - TimeSpan.FromMinutes(1);
  private const int InitialDelayMilliseconds = 500;
  private readonly Func<Rectangle> region;
  private readonly Timer timer;
  private volatile bool stopped;
  private Task previous = Task.CompletedTask;

  private static bool IsHardwareCaptureEnabled
  {
    get
    {
      var settings = QuateTia.Screenpresso.App.Instance.Settings;
      return settings.VideoRecorder == QuateTia.Screenpresso.CustomSettings.VideoRecorderType.MediaFoundation
        && settings.CaptureHardwareAcquisition && fr.ahxx;
    }
  }

  /// <summary>Schedules the first sample after a short delay.</summary>
  public void Start()
  {
    if (stopped)
    {
      return;
    }
    timer.Stop();
    timer.Interval = InitialDelayMilliseconds;
    timer.Start();
  }

  /// <summary>Stops sampling; a queued preload is skipped.</summary>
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

  private void Timer_Tick(object sender, EventArgs e)
  {
    // The timer is rearmed only at the end of a successful tick, so a disabled setting, a tiny
    // region or an exception ends sampling until Start is called again.
    timer.Stop();
    if (stopped)
    {
      return;
    }
    try
    {
      if (!IsHardwareCaptureEnabled)
      {
        return;
      }
      var target = region.Invoke();
      if (target.Width < 2 || target.Height < 2)
      {
        return;
      }
      // Unwrap makes previous track the Preload itself, so preloads never overlap; stopped is read
      // when the continuation runs, not when it is queued.
      previous = previous.ContinueWith(_ => stopped ? Task.CompletedTask : Preload(target),
          TaskScheduler.Default).Unwrap();
      timer.Interval = (int)MaximumSampleInterval.TotalMilliseconds;
      timer.Start();
    }
    catch (Exception ex)
    {
      log.Exception(XLoggerLevel.Warning, nameof(Timer_Tick), ex);
    }
  }

  private static async Task Preload(Rectangle region)
  {
    var duration = Stopwatch.StartNew();
    try
    {
      var sample = await hq.Preload(region, MinimumSampleInterval);
      log.Info(nameof(Preload), 1, "region", region, "milliseconds", duration.ElapsedMilliseconds, "choice", sample);
    }
    catch (Exception e)
    {
      log.Exception(XLoggerLevel.Warning, nameof(Preload), e);
    }
  }
}
