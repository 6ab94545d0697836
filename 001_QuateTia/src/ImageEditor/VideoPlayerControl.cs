/*
 * Hosts a LibVLC media player inside a WinForms control: VLC renders into a child control's
 * window, and a backdrop showing a play icon sits above that window. OpenAsync waits on one
 * process-wide LibVLC initialization task. It then builds the MediaPlayer off the UI thread,
 * attaches it to the inner window, and awaits VLC's own Playing event (and then Paused when
 * autoPlay is false). A timeout or the control's lifetime token can end that wait. PlayFile,
 * Pause, Resume and Stop are synchronous: they poll the player's state while pumping the message
 * loop. VLC events are turned into PlaybackStateChanged and PlaybackTimeChanged, which are raised
 * on the UI thread through BeginInvoke.
 */
namespace ImageEditor
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.IO;
  using System.Reflection;
  using System.Threading;
  using System.Threading.Tasks;
  using System.Windows.Forms;

  using LibVLCSharp.Shared;

  using QuateTia;
  using QuateTia.Screenpresso;
  using QuateTia.Screenpresso.Properties;
  using QuateTia.RalreTro;


  internal class VideoPlayerControl : Control
  {
    #region Constants & Variables

    private static readonly XLogger Logger = new XLogger("VideoPlayerControl", false);
    internal static readonly TimeSpan StartupTimeout = TimeSpan.FromSeconds(30);
    /// <summary>
    /// One LibVLC instance shared by every control in the process. It stays null until InitVlc
    /// succeeds, and PlayFile refuses to run while it is null.
    /// </summary>
    private static LibVLC libVlc;

    /// <summary>
    /// Guards vlcInitialization so that concurrent OpenAsync calls share a single initialization
    /// task instead of each starting their own.
    /// </summary>
    private static readonly object vlcInitializationGate = new object();
    private static Task vlcInitialization;

    /// <summary>
    /// Holds the event-detaching action of the PlayPrivateAsync wait in progress, or null when no
    /// wait is running. CancelStartup calls it so VLC events stop completing a wait that is being
    /// abandoned.
    /// </summary>
    private Action closePictureGate;
    /// <summary>
    /// Once cancelled, by CancelStartup or Dispose, it is never reset, so every later OpenAsync
    /// throws OperationCanceledException on its first line.
    /// </summary>
    private readonly CancellationTokenSource lifetime = new CancellationTokenSource();
    private readonly Control innerControl;
    private readonly VideoBackdrop infoLabel;
    private MediaPlayer mediaPlayer;
    private string filePath;
    /// <summary>
    /// Set by PlayFile when it stops a player that was not already stopped. FireStateChanged then
    /// drops exactly one state event, the Stopped expected from that restart, instead of reporting
    /// it.
    /// </summary>
    private bool stopDone;

    #endregion

    public VideoPlayerControl()
    {
      // LibVLC draws into the inner control's window; the backdrop shows the play icon on top of
      // it until playback starts, and passes its clicks on as clicks on this control.
      BackColor = Color.Black;
      innerControl = new Control { Dock = DockStyle.Fill, BackColor = Color.Black };
      infoLabel = new VideoBackdrop();
      infoLabel.Click += infoLabel_Click;
      // Being added first puts the backdrop at the top of the z-order, so it sits in front of the
      // inner control.
      Controls.Add(infoLabel);
      Controls.Add(innerControl);
    }

    #region Events

    public event EventHandler<StateChangedEventArgs> PlaybackStateChanged;

    public event EventHandler<TimeChangedEventArgs> PlaybackTimeChanged;

    #endregion

    #region Public methods & Properties
    /// <summary>
    /// The wait itself ends through the token registration inside PlayPrivateAsync, which cancels
    /// its completion; the gate call only unhooks the VLC handlers early.
    /// </summary>
    public void CancelStartup()
    {
      lifetime.Cancel();
      closePictureGate?.Invoke();
    }

    /// <summary>
    /// The field is cleared before the first await, so other members see no player at once and a
    /// second call returns immediately. The window is detached before the player is disposed on a
    /// worker thread.
    /// </summary>
    internal async Task ReleasePlayer()
    {
      MediaPlayer player = mediaPlayer;
      mediaPlayer = null;
      if (player == null) return;

      player.Hwnd = IntPtr.Zero;
      await Task.Run(() => player.Dispose());
    }

    /// <summary>
    /// The backdrop covers this control's whole area, so the menu has to be set on it too for right
    /// clicks over the video area to show it.
    /// </summary>
    public override ContextMenuStrip ContextMenuStrip
    {
      get { return base.ContextMenuStrip; }
      set
      {
        if (infoLabel != null) infoLabel.ContextMenuStrip = value;
        base.ContextMenuStrip = value;
      }
    }

    /// <summary>
    /// Maps VLC's states onto three values: Playing becomes Running, Paused stays Paused, and every
    /// other VLC state, as well as having no player, is reported as Stopped.
    /// </summary>
    public MediaPlayerState State
    {
      get
      {
        if (mediaPlayer == null)
        {
          Logger.Debug("State", 1, "State", MediaPlayerState.Stopped);
          return MediaPlayerState.Stopped;
        }

        switch (mediaPlayer.State)
        {
          case VLCState.Playing:
            Logger.Debug("State", 1, "State", MediaPlayerState.Running);
            return MediaPlayerState.Running;
          case VLCState.Paused:
            Logger.Debug("State", 1, "State", MediaPlayerState.Paused);
            return MediaPlayerState.Paused;
          default:
            Logger.Debug("State", 1, "State", MediaPlayerState.Stopped);
            return MediaPlayerState.Stopped;
        }
      }
    }

    /// <summary>
    /// Takes track 0 as the video track and casts its unsigned width and height to int. Before VLC
    /// has filled in the track list, the checks below return Size.Empty.
    /// </summary>
    public Size MediaSize
    {
      get
      {
          if (mediaPlayer == null)
          {
              Logger.Debug("MediaSize", 1, "MediaSize", Size.Empty);
              return Size.Empty;
          }

          if (mediaPlayer.Media == null)
        {
            Logger.Error("MediaSize", 2, "MediaSize", Size.Empty);
            return Size.Empty;
        }

        if(mediaPlayer.Media.Tracks == null)
        {
            Logger.Error("MediaSize", 3, "MediaSize", Size.Empty);
            return Size.Empty;
        }

        if (mediaPlayer.Media.Tracks.Length == 0)
        {
            Logger.Error("MediaSize", 4, "MediaSize", Size.Empty);
            return Size.Empty;
        }

        VideoTrack vt = this.mediaPlayer.Media.Tracks[0].Data.Video;
        var size = new Size((int)vt.Width, (int)vt.Height);
        Logger.Debug("MediaSize", 1, "MediaSize", size);
        return size;
      }
    }

    public double MediaDuration
    {
      get
      {
        if (mediaPlayer == null) return 0;
        // VLC reports milliseconds; for example 90500 becomes 90.5 seconds.
        double duration = mediaPlayer.Media.Duration / 1000d;
        Logger.Debug("MediaDuration", 1, "MediaDuration", duration);
        return duration;
      }
    }
    #endregion

    /// <summary>
    /// Renders the "playicon" vector image at the bitmap resource's size multiplied by the UI scale
    /// factor, truncating fractions (a 40-pixel width at scale 1.5 gives 60). Falls back to the
    /// bitmap when the renderer returns null.
    /// </summary>
    public static Image LoadPlaceholderImage()
    {
      var playIcon = Resources.play45;
      Bitmap icon = XamlRenderer.Get("playicon", (int)(playIcon.Width * XForm.ScaleFactor.Width), (int)(playIcon.Height * XForm.ScaleFactor.Height), 96);
      return icon ?? playIcon;
    }

    private bool IsRunningInVisualStudioDesigner
    {
      get
      {
        try
        {
          // The LicenseManager check is an extra test next to DesignMode; any exception thrown by
          // either test is treated as not being in the designer.
          return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }
        catch (Exception)
        {
          return false;
        }
      }
    }

    /// <summary>
    /// Opens a file once per control; a second call throws InvalidOperationException. After each
    /// await it re-checks the lifetime token. The player is only stored once it has been built and
    /// no cancellation or disposal has happened meanwhile.
    /// </summary>
    public async Task OpenAsync(string path, bool autoPlay, TimeSpan startupTimeout)
    {
      var cancellation = lifetime.Token;
      cancellation.ThrowIfCancellationRequested();

      if (this.mediaPlayer != null) throw new InvalidOperationException("Playback has already been initialized.");

      Task initialization;
      lock (vlcInitializationGate)
      {
        // A faulted initialization is replaced, so a later open retries InitVlc instead of
        // rethrowing the old failure forever. A task that is still running or has succeeded is
        // reused.
        if (vlcInitialization == null || vlcInitialization.IsFaulted)
          vlcInitialization = Task.Run(InitVlc);
        initialization = vlcInitialization;
      }

      // Awaited outside the lock so that other callers can pick up the same task while this one
      // waits.
      await initialization;
      cancellation.ThrowIfCancellationRequested();

      // File checks and player construction run on the thread pool. The Media wrapper is disposed
      // as soon as the player has been built from it.
      MediaPlayer initializedPlayer = await Task.Run(() =>
      {
        cancellation.ThrowIfCancellationRequested();
        if (!File.Exists(path))
          throw new FileNotFoundException(string.Format(Resources2.File0NotFound, path));

        var fileInfo = new FileInfo(path);
        // A zero-length file is rejected here, before VLC is asked to open it.
        if (fileInfo.Length == 0) throw new ExtractionException("The video file is empty.");

        using (var media = new Media(libVlc, path, FromType.FromPath))
          return new MediaPlayer(media);
      });

      // A player built after cancellation or disposal is disposed and never stored, so mediaPlayer
      // stays null.
      if (cancellation.IsCancellationRequested || IsDisposed)
      {
        await Task.Run(initializedPlayer.Dispose);
        throw new OperationCanceledException(cancellation);
      }

      // Stored before the window is attached and playback starts, so State and the event handlers
      // already see this player.
      filePath = path;
      mediaPlayer = initializedPlayer;
      // The video is drawn into the inner control's window, so its handle must exist before
      // playback starts.
      // Under X11 (Mono) VLC takes an X window, and a sibling window is never see-through, so
      // the video's window goes above the backdrop.
      if (Environment.OSVersion.Platform == PlatformID.Unix)
      {
        innerControl.BringToFront();
        initializedPlayer.XWindow = (uint)innerControl.Handle;
      }
      else
        initializedPlayer.Hwnd = innerControl.Handle;

      initializedPlayer.Paused += MediaPlayer_Paused;
      initializedPlayer.Playing += MediaPlayer_Playing;
      initializedPlayer.Stopped += MediaPlayer_Stopped;
      initializedPlayer.EndReached += MediaPlayer_EndReached;
      initializedPlayer.EncounteredError += MediaPlayer_EncounteredError;
      initializedPlayer.TimeChanged += MediaPlayer_TimeChanged;

      // Even with autoPlay false, playback is started and then paused. The pause step returns at
      // once if the player has already stopped, ended or paused by then.
      await PlayPrivateAsync(initializedPlayer, pause: false, startupTimeout, cancellation);
      cancellation.ThrowIfCancellationRequested();

      if (!autoPlay)
        await PlayPrivateAsync(initializedPlayer, pause: true, startupTimeout, cancellation);
      cancellation.ThrowIfCancellationRequested();
    }

    /// <summary>
    /// Completes when VLC raises Playing (or, for a pause, Paused or Stopped) or EndReached. It
    /// faults on EncounteredError or on timeout and is cancelled by the token.
    /// RunContinuationsAsynchronously keeps the awaiting code from running inline on VLC's event
    /// thread.
    /// </summary>
    private async Task PlayPrivateAsync(MediaPlayer player, bool pause, TimeSpan startupTimeout, CancellationToken cancellation)
    {
      var completion = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
      EventHandler<EventArgs> ready = (sender, e) => completion.TrySetResult(true);
      EventHandler<EventArgs> failed = (sender, e) => completion.TrySetException(new ExtractionException("VLC could not open the video."));
      EventHandler<EventArgs> ended = (sender, e) => completion.TrySetResult(true);
      if (pause)
        player.Paused += ready;
      else
        player.Playing += ready;
      // A stopped player cannot pause, so Stopped also ends a pause wait.
      if (pause) player.Stopped += ready;
      player.EncounteredError += failed;
      player.EndReached += ended;
      // Idempotent: the first run clears closePictureGate and unhooks the handlers, and any later
      // run returns at once. A CancelStartup that has already run makes the finally call a no-op.
      Action removeEvents = () =>
      {
        if (closePictureGate == null) return;
        closePictureGate = null;
        if (pause)
          player.Paused -= ready;
        else
          player.Playing -= ready;
        if (pause) player.Stopped -= ready;
        player.EncounteredError -= failed;
        player.EndReached -= ended;
      };

      this.closePictureGate = removeEvents;

      // Leaving these using blocks unregisters the timeout and token callbacks. Because every
      // completion path uses TrySet, only the first outcome counts. With a 30-second timeout and
      // Playing raised after 2 seconds, the wait ends with success.
      using (var startupCancellation = new CancellationTokenSource(startupTimeout))
      using (cancellation.Register(() => completion.TrySetCanceled()))
      using (startupCancellation.Token.Register(() => completion.TrySetException(
        new TimeoutException(pause ? "VLC did not pause playback in time." : "VLC did not start playback in time."))))
      {
        try
        {
          cancellation.ThrowIfCancellationRequested();
          if (pause)
          {
            var state = player.State;
            // States in which a pause has nothing left to do return without waiting.
            if (state == VLCState.Ended || state == VLCState.Stopped || state == VLCState.Paused) return;
            if (state == VLCState.Error)
              throw new ExtractionException("VLC could not open the video.");

            player.SetPause(true);
          }
          else if (!player.Play())
          {
            throw new InvalidOperationException("VLC could not start playback.");
          }

          // ConfigureAwait(true) brings the caller back onto its own context, normally the UI
          // thread.
          await completion.Task.ConfigureAwait(true);
        }
        finally
        {
          removeEvents();
        }
      }
    }

    /// <summary>
    /// Synchronous open-or-restart. It needs LibVLC to have been created already by an earlier
    /// OpenAsync; otherwise it logs and returns. An existing player is stopped and given about two
    /// seconds to report Stopped before PlayPrivate starts it again.
    /// </summary>
    public void PlayFile(string filePath)
    {
      Logger.StartMethod("PlayFile", "filePath", filePath);
      // errorId records how far the method got, and is passed into the ScreenStepException that
      // wraps any failure.
      string errorId = "0";
      try
      {
        if (!File.Exists(filePath))
          throw new FileNotFoundException(string.Format(Resources2.File0NotFound, filePath));

        if (libVlc == null) { Logger.Error("PlayFile", 1, "libVlc is null", true); return; }

        this.filePath = filePath;
        if (this.mediaPlayer == null)
        {
          errorId = "1";
          Logger.Info("PlayFile", 1);
          using (var media = new Media(libVlc, this.filePath, FromType.FromPath))
          {
            this.mediaPlayer = new MediaPlayer(media) { Hwnd = innerControl.Handle };

            errorId = "2";
            Logger.Info("PlayFile", 2);
            this.mediaPlayer.Paused += MediaPlayer_Paused;
            this.mediaPlayer.Playing += MediaPlayer_Playing;
            this.mediaPlayer.Stopped += MediaPlayer_Stopped;
            this.mediaPlayer.EndReached += MediaPlayer_EndReached;
            this.mediaPlayer.EncounteredError += MediaPlayer_EncounteredError;
            this.mediaPlayer.TimeChanged += MediaPlayer_TimeChanged;
          }
        }
        else
        {
          // True only when the Stop below should produce a Stopped event that FireStateChanged
          // must swallow.
          stopDone = this.mediaPlayer.State != VLCState.Stopped;
          this.mediaPlayer.Stop();
          WaitForState(VLCState.Stopped);
        }

        PlayPrivate();
      }
      catch (Exception exc)
      {
        Logger.Exception("PlayFile", exc);
        throw new ScreenStepException("VideoPlayerControl", "PlayFile", errorId, exc);
      }
    }

    public void Pause()
    {
      try
      {
        if (this.mediaPlayer == null) { Logger.Debug("Pause", 1, "this.mediaPlayer is null"); return; }

        Logger.StartMethod("Pause", "this.mediaPlayer.State", this.mediaPlayer.State);
        // LibVLC's Pause toggles the pause state. The wait that follows gives up after about two
        // seconds without raising an error.
        this.mediaPlayer.Pause();
        WaitForState(VLCState.Paused);
      }
      catch (Exception exc)
      {
        Logger.Exception("Pause", exc);
        throw new ScreenStepException("VideoPlayerControl", "Pause", string.Empty, exc);
      }
    }

    public void Resume()
    {
      string errorId = "0";
      try
      {
        if (this.mediaPlayer == null) { Logger.Debug("Resume", 1, "this.mediaPlayer is null"); return; }

        Logger.StartMethod("Resume", "this.mediaPlayer.State", mediaPlayer.State);
        // Idle, stopped, ended and failed players are restarted through PlayFile, and paused ones
        // are resumed by PlayPrivate. Every other state, such as Playing, Opening or Buffering,
        // falls through and does nothing.
        switch (this.mediaPlayer.State)
        {
          case VLCState.NothingSpecial:
          case VLCState.Stopped:
          case VLCState.Ended:
          case VLCState.Error:
            PlayFile(filePath);
            return;
          case VLCState.Paused:
            PlayPrivate();
            break;
        }
      }
      catch (Exception exc)
      {
        Logger.Exception("Resume", exc);
        throw new ScreenStepException("VideoPlayerControl", "Resume", errorId, exc);
      }
    }

    public void Stop()
    {
      try
      {
        if (this.mediaPlayer == null) return;

        Logger.StartMethod("Stop", "this.mediaPlayer.State", mediaPlayer.State);
        this.mediaPlayer.Stop();
        WaitForState(VLCState.Stopped);
      }
      catch (Exception exc)
      {
        Logger.Exception("Stop", exc);
        throw new ScreenStepException("VideoPlayerControl", "Stop", string.Empty, exc);
      }
    }

    public double GetPositionSeconds()
    {
      if (this.mediaPlayer == null) return 0;
      // VLC time is in milliseconds, so 12345 gives 12.345 seconds.
      return this.mediaPlayer.Time / 1000d;
    }

    public void SetPosition(double newPosition)
    {
      if (this.mediaPlayer == null) return;
      Logger.StartMethod("SetPosition", "this.mediaPlayer.State", mediaPlayer.State, "newPosition", newPosition);
      // The fraction below a millisecond is truncated: 12.3456 seconds becomes 12345 ms.
      this.mediaPlayer.Time = (long)(newPosition * 1000);
    }

    public void SetSubtitles(string subtitleFilePath)
    {
      if (this.mediaPlayer == null) return;
      Logger.StartMethod("SetSubtitles", "subtitleFilePath", subtitleFilePath);
      if (string.IsNullOrEmpty(subtitleFilePath) || !File.Exists(subtitleFilePath))
      {
        // Track id -1 turns subtitles off when the path is empty or the file is missing.
        this.mediaPlayer.SetSpu(-1);
        return;
      }

      using (Media m = this.mediaPlayer.Media)
      {
        if (m != null) m.ClearSlaves();
      }

      if (!this.mediaPlayer.AddSlave(MediaSlaveType.Subtitle, new Uri(subtitleFilePath).AbsoluteUri, true))
      {
        Logger.Error("SetSubtitles", 1, "AddSlave failed", true);
      }
    }

    public Image GetCurrentImage()
    {
      // Returns null both when there is no player and when State reports Stopped, which also
      // covers opening, buffering and ended players.
      if (this.mediaPlayer == null || this.State == MediaPlayerState.Stopped)
        return null;

      string errorId = "1";
      Logger.StartMethod("GetCurrentImage", "this.mediaPlayer.State", mediaPlayer.State);
      var tempFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      try
      {
        // Width and height of 0 ask VLC to keep the video's own size. A failed snapshot is only
        // logged here; loading the missing file below is what fails and gets wrapped.
        if (!this.mediaPlayer.TakeSnapshot(0, tempFile, 0, 0))
        {
          Logger.Error("GetCurrentImage", 1, "Failed to take snapshot", true);
        }

        errorId = "2";
        // The temporary file is deleted in the finally block, so the returned image has to be
        // fully loaded by then.
        return ImageHelper.LoadImage(tempFile, true);
      }
      catch (Exception exc)
      {
        Logger.Exception("GetCurrentImage", exc);
        throw new ScreenStepException("VideoPlayerControl", "GetCurrentImage", errorId, exc);
      }
      finally
      {
        try
        {
          // Errors from deleting the temporary file are ignored, so cleanup cannot replace the
          // method's result or exception.
          File.Delete(tempFile);
        }
        catch (Exception)
        { }
      }
    }

    #region Protected methods

    /// <summary>
    /// Cancels startup first, so an OpenAsync still in progress disposes the player it built
    /// instead of storing it. The player's window is detached before the player and both child
    /// controls are disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      this.CancelStartup();
      Logger.StartMethod("Dispose");

      if (this.mediaPlayer != null)
      {
        this.mediaPlayer.Hwnd = IntPtr.Zero;
        this.mediaPlayer.Dispose();
        this.mediaPlayer = null;
      }

      innerControl.Dispose();
      infoLabel.Dispose();
      base.Dispose(disposing);
    }

    #endregion

    #region VLC Methods

    /// <summary>
    /// Does nothing if LibVLC already exists. Otherwise it loads the native runtime from the
    /// resolved directory and creates the shared instance with snapshot previews and the on-screen
    /// display turned off. The plugin scan argument depends on whether the app is packaged. A
    /// failure faults the shared task, and OpenAsync then retries on its next call.
    /// </summary>
    private static void InitVlc()
    {
      Logger.StartMethod("InitVlc", "libVlc_isLoaded", libVlc != null);
      string errorId = "1";
      try
      {
        if (libVlc != null) return;

        errorId = "2";
        string vlcPath = LibVlcLoader.ResolveRuntimeDirectory();
        Logger.Info("InitVlc", 1);
        Core.Initialize(vlcPath);

        errorId = "3";
        Logger.Info("InitVlc", 2);
        libVlc = new LibVLC(
          "--no-snapshot-preview",
          "--no-osd",
          LibVlcLoader.GetPluginsScanArgument(vlcPath, PackageInfo.Current.IsPackaged));
        libVlc.Log += LibVlc_Log;
      }
      catch (Exception exc)
      {
        Logger.Exception("InitVlc", exc);
        throw new ScreenStepException("VideoPlayerControl", "InitVlc", errorId, exc);
      }
    }

    /// <summary>
    /// Only error-level VLC messages are forwarded, and any exception is swallowed so that logging
    /// cannot break VLC's log callback.
    /// </summary>
    private static void LibVlc_Log(object sender, LogEventArgs e)
    {
      try
      {
        if (e.Level == LogLevel.Error)
        {
          Logger.Error("LibVlc_Log", 1, "FormattedLog", e.FormattedLog);
        }
      }
      catch (Exception)
      { }
    }

    /// <summary>
    /// Starts playback and then polls IsPlaying up to 40 times at 200 ms, about eight seconds,
    /// while pumping messages. Running out of time is not reported as an error.
    /// </summary>
    private void PlayPrivate()
    {
      string errorId = "1";
      try
      {
        if (this.mediaPlayer == null) { Logger.Error("PlayPrivate", 0, "this.mediaPlayer is null", true); return; }

        Logger.StartMethod("PlayPrivate", "this.mediaPlayer.State", mediaPlayer.State);
        if (!this.mediaPlayer.Play())
        {
          Logger.Error("Play", 1, "Failed to play", true);
          return;
        }

        errorId = "2";
        Logger.Info("Play", 2, "Wait start", true);

        for (int i = 0; mediaPlayer != null && !mediaPlayer.IsPlaying && i < 40; i++)
        {
          // DoEvents lets queued UI work, including BeginInvoke'd state events, run during the
          // wait. That work can clear mediaPlayer, which is why the loop condition and the check
          // after it test for null.
          Application.DoEvents();
          Thread.Sleep(200);
        }

        errorId = "3";
        Logger.Info("Play", 3, "Wait end", true);

        if (this.mediaPlayer == null) return;
        Logger.Info("Play", 4, "this.mediaPlayer.State", mediaPlayer.State, "this.mediaPlayer.IsPlaying", mediaPlayer.IsPlaying);
      }
      catch (Exception exc)
      {
        Logger.Exception("Play", exc);
        throw new ScreenStepException("VideoPlayerControl", "PlayPrivate", errorId, exc);
      }
    }
    #endregion

    #region VLCSharp Event

    private void MediaPlayer_Paused(object sender, EventArgs e)
    {
      FireStateChanged(MediaPlayerState.Paused);
    }

    private void MediaPlayer_Playing(object sender, EventArgs e)
    {
      FireStateChanged(MediaPlayerState.Running);
    }

    private void MediaPlayer_Stopped(object sender, EventArgs e)
    {
      FireStateChanged(MediaPlayerState.Stopped);
    }

    private void MediaPlayer_EndReached(object sender, EventArgs e)
    {
        // The end of the media is reported to listeners as Stopped.
        FireStateChanged(MediaPlayerState.Stopped);
    }

    private void MediaPlayer_EncounteredError(object sender, EventArgs e)
    {
      // Errors are only logged and raise no state event; PlayPrivateAsync watches this event
      // separately.
      Logger.StartMethod("MediaPlayer_EncounteredError", "e", e.ToString());
    }

    /// <summary>
    /// VLC raises its events off the UI thread, so the state is marshalled with BeginInvoke, which
    /// needs a created handle. The queued delegate re-checks disposal and the player, because
    /// either can change before it runs.
    /// </summary>
    private void FireStateChanged(MediaPlayerState state)
    {
      try
      {
        if (this.IsDisposed || !this.Created) return;
        if (stopDone)
        {
          stopDone = false;
          return;
        }

        BeginInvoke((MethodInvoker)(() =>
        {
          try
          {
            if (this.IsDisposed || !this.Created || mediaPlayer == null) return;
            if (this.PlaybackStateChanged != null) this.PlaybackStateChanged(this, new StateChangedEventArgs(state));
          }
          catch (Exception exc)
          {
            Logger.Exception("MediaPlayer_FireStateChanged2", exc);
          }
        }));

      }
      catch (Exception exc)
      {
        Logger.Exception("MediaPlayer_FireStateChanged1", exc);
      }
    }

    private void MediaPlayer_TimeChanged(object sender, MediaPlayerTimeChangedEventArgs e)
    {
      try
      {
        if (this.IsDisposed || !this.Created) return;

        BeginInvoke((MethodInvoker)(() =>
        {
          try
          {
            if (this.IsDisposed || !this.Created || mediaPlayer == null) return;
            // Milliseconds from VLC become seconds; for example 1500 gives 1.5.
            if (this.PlaybackTimeChanged != null) this.PlaybackTimeChanged(this, new TimeChangedEventArgs(e.Time / 1000d));
          }
          catch (Exception exc)
          {
            Logger.Exception("MediaPlayer_TimeChanged2", exc);
          }

        }));
      }
      catch (Exception exc)
      {
        Logger.Exception("MediaPlayer_TimeChanged1", exc);
      }
    }

    /// <summary>
    /// Polls up to 10 times at 200 ms, about two seconds, pumping messages meanwhile, and returns
    /// whether the expected state was reached. Pause, Stop and PlayFile ignore that result.
    /// </summary>
    private bool WaitForState(VLCState expectedState)
    {
      string errorId = "1";
      try
      {
        if (this.mediaPlayer == null) { Logger.Error("WaitForState", 0, "this.mediaPlayer is null", true); return false; }

        Logger.StartMethod("WaitForState", "this.mediaPlayer.State", mediaPlayer.State);

        errorId = "2";
        Logger.Info("Play", 2, "Wait start", true);

        for (int i = 0; mediaPlayer != null && mediaPlayer.State != expectedState && i < 10; i++)
        {
          Application.DoEvents();
          Thread.Sleep(200);
        }

        errorId = "3";
        Logger.Info("WaitForState", 3, "Wait end", true);

        if (this.mediaPlayer == null) return false;
        Logger.Info("WaitForState", 4, "this.mediaPlayer.State", mediaPlayer.State);
        return mediaPlayer.State == expectedState;
      }
      catch (Exception exc)
      {
        Logger.Exception("WaitForState", exc);
        throw new ScreenStepException("VideoPlayerControl", "WaitForState", errorId, exc);
      }
    }

    #endregion

    private void infoLabel_Click(object sender, EventArgs e)
    {
      // Only left clicks become this control's Click, so a right click over the backdrop is left
      // to its context menu.
      if (((MouseEventArgs)e).Button == MouseButtons.Left)
      {
        this.InvokeOnClick(this, e);
      }
    }

    #region Class VideoBackdrop
    /// <summary>
    /// Fills the parent with black and draws the play icon centred in it.
    /// </summary>
    private class VideoBackdrop : Control
    {
      public VideoBackdrop()
      {
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint, true);
        BackColor = Color.Black;
        BackgroundImage = LoadPlaceholderImage();
        BackgroundImageLayout = ImageLayout.Center;
        Dock = DockStyle.Fill;
      }

      protected override CreateParams CreateParams
      {
        get
        {
          CreateParams createParams = base.CreateParams;
          // WS_EX_TRANSPARENT makes Windows paint the sibling windows below before this one.
          createParams.ExStyle |= (int)NativeMethods.WindowStyles.WS_EX_TRANSPARENT;
          return createParams;
        }
      }
    }
    #endregion
  }
}
