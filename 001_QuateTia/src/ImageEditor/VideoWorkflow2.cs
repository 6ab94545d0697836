/*
 * Runs one screen-recording session from the tray, moving it between None, Recording and Pause,
 * and turns the recorded temp files into finished videos when it stops. StartStop sends each press
 * to OnStart, Pause or Stop. OnStart builds a VideoRecorder2 that writes into the last temp path.
 * The recorder calls RecorderReady, which runs the countdown and starts the stopwatch and timers
 * on the UI thread, and its Error event leads into Stop. Stop moves to the UI thread and goes
 * through OnStop to StopVideoRecordingMf, which tears the session down with OnAbort and then
 * moves, previews, converts, copies and shares each file, or keeps a retained file when saving
 * failed. The fields state, elapsedTime, videoRecorder and tempVideoFilePaths are shared by all
 * these steps, and ReportFailure adds them to each crash report.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using static QuateTia.Screenpresso.AudioCapture;
using QuateTia.RalreTro;
using Newtonsoft.Json.Linq;
using Form = System.Windows.Forms.Form;

namespace ImageEditor;

/// <summary>
/// Tied to one SystrayForm, whose menu items, timers, capture host and UI thread it drives for the
/// whole session.
/// </summary>
internal class VideoWorkflow2
{
    #region variables
    /// <summary>
    /// Owner of the tray menu, the timers and the video frame; it is also the control used to tell
    /// whether a call must be moved to the UI thread.
    /// </summary>
    readonly SystrayForm systray;
    /// <summary>
    /// One logger shared by every instance.
    /// </summary>
    static readonly XLogger log = new XLogger("VideoWorkflow", false);
    /// <summary>
    /// Recording starts as soon as OnStart accepts a start, so it also covers the warm-up and the
    /// countdown, before elapsedTime exists.
    /// </summary>
    public enum VideoStep
    {
        None,
        Recording,
        Pause
    }

    // How long to wait for the drive of the recording to come back.
    static readonly TimeSpan DriveWaitTimeout = TimeSpan.FromSeconds(30);

    /// <summary>
    /// Set to Recording by OnStart, toggled to Pause and back by OnPause, and set back to None by
    /// Restart or by OnAbort when it closes the frame.
    /// </summary>
    VideoStep state;
    /// <summary>
    /// Null until RecorderReady starts it, and reset to null by OnAbort. Pausing, the two-second
    /// minimum in OnStop and StartStop's choice to pause all depend on whether it is null.
    /// </summary>
    Stopwatch elapsedTime;
    /// <summary>
    /// Created by OnStart only when it is null, from the temp file name in the settings, and the
    /// recorder writes into its last entry. StopVideoRecordingMf copies and clears it, so null
    /// means nothing is left to save.
    /// </summary>
    List<string> tempVideoFilePaths;
    /// <summary>
    /// The live recorder. OnAbort stops it, unhooks Error and sets this to null, so later callers
    /// must capture it before they call OnAbort.
    /// </summary>
    VideoRecorder2 videoRecorder;

    /// <summary>
    /// Raised once for each non-empty recorded file, just before it is moved. Handlers may change
    /// the destination path and the quick-stop flag.
    /// </summary>
    public event EventHandler<StoppingEventArgs> Stopping;
    /// <summary>
    /// Raised from the finally block of StopVideoRecordingMf, so it fires on every return and
    /// failure path of a stop.
    /// </summary>
    public event EventHandler Stopped;
    #endregion

    #region ctor
    public VideoWorkflow2(SystrayForm systrayForm)
    {
        systray = systrayForm;
    }
    #endregion

    /// <summary>
    /// Filled with the default destination and the quick-stop flag; the values left in it after the
    /// handlers run decide where the file goes and whether a preview is shown.
    /// </summary>
    public class StoppingEventArgs : EventArgs
    {
        public bool QuickStop { get; set; }
        public string OutputVideoFilePathDest { get; set; }
    }

    #region Lifecycle

    public VideoStep CurrentStep => state;

    /// <summary>
    /// elapsedTime is still null while the recorder warms up or the countdown is shown. Once
    /// RecorderReady has started the stopwatch, this turns true.
    /// </summary>
    internal bool IsRecordingActive => state == VideoStep.Recording && elapsedTime != null && videoRecorder != null;

    /// <summary>
    /// With VideoPauseBeforeStop on, the first press after the stopwatch started pauses, and a
    /// press in Pause falls to default and stops. A press during the countdown, when elapsedTime is
    /// still null, stops at once.
    /// </summary>
    public void StartStop()
    {
        log.StartMethod(nameof(StartStop), nameof(state), state, nameof(App.Instance.Settings.VideoPauseBeforeStop), App.Instance.Settings.VideoPauseBeforeStop);

        switch (state)
        {
            case VideoStep.None:
                OnStart();
                break;

            case VideoStep.Recording when elapsedTime != null && App.Instance.Settings.VideoPauseBeforeStop:
                Pause();
                break;

            default:
                Stop();
                break;
        }
    }

    /// <summary>
    /// Stops the recorder and deletes its temp files but keeps the frame open, then starts over
    /// with a fresh temp list. Failures are reported and then rethrown to the caller.
    /// </summary>
    public void Restart()
    {
        log.StartMethod(nameof(Restart));

        try
        {
            // Passing false keeps the selection frame open, so state is not reset here; that is
            // why it is set to None below.
            OnAbort(false, true);

            var videoHighlighter = systray.Capture.VideoTargetManager;
            // The frame can be gone after the abort; the session then stays stopped.
            if (videoHighlighter == null)
            {
                log.Info(nameof(Restart), 1, "VideoSessionClosed", true);
                return;
            }

            // OnStart only runs its setup block when state is not Recording, so it must be reset
            // before the new start.
            state = VideoStep.None;
            videoHighlighter.PauseVisibleSynced = false;
            OnStart();
        }
        catch (Exception ex)
        {
            ReportFailure(ex, nameof(Restart));
            throw;
        }
    }

    public void Pause()
    {
        log.StartMethod(nameof(Pause));
        OnPause();
    }

    /// <summary>
    /// Also hooked to the recorder's Error event, so it can run on a recorder thread with the
    /// failure that ended the capture.
    /// </summary>
    public void Stop(Exception? ex = null)
    {
        log.StartMethod(nameof(Stop), nameof(ex), ex);
        ReportFailure(ex, "Stop.CaptureError");

        try
        {
            // Nothing to stop when idle; a second call after the teardown ends here as well.
            if (state == VideoStep.None)
            {
                return;
            }

            // Calls from other threads run this same method again on the UI thread with the same
            // exception. If the form is disposed or not yet created, the call is dropped.
            if (systray.InvokeRequired)
            {
                try
                {
                    if (!systray.IsDisposed && systray.Created)
                    {
                        // Invoke blocks the calling thread until the UI thread has finished the
                        // stop.
                        systray.Invoke(new Action<Exception>(Stop), ex);
                    }
                }
                catch (Exception invokeEx)
                {
                    ReportFailure(invokeEx, "Stop.Invoke");
                }

                return;
            }

            OnStop(ex);
        }
        catch (Exception exception)
        {
            // Failures during the stop are reported, logged and shown in the exception report
            // dialog instead of being thrown to the caller.
            ReportFailure(exception, nameof(Stop));

            log.Exception(nameof(Stop), exception);
            ExceptionReportForm.ShowException(null, exception, "VideoWorkflow.StopVideoRecording");
        }
    }

    /// <summary>
    /// Calls OnStop directly, without the thread check. Quick-stop skips the preview, the workspace
    /// and the sharing after saving.
    /// </summary>
    public void QuickStop()
    {
        switch (state)
        {
            case VideoStep.None:
                break;
            default:
                log.StartMethod(nameof(QuickStop));
                OnStop(quickStop: true);
                break;
        }
    }

    /// <summary>
    /// Closes the frame and deletes the temp files, so nothing is saved.
    /// </summary>
    public void Abort()
    {
        log.StartMethod(nameof(Abort));
        OnAbort(true, true);
    }

    #endregion

    #region Private methods

    /// <summary>
    /// The step string marks how far the start got, and it goes into the crash report and the
    /// wrapping exception if a step fails.
    /// </summary>
    internal void OnStart()
    {
        log.StartMethod(nameof(OnStart), nameof(state), state);

        var settings = App.Instance.Settings;
        string step = "0";

        try
        {
            // Without an open frame, the capture opens one as the tray's video entry does, and
            // this call returns without changing the state.
            var videoHighlighter = systray.Capture.VideoTargetManager;
            if (videoHighlighter == null)
            {
                // No video frame is open (tray's Start recording): it opens as the tray's video
                // entry opens it.
                systray.Capture.DoVideoOrScreenshot(CaptureType.Video, true);
                return;
            }
            // The region, menu and first-time hint setup runs only for a new start; when already
            // Recording, only the recorder setup below runs.
            if (state != VideoStep.Recording)
            {
                log.Debug(nameof(OnStart), 1);
                step = "1";
                videoHighlighter.CloseGrips();

                step = "2";
                // The frame is written back only when clamping changed the region.
                var region = VideoTargetManager.ClampToRecordableSize(videoHighlighter.SelectedRect);

                if (region != videoHighlighter.SelectedRect)
                {
                    step = "3";
                    videoHighlighter.SelectedRect = region;
                }

                step = "5";
                // Kept for the next session, and added to the error details that
                // StopVideoRecordingMf shows when it fails.
                settings.LastVideoRegion = GeometryExtensions.ToDrawingRectangle(region);
                systray.menuItemStart.Visible = false;
                systray.menuItemPause.Visible = true;
                systray.menuItemRestart.Visible = true;
                systray.menuItemStop.Visible = true;

                // The hint is marked shown and saved before the box opens, so it appears only
                // once, even when the box is not closed with OK.
                if (!settings.FirstTimeSettings.PressPrintScreenKeyToStopRecordingDisplayed)
                {
                    if (settings.CaptureShortcutKey != Keys.None
                        || settings.HotKeyCaptureVideo != Keys.None)
                    {
                        settings.FirstTimeSettings.PressPrintScreenKeyToStopRecordingDisplayed = true;
                        CustomSettings.Save(settings, false);

                        var keyString = settings.CaptureShortcutKey != Keys.None
                            ? settings.CaptureShortcutKeyString
                            : settings.HotKeyCaptureVideoString;

                        // When the box does not return OK, the start is dropped; state is still
                        // not Recording.
                        if (XMessageBox.Show(null, string.Format(Resources2.Press0KeyToStopTheRecording, keyString), AppInfo.Title, MessageBoxButtons.OK,
                                MessageBoxIcon.Information) != DialogResult.OK)
                        {
                            return;
                        }

                        // In the interval of the message box
                        if (state == VideoStep.Recording)
                        {
                            return;
                        }
                    }
                }
            }

            if (state != VideoStep.Recording)
            {
                step = "9";
                log.Info(nameof(OnStart), 2);

                state = VideoStep.Recording;
                step = "10";
                // ES_CONTINUOUS with ES_DISPLAY_REQUIRED keeps the display on for the whole
                // session; OnAbort clears it by passing ES_CONTINUOUS alone.
                NativeMethods.SetThreadExecutionState(NativeMethods.ExecutionState.ES_CONTINUOUS | NativeMethods.ExecutionState.ES_DISPLAY_REQUIRED);
            }

            // Pending UI messages are processed and the thread waits 100 ms before the recorder is
            // created.
            System.Windows.Forms.Application.DoEvents();
            Thread.Sleep(100);
            // Restart and the stop paths set the list to null, so each new session starts with one
            // entry; a list that is still present is reused as is.
            tempVideoFilePaths ??= [settings.TempVideoFileName];
            log.Info(nameof(OnStart), 3, nameof(settings.VideoRecorder), settings.VideoRecorder);

            step = "15";
            // The settings are taken at this moment, and the frame is passed in as the capture
            // target.
            videoRecorder = new VideoRecorder2(VideoSettings.Create(App.Instance.Settings), tempVideoFilePaths[tempVideoFilePaths.Count - 1], systray.Capture.VideoTargetManager);
            // Ready is set before Start so the recorder can call back as soon as it is ready.
            // Error is unhooked again in OnAbort.
            videoRecorder.Ready = RecorderReady;
            videoRecorder.Error += Stop;
            videoRecorder.Start();
            videoHighlighter.AttachRecorder(videoRecorder);
        }
        catch (Exception exception)
        {
            // The root message is wrapped in an ApplicationException inside a ScreenStepException
            // that carries the step, and Stop then tears the session down.
            ReportFailure(exception, nameof(OnStart), step);

            var userEx = ExceptionReportForm.GetRootException(exception);
            var userEx2 = new ApplicationException(userEx.Message, userEx);
            var ex2 = new ScreenStepException("VideoWorkflow", "StartVideoPrivate", step, userEx2);
            Stop(ex2);
        }
    }

    // Invoked by the recorder once it is ready: the countdown, the timers and the elapsed time start on the
    // UI thread, and the returned task completes when they did.
    Task RecorderReady(CancellationToken stop)
    {
        // RunContinuationsAsynchronously keeps code that awaits this task from running inline on
        // the UI thread when it completes. A cancelled token completes the task with false.
        var completion = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        var registration = stop.Register(() => completion.TrySetResult(false));

        // Runs on the UI thread. Each path ends in the finally block, which drops the token
        // registration and completes the task.
        Action start = () =>
        {
            try
            {
                // A stop or abort that came in before the UI thread ran this leaves the session as
                // it is.
                if (stop.IsCancellationRequested || state != VideoStep.Recording)
                {
                    return;
                }

                var settings = App.Instance.Settings;
                systray.Capture.VideoTargetManager.RefreshGripsLayout();

                if (settings.VideoCountdown)
                {
                    DialogResult res;
                    using (var form = new CountdownCaptureForm(settings.VideoCaptureDelay))
                    {
                        // Close it when the recording is stopped or aborted, so the capture isn't blocked.
                        using (stop.Register(() => systray.BeginInvoke(new Action(() =>
                        {
                            if (!form.IsDisposed)
                            {
                                form.Close();
                            }
                        }))))
                        {
                            // Centered on the selected capture region
                            var bounds = systray.Capture.VideoTargetManager.SelectedRect;
                            // For a region with Left 100 and Width 800 and a form 200 wide, Left
                            // is 100 + (800 - 200) / 2 = 400.
                            form.Left = (int)(bounds.Left + ((bounds.Width - form.Width) / 2));
                            form.Top = (int)(bounds.Top + ((bounds.Height - form.Height) / 2));
                            form.StartPosition = FormStartPosition.Manual;

                            res = form.ShowDialog();
                        }
                    }

                    // Only a countdown closed by the user, not one closed by the stop token,
                    // aborts the session, and that abort also deletes the temp files.
                    if (res != DialogResult.OK && !stop.IsCancellationRequested && state == VideoStep.Recording)
                    {
                        log.Info(nameof(RecorderReady), 1, "CountdownCanceled", true);
                        Abort();
                        return;
                    }
                }

                // Checked again because a stop can arrive while the countdown is open.
                if (stop.IsCancellationRequested || state != VideoStep.Recording)
                {
                    return;
                }

                systray.MaintenanceTimer.Start();
                // From here IsRecordingActive is true, Pause works, and OnStop applies its
                // two-second minimum.
                elapsedTime = Stopwatch.StartNew();
                if (settings.VideoCaptureStopAfterDelay)
                {
                    systray.VideoStopDelayTimer.Stop();
                    log.Info("OnStart", 4, nameof(settings.VideoCaptureStopAfterDelayValue), settings.VideoCaptureStopAfterDelayValue);
                    // Minutes become milliseconds, with a floor of one minute: a value of 0 gives
                    // 60000 ms and 5 gives 300000 ms. The timer is stopped first so a previous
                    // interval does not carry over.
                    systray.VideoStopDelayTimer.Interval = Math.Max(1, settings.VideoCaptureStopAfterDelayValue) * 60 * 1000;
                    systray.VideoStopDelayTimer.Start();
                }
            }
            catch (Exception ex)
            {
                // The task faults with the exception; the TrySetResult in finally then has no
                // effect, because the first completion wins.
                completion.TrySetException(ex);
            }
            finally
            {
                registration.Dispose();
                completion.TrySetResult(true);
            }
        };

        // BeginInvoke does not block the recorder's thread; the task returned below reports when
        // the UI work is done.
        if (systray.InvokeRequired)
        {
            systray.BeginInvoke(start);
        }
        else
        {
            start();
        }

        return completion.Task;
    }

    /// <summary>
    /// Whether it pauses or resumes follows the recorder's IsCapturing, not state. Before
    /// RecorderReady starts the stopwatch, or without a recorder, it does nothing.
    /// </summary>
    internal void OnPause()
    {
        log.StartMethod(nameof(OnPause));

        if (elapsedTime == null)
        {
            return;
        }

        var step = "0";
        try
        {
            if (videoRecorder == null)
            {
                return;
            }

            // Not capturing means paused, so this resumes: the overlay is hidden, the menu says
            // Pause again, Restart is shown and the maintenance timer restarts.
            if (!videoRecorder.IsCapturing)
            {
                systray.Capture.VideoTargetManager.PauseVisibleSynced = false;
                state = VideoStep.Recording;
                step = "8";
                videoRecorder.SwitchPause();
                systray.menuItemPause.Text = Resources2.Pause;
                systray.menuItemRestart.Visible = true;
                systray.MaintenanceTimer.Start();
            }
            else
            {
                // The recorder is switched before state changes, so a failing switch leaves state
                // at Recording.
                step = "12";
                videoRecorder.SwitchPause();
                step = "13";
                state = VideoStep.Pause;

                // Entering the Pause state
                if (systray.Capture.VideoTargetManager != null)
                {
                    systray.Capture.VideoTargetManager.PauseVisibleSynced = true;
                }

                systray.menuItemPause.Text = Resources2.Resume;
                systray.menuItemRestart.Visible = false;

                systray.MaintenanceTimer.Stop();
                // The icon blinks in one of two modes, chosen by whether any audio source is being
                // recorded.
                if (App.Instance.Settings.AudioRecordMicrophone || App.Instance.Settings.AudioRecordSystem)
                {
                    systray.BlinkIcon(true);

                }
                else
                {
                    systray.BlinkIcon(false);
                }
            }
        }
        catch (Exception exception)
        {
            ReportFailure(exception, nameof(OnPause), step);
            // The step is wrapped into a ScreenStepException and rethrown to the caller after it
            // is reported.
            throw new ScreenStepException("VideoWorkflow", nameof(Pause), step, exception);
        }
    }

    #endregion

    #region StopVideoRecording

    /// <summary>
    /// A stop with no error within two seconds of the stopwatch start is ignored: at 1.5 s the
    /// recording just goes on. A stop with an error, or one before the stopwatch exists, always
    /// goes through.
    /// </summary>
    internal void OnStop(Exception? ex = null, bool quickStop = false)
    {
        log.StartMethod(nameof(OnStop), nameof(quickStop), quickStop);
        ReportFailure(ex, "OnStop.CaptureError", null, quickStop);

        if (ex == null && elapsedTime != null)
        {
            if (elapsedTime.Elapsed.TotalSeconds < 2)
            {
                log.Warn(nameof(Stop), 1, "Skip stop because too short", true, "elapsedTime", elapsedTime.Elapsed.TotalSeconds);
                return;
            }

            log.Info(nameof(Stop), 1, "Requesting Cancellation", true, "elapsedTime", elapsedTime.Elapsed.TotalSeconds);
        }

        StopVideoRecordingMf(ex, quickStop);
    }

    /// <summary>
    /// Tears the session down; closeSelectionHighlighter also closes the frame and resets the menu
    /// and state, and deleteFiles removes every temp file and drops the list.
    /// </summary>
    internal void OnAbort(bool closeSelectionHighlighter, bool deleteFiles = false)
    {
        log.StartMethod(nameof(OnAbort));
        // Cleared first so that pausing and the stop minimum no longer apply, even if stopping the
        // recorder throws.
        elapsedTime = null;
        systray.menuItemPause.Text = Resources2.Pause;

        try
        {
            if (videoRecorder != null)
            {
                // Unhooked before Stop so any Error raised while stopping does not call back into
                // Stop.
                videoRecorder.Error -= Stop;
                videoRecorder.Stop(deleteFiles);
                videoRecorder = null;
            }
        }
        catch (Exception ex)
        {
            // A failed recorder stop is reported with the state and both flags, and the teardown
            // goes on.
            CrashReporter.ReportFailure(ex, "VideoWorkflow.OnAbort.Stop", () => new JObject
            {
                ["state"] = state.ToString(),
                ["discard"] = deleteFiles,
                ["closeSelection"] = closeSelectionHighlighter
            });
        }

        // Without this flag, state and the menu stay as they are; Restart depends on that.
        if (closeSelectionHighlighter)
        {
            systray.Capture.DisposeVideoTargetHost();
            systray.menuItemStart.Visible = true;
            systray.menuItemPause.Visible = false;
            systray.menuItemRestart.Visible = false;
            systray.menuItemStop.Visible = false;
            systray.QuickCaptureFormVisible(true);
            state = VideoStep.None;
            NativeMethods.SetThreadExecutionState(NativeMethods.ExecutionState.ES_CONTINUOUS);
        }

        // The catch sits outside the loop, so the deletes end at the first failure; the list is
        // cleared either way.
        if (deleteFiles)
        {
            try
            {
                if (tempVideoFilePaths != null)
                {
                    foreach (var t in tempVideoFilePaths)
                    {
                        if (t != null)
                        {
                            System.IO.File.Delete(t);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }

            tempVideoFilePaths = null;
        }

        // Runs on every path, so the maintenance timer and the tray icon always go back to idle.
        systray.MaintenanceTimer.Stop();
        systray.ResetIcon();
    }

    /// <summary>
    /// With an error it picks one outcome: keep the retained file, save what was recorded after a
    /// full disk, drop or delete the files, show the message, or rethrow. Without one it stops the
    /// recorder, handles an abandoned save or a finalize error, and otherwise saves each temp file.
    /// The tray is torn down before any file is touched.
    /// </summary>
    private void StopVideoRecordingMf(Exception? ex, bool quickStop = false)
    {
        log.StartMethod(nameof(StopVideoRecordingMf), nameof(ex), ex, nameof(quickStop), quickStop);

        var step = "1";
        var settings = App.Instance.Settings;
        // Turned off during the preview and after conversion, so failures there are logged and
        // shown but not sent as crash reports.
        var bNeedToLogError = true;
        Exception? privacyDetectionError = null;
        Exception? audioSourceLostError = null;

        try
        {
            List<string> tempVideoFilePaths2;
            if (ex != null)
            {
                step = "2";
                var rootEx = ExceptionReportForm.GetRootException(ex);
                // While the recorder still reports an output path, its file is kept and moved
                // instead of deleted.
                var retainedPath = videoRecorder?.ExistingOutputPath;
                if (retainedPath != null)
                {
                    // The recording cannot go on: abandon it without deleting its files, and keep what was retained.
                    OnAbort(true);
                    tempVideoFilePaths = null;
                    KeepRetainedRecording(rootEx.Message, retainedPath);
                    return;
                }

                if (rootEx is RiffException riffEx)
                {
                    log.Exception("StopVideoRecordingMf3", riffEx);
                    // On a full disk the files are kept and the list is not cleared, so after the
                    // message the code below still saves what was written before the disk filled.
                    // Other RIFF errors drop the list and leave the files where they are.
                    if (riffEx.FailureKind == RiffException.ErrorType.DiskFull)
                    {
                        step = "3a";
                        OnAbort(true);
                        step = "3b";
                        XMessageBox.Show(null, riffEx.Message, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        step = "4a";
                        OnAbort(true);
                        step = "4b";
                        tempVideoFilePaths = null;
                        return;
                    }
                }
                else
                {
                    step = "6a";
                    // The disk check runs on the drive of the first temp path; a disk error it
                    // throws becomes the root cause for the checks below.
                    if ((rootEx is COMException) && tempVideoFilePaths is { Count: > 0 })
                    {
                        try
                        {
                            // Double-check for Out Of Disk Space because sink writer error code can be generic
                            DiskSpaceGuard.CheckDiskSpace(new DriveInfo(tempVideoFilePaths[0]));
                        }
                        catch (Exception diskEx)
                        {
                            rootEx = diskEx;
                        }
                    }

                    step = "6b";

                    // Unlike the branches above, the temp files are deleted here.
                    OnAbort(true, true);
                    step = "6c";

                    tempVideoFilePaths = null;
                    // Cancellation ends the stop silently.
                    if (rootEx is OperationCanceledException)
                    {
                        return;
                    }

                    // Application errors and access-denied errors show only their message.
                    if (rootEx is ApplicationException || rootEx.Message.Contains("Access is denied"))
                    {
                        XMessageBox.ShowError(systray, rootEx.Message, "VideoWorkflow.StopVideoRecordingMf3");
                        return;
                    }

                    // UnknownError
                    step = "7";
                    log.Exception("StopVideoRecordingMf4", ex);
                    // Rethrown with its first stack trace, so the outer catch reports it and shows
                    // the exception dialog.
                    ExceptionDispatchInfo.Capture(ex).Throw();
                }
            }
            else
            {
                step = "8";

                // Taken before OnAbort sets the field to null; every check below reads from this
                // copy.
                var recorder = videoRecorder;
                OnAbort(true);

                // When the recorder gave up waiting for the save, the file is kept by
                // KeepAbandonedRecording instead of being processed now.
                if (recorder?.SavingAbandoned == true)
                {
                    // The file is still held by the save task: keep what was retained once it completes
                    tempVideoFilePaths = null;
                    KeepAbandonedRecording(recorder);
                    return;
                }

                // A failure while finalizing the file ends the stop here; the temp list is dropped
                // in every case.
                var dex = recorder?.StopError;
                if (dex != null)
                {
                    RecordingSaveException? unavailable = null;
                    ReportFailure(dex, nameof(StopVideoRecordingMf) + ".Finalize", step, quickStop);
                    tempVideoFilePaths = null;
                    var rootEx = ExceptionReportForm.GetRootException(dex);
                    unavailable = RecordingSaveException.Find(dex);

                    if (unavailable != null)
                    {
                        // When the target folder is unreachable, this waits up to DriveWaitTimeout
                        // (30 seconds) for the drive, with a progress dialog when the wait is
                        // long.
                        RunWithProgress("Saving recording", () => WorkspaceFolders.WaitForDrive(unavailable.FilePath, DriveWaitTimeout));
                    }

                    // The outcome is picked in order: a retained file is kept, an unreachable
                    // folder gets an explanation, known error types show their message,
                    // cancellation is silent, and anything else is rethrown.
                    var retainedPath = recorder.ExistingOutputPath;
                    if (retainedPath != null)
                    {
                        KeepRetainedRecording(rootEx.Message, retainedPath);
                    }
                    else if (unavailable != null)
                    {
                        ShowRetainedRecording(unavailable.Message, unavailable.FilePath, "It will be moved next to your other videos at the next recording once the folder is reachable again.");
                    }
                    else if (rootEx is ApplicationException or RiffException)
                    {
                        XMessageBox.ShowError(systray, rootEx.Message, "VideoWorkflow.StopVideoRecordingMf5");
                    }
                    else if (rootEx is not OperationCanceledException)
                    {
                        ExceptionDispatchInfo.Capture(dex).Throw();
                    }

                    return;
                }

                // The privacy and audio errors do not end the stop; they are shown as warnings
                // after the files are handled.
                if (recorder != null)
                {
                    privacyDetectionError = recorder.RecordingError;
                    audioSourceLostError = recorder.AudioError;
                }
            }

            log.Debug(nameof(StopVideoRecordingMf), 100);


            // A full collection, message processing and a 100 ms pause run before the files are
            // opened.
            GC.Collect();
            log.Debug(nameof(StopVideoRecordingMf), 101);

            System.Windows.Forms.Application.DoEvents();
            log.Debug(nameof(StopVideoRecordingMf), 102);

            Thread.Sleep(100);
            log.Debug(nameof(StopVideoRecordingMf), 103);

            step = "9";
            // Null here when the error branches above dropped the list or when it was already
            // cleared.
            if (tempVideoFilePaths == null)
            {
                return;
            }

            step = "10";
            // Copied and cleared first, so a new session started during the dialogs below gets a
            // fresh list and this loop keeps its own.
            tempVideoFilePaths2 = [.. tempVideoFilePaths];
            tempVideoFilePaths = null;

            WarnPrivacyBlurUnavailable(privacyDetectionError);

            step = "11";
            for (var i = 0; i < tempVideoFilePaths2.Count; i++)
            {
                bNeedToLogError = true;
                log.Info(nameof(StopVideoRecordingMf), 1, nameof(tempVideoFilePaths2) + "[i]", tempVideoFilePaths2[i]);
                // A missing or zero-length file is deleted and skipped, and no event or dialog is
                // raised for it.
                if (!System.IO.File.Exists(tempVideoFilePaths2[i]) || new System.IO.FileInfo(tempVideoFilePaths2[i]).Length == 0)
                {
                    // Video didn't record anything
                    log.Info(nameof(StopVideoRecordingMf), 4, "NothingRecorded", true);
                    DeleteQuietly(tempVideoFilePaths2[i]);
                    continue;
                }

                step = "12";
                var eventArgs = new StoppingEventArgs
                {
                    QuickStop = quickStop,
                    OutputVideoFilePathDest = CustomSettings.GetDefaultVideoFilePath(".mp4", true)
                };

                Stopping?.Invoke(this, eventArgs);
                step = "13";
                var outputFilePath = eventArgs.OutputVideoFilePathDest;
                // A subtitle file next to the temp file moves along with it: a temp file x.mp4
                // with x.srt beside it sends x.srt next to the output under the output's name with
                // .srt.
                RecordingCommitter.MoveToDestination(tempVideoFilePaths2[i], outputFilePath);
                var cueSheet = System.IO.Path.ChangeExtension(tempVideoFilePaths2[i], ".srt");
                if (System.IO.File.Exists(cueSheet))
                {
                    RecordingCommitter.MoveToDestination(cueSheet, System.IO.Path.ChangeExtension(outputFilePath, ".srt"));
                }

                step = "14";
                var res = DialogResult.None;
                var videoConvertArgs = VideoConverterParameters.FromSettings(outputFilePath);
                log.Info(nameof(StopVideoRecordingMf), 2, "stoppingEventArgs.QuickStop", eventArgs.QuickStop, nameof(settings.DisplayPreview), settings.DisplayPreview);
                // The preview runs only when neither Stopping nor the caller asked for a quick
                // stop and previews are enabled.
                if (!eventArgs.QuickStop
                    && settings.DisplayPreview)
                {
                    bNeedToLogError = false;

                    try
                    {
                        step = "15";
                        using var frm = new MediaPlayerForm(outputFilePath, false, nameof(StopVideoRecordingMf));
                        step = "16";
                        res = frm.ShowDialog();
                        frm.Dispose();
                        step = "17";
                        // Closing the preview without OK deletes the saved file; for the last
                        // file, the workspace is still opened unless the after-capture action is
                        // DoNothing or Print.
                        if (res != DialogResult.OK)
                        {
                            log.Info(nameof(StopVideoRecordingMf), 3, nameof(res), res);
                            System.IO.File.Delete(outputFilePath);
                            if (i == tempVideoFilePaths2.Count - 1
                                && settings.ActionAfterScreenshot is not (CustomSettings.ScreenshotAction.DoNothing or CustomSettings.ScreenshotAction.Print))
                            {
                                step = "17";
                                systray.DisplayWorkspace(nameof(StopVideoRecordingMf) + '1');
                            }

                            continue;
                        }

                        step = "18";
                        // The preview may change the conversion settings that are used below.
                        frm.UpdateVideoConvertionParameters(videoConvertArgs);
                    }
                    catch (Exception previewEx)
                    {
                        // An ApplicationException from the preview is only logged and the file
                        // goes on to conversion; any other error ends the whole stop.
                        var rootEx = ExceptionReportForm.GetRootException(previewEx);
                        if (rootEx is ApplicationException)
                        {
                            log.Error(nameof(StopVideoRecordingMf), 4, "ex", rootEx.Message);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }

                bNeedToLogError = true;
                step = "19";
                log.Debug(nameof(StopVideoRecordingMf), 19);
                try
                {
                    // A failure is tried again once after 200 ms; a second failure is ignored.
                    System.IO.File.SetCreationTime(outputFilePath, DateTime.Now);
                }
                catch
                {
                    try
                    {
                        Thread.Sleep(200);
                        System.IO.File.SetCreationTime(outputFilePath, DateTime.Now);
                    }
                    catch
                    {
                        // ignored
                    }
                }

                step = "20";
                // The converted path comes from the input path and the chosen format. Only a
                // conversion that returns true replaces the path used from here on.
                videoConvertArgs.OutputFilePath = VideoConverter.ChangeExtension(videoConvertArgs.InputFilePath, videoConvertArgs.Format);
                step = "21";
                log.Debug(nameof(StopVideoRecordingMf), 21);
                if (VideoConverter.ConvertVideo(null, videoConvertArgs, false))
                {
                    outputFilePath = videoConvertArgs.OutputFilePath;
                }

                bNeedToLogError = false;
                // Only the last file is copied to the clipboard, opens the workspace and is
                // shared, and sharing happens only when exactly one file was recorded.
                if (i == tempVideoFilePaths2.Count - 1)
                {
                    ClipboardHelper.CopyFileToClipboard(systray, outputFilePath);

                    if (eventArgs.QuickStop
                        || settings.ActionAfterScreenshot == CustomSettings.ScreenshotAction.DoNothing
                        || settings.ActionAfterScreenshot == CustomSettings.ScreenshotAction.Print)
                    {
                        continue;
                    }

                    step = "23";
                    var context = systray.DisplayWorkspace(outputFilePath, nameof(StopVideoRecordingMf) + '2');

                    // Only send if we have 1 recorded video
                    step = "24";
                    if (tempVideoFilePaths2.Count != 1)
                    {
                        continue;
                    }

                    step = "25";
                    // Only accounts set to run automatically that accept video are used; each gets
                    // the file in turn.
                    var sharings = from sa in settings.SharingAccounts
                        where sa.AutoRun && sa.SupportedMedias.HasFlag(MediaType.Video)
                        select sa;

                    foreach (var sa in sharings)
                    {
                        step = "26";
                        System.Windows.Forms.Application.DoEvents();
                        systray.PerformSharing([new MediaFile(outputFilePath)], context, sa, "VideoWorkflow");
                    }
                }
            }

            step = "27";
            // Shown only after all files have been handled, so the balloon does not cover the
            // dialogs above.
            NotifyAudioSourceLost(audioSourceLostError);
        }
        catch (Exception exception)
        {
            // The crash report goes out before the step is changed below, so it holds the plain
            // step value.
            if (bNeedToLogError)
            {
                ReportFailure(exception, nameof(StopVideoRecordingMf), step, quickStop);
            }

            log.Exception("StopVideoRecordingMf1", exception);

            // The shown details add the step, the encoder label and the last region to the step
            // text.
            step = $"step{step}{Environment.NewLine}MediaFoundation{Environment.NewLine}Video resolution={settings.LastVideoRegion}";
            // A file removed by another program gets its own message instead of the exception
            // dialog.
            var unavailable = RecordingAccessException.Find(exception);
            if (unavailable is not null)
            {
                XMessageBox.ShowError(systray,
                    string.Format(Resources2.RecordingFile0WasRemovedByAnotherProgram, unavailable.FilePath), AppInfo.Title);
            }
            else
            {
                ExceptionReportForm.ShowException(systray, exception, "VideoWorkflow.StopVideoRecordingMf1", step, true);
            }

            // The list is dropped after a failure, so the next start begins with a new temp file.
            tempVideoFilePaths = null;
        }
        finally
        {
            log.Debug(nameof(StopVideoRecordingMf), 200);
            // Listeners hear of every stop, including each early return above.
            Stopped?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A FaultException gets the capture-failed message; any other error gets the
    /// device-disconnected one.
    /// </summary>
    void NotifyAudioSourceLost(Exception? audioSourceLostError)
    {
        if (audioSourceLostError is null)
        {
            return;
        }

        var message = audioSourceLostError is FaultException
            ? Resources2.AudioCaptureFailedDuringRecording
            : Resources2.AudioDeviceDisconnectedDuringRecording;

        ShowAudioWarning(nameof(NotifyAudioSourceLost), audioSourceLostError, message);
    }

    void ShowAudioWarning(string caller, Exception cause, string message)
    {
        // HResult is logged as eight hex digits, so 1 is written as 00000001.
        log.Info(caller, 0, "hresult", cause.HResult.ToString("X8", CultureInfo.InvariantCulture));
        systray.SystrayIcon.ShowBalloonTip(400, AppInfo.Title, message, ToolTipIcon.Warning);
    }

    // Keeps an interrupted recording rather than deleting it, then tells the user where it is.
    void KeepRetainedRecording(string reason, string path)
    {
        string? kept = null;
        var finalized = false;

        var destination = CustomSettings.GetDefaultVideoFilePath(".mp4", false);
        try
        {
            RunWithProgress("Saving recording", () => kept = RecordingRecovery.KeepInterrupted(path, () => destination, true, out finalized));
        }
        catch (Exception exception)
        {
            ReportFailure(exception, nameof(KeepRetainedRecording));
            log.Exception(nameof(KeepRetainedRecording), exception);
            // When keeping the file fails, the user is told where the untouched file still is.
            ShowRetainedRecording(reason, path);
            return;
        }

        // A null result means nothing was kept, so only the reason is shown.
        if (kept == null)
        {
            XMessageBox.ShowError(systray, reason, "Video recording");
            return;
        }

        XMessageBox.ShowError(systray, reason + "\n\nThe video recorded until then has been saved to:\n" + kept + (finalized ? string.Empty : "\nUse Recover interrupted MP4 in the video recovery tool if it cannot be opened."), "Video recording");
    }

    // The recording was discarded without waiting: the file is recovered as soon as the save work releases it
    void KeepAbandonedRecording(VideoRecorder2 recorder)
    {
        // The user is told right away. The move happens after Finished completes, whatever its
        // outcome, on a thread-pool continuation that passes the work back to the UI thread.
        var path = recorder.ExistingOutputPath;
        XMessageBox.Show(systray, "Saving the recording did not finish. It continues in the background; the video will be saved next to your other videos when it completes." + (path == null ? string.Empty : "\n\nUntil then, the recording is kept at:\n" + path), "Video recording", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

        // Without a known path there is nothing to move later.
        if (path == null)
        {
            return;
        }

        recorder.Finished.ContinueWith(_ =>
        {
            try
            {
                // The tray form may be disposed by the time saving ends; the move is then skipped.
                if (!systray.IsDisposed)
                {
                    systray.BeginInvoke(new Action(() =>
                    {
                        KeepFinishedRecording(path);
                    }));
                }
            }
            catch (Exception exception)
            {
                ReportFailure(exception, nameof(KeepAbandonedRecording));
                log.Exception(nameof(KeepAbandonedRecording), exception);
            }
        }, TaskScheduler.Default);
    }

    // Moves the recording next to the other videos once the save work released it
    void KeepFinishedRecording(string path)
    {
        // Runs on the UI thread after the save task ends; its errors are reported and logged,
        // never shown or rethrown.
        try
        {
            // The file may already be gone by the time the save work ends.
            if (!System.IO.File.Exists(path))
            {
                return;
            }

            var kept = RecordingRecovery.KeepInterrupted(path, () => CustomSettings.GetDefaultVideoFilePath(".mp4", false), false, out _);
            if (kept != null)
            {
                systray.SystrayIcon.ShowBalloonTip(400, AppInfo.Title, "The recording has been saved to " + kept, ToolTipIcon.Info);
            }
        }
        catch (Exception exception)
        {
            ReportFailure(exception, nameof(KeepFinishedRecording));
            log.Exception(nameof(KeepFinishedRecording), exception);
        }
    }

    /// <summary>
    /// The details are built only when the reporter calls the factory, so they show the fields at
    /// that moment.
    /// </summary>
    void ReportFailure(Exception? exception, string location, string? step = null, bool? quickStop = null)
    {
        CrashReporter.ReportFailure(exception, $"VideoWorkflow.{location}", () =>
        {
            var result = new JObject
            {
                ["state"] = state.ToString()
            };

            // Only the text before the first space is kept: step "6a" gives "6a".
            result["step"] = step?.Split(' ')[0];
            result["elapsedMs"] = elapsedTime?.ElapsedMilliseconds;
            result["quickStop"] = quickStop;
            result["recordingStatus"] = videoRecorder?.RecordingStatus;
            return result;
        });
    }

    // Runs the work off the UI thread; if it takes longer than a moment, a progress dialog that cannot be
    // closed before the work is over is shown meanwhile
    void RunWithProgress(string title, Action work)
    {
        // Work that ends within 300 ms shows no dialog. Without a running message loop it just
        // blocks until the work ends.
        var task = Task.Run(work);
        if (!((IAsyncResult)task).AsyncWaitHandle.WaitOne(300) && System.Windows.Forms.Application.MessageLoop)
        {
            using var progress = new ProgressForm(title, null, ProgressBarStyle.Marquee);
            // The dialog refuses to close until the task completes, and Shown closes it once the
            // task ends.
            progress.FormClosing += (_, args) =>
            {
                // The work cannot be cancelled: keep the dialog open until it completes
                if (!task.IsCompleted)
                {
                    args.Cancel = true;
                }
            };
            progress.Shown += async (_, _) =>
            {
                try
                {
                    await task;
                }
                catch
                {
                    // Reported below on the calling thread
                }

                if (!progress.IsDisposed)
                {
                    progress.Close();
                }
            };
            progress.ShowDialog(systray);
        }

        // Waits for the work and rethrows its exception on the calling thread.
        task.GetAwaiter().GetResult();
    }

    // Best effort: a file that cannot be deleted is only logged.
    static void DeleteQuietly(string path)
    {
        // Only IO and access errors are swallowed; any other exception reaches the caller.
        try
        {
            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }
        }
        catch (Exception exception) when (exception is System.IO.IOException or UnauthorizedAccessException)
        {
            log.Exception(XLoggerLevel.Warning, nameof(DeleteQuietly), exception);
        }
    }

    /// <summary>
    /// The optional advice goes on its own line between the path and the recovery-tool hint.
    /// </summary>
    void ShowRetainedRecording(string reason, string path, string? advice = null)
    {
        XMessageBox.ShowError(systray, reason + "\n\nThe recording has been retained at:\n" + path + (advice == null ? string.Empty : "\n" + advice) + "\nUse Recover interrupted MP4 in the video recovery tool if it cannot be opened.", "Video recording");
    }

    /// <summary>
    /// Shown before the files are saved when privacy detection failed during the recording; the
    /// HResult is logged as eight hex digits.
    /// </summary>
    void WarnPrivacyBlurUnavailable(Exception? privacyDetectionError)
    {
        if (privacyDetectionError is null)
        {
            return;
        }

        log.Info(nameof(WarnPrivacyBlurUnavailable), 0, "hresult", privacyDetectionError.HResult.ToString("X8", CultureInfo.InvariantCulture));
        XMessageBox.Show(systray,
            Resources2.SensitiveTextMayNotBeBlurredInThisRecording + Environment.NewLine + Environment.NewLine + Resources2.WindowsOcrLanguageGuidance,
            AppInfo.Title,
            MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
    }
    #endregion
}
