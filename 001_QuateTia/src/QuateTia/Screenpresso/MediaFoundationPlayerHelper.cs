using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace QuateTia.Screenpresso;

////*****************************************************************************************************
/// <summary>   A media foundation player helper. </summary>
////*****************************************************************************************************
public class MediaFoundationPlayerHelper : MediaFoundation.IMFAsyncCallback, IDisposable
{
  ////*****************************************************************************************************
  /// <summary>   Values that represent PlayerStatus. </summary>
  ////*****************************************************************************************************
  public enum PlayerStatus
  {
    Closed,
    OpenPending,
    Ready,
    Started,
    Paused,
    Stopped,
    Closing
  }

  public delegate void MediaFoundationPlayerStateDel(PlayerStatus status);

  private static readonly XLogger logger = new("MediaFoundationPlayerHelper", true) { LocalLogLevel = XLoggerLevel.Debug };
  private readonly AsyncOperation asyncOperation;
  private readonly AutoResetEvent resetEvent;
  private readonly nint videoWindowHandle;
  private MediaFoundation.IMFMediaSession mediaSession;
  private MediaFoundation.IMFPresentationClock presentationClock;
  private MediaFoundation.IMFMediaSource mediaSource;
  private MediaFoundation.EVR.IMFVideoDisplayControl videoDisplayControl;
  private Exception lastException;

  ////*****************************************************************************************************
  /// <summary>   Constructor. </summary>
  ///
  /// <param name="video">  The video. </param>
  ////*****************************************************************************************************
  public MediaFoundationPlayerHelper(Control video)
  {
    // Media Foundation must be started before any session, source or topology is created.
    if (!MediaFoundationRecorderHelper.InitMediaFoundation(false))
      throw new ApplicationException(Resources2.Windows10OrAboveIsRequired);

    // This captures the current synchronization context, so the helper should be built on the UI
    // thread for status events to arrive there.
    asyncOperation = AsyncOperationManager.CreateOperation(null);
    // Reading Handle creates the window handle if it does not exist yet. The video renderer is
    // bound to this handle for every topology built later.
    videoWindowHandle = video.Handle;
    resetEvent = new AutoResetEvent(false);
  }

  ////*****************************************************************************************************
  /// <summary>   Finaliser. </summary>
  ////*****************************************************************************************************
  ~MediaFoundationPlayerHelper()
  {
    Dispose(false);
  }

  ////*****************************************************************************************************
  /// <summary>   Event queue for all listeners interested in PlayerStateChanged events. </summary>
  ////*****************************************************************************************************
  public event MediaFoundationPlayerStateDel PlayerStateChanged;

  /// <summary>   Gets the status. </summary>
  ///
  /// <value> The status. </value>
  public PlayerStatus Status { get; private set; } = PlayerStatus.Closed;

  ////*****************************************************************************************************
  /// <summary>   Opens an URL. </summary>
  ///
  /// <exception cref="ApplicationException">   Thrown when an Application error condition occurs. </exception>
  ///
  /// <param name="filePath"> Full pathname of the file. </param>
  ////*****************************************************************************************************
  public void OpenURL(string filePath)
  {
    logger.StartMethod("OpenURL", "filePath", filePath);

    MediaFoundation.IMFPresentationDescriptor sourcePD = null;
    MediaFoundation.IMFTopology topology = null;

    try
    {
      logger.Debug("OpenURL", 1);

      // Each step pumps messages first. CreateNewSession also closes any earlier session and waits
      // for it to finish closing.
      DoEventsAndWait();
      CreateNewSession();

      logger.Debug("OpenURL", 2);

      DoEventsAndWait();
      CreateMediaSource(filePath, out mediaSource);
      logger.Debug("OpenURL", 3);

      mediaSource.CreatePresentationDescriptor(out sourcePD);
      logger.Debug("OpenURL", 4);

      DoEventsAndWait();
      CreatePlaybackTopology(mediaSource, sourcePD, videoWindowHandle, out topology);
      logger.Debug("OpenURL", 5);

      // OpenPending is set before SetTopology, so an early ready event that sets Paused is not
      // overwritten afterwards.
      SetStatus(PlayerStatus.OpenPending);
      logger.Debug("OpenURL", 7);

      // SetTopology only queues resolution. The topology-ready event arrives later through Invoke.
      mediaSession.SetTopology(MediaFoundation.MFSessionSetTopologyFlags.None, topology);
      logger.Debug("OpenURL", 6);

      // The wait ends when the topology turns ready or the session closes, since both set the same
      // reset event. Waits run for i = 0 to 5 and the throw comes on the sixth miss, so about six
      // seconds plus the 70 ms pauses. The four later rounds are never reached.
      for (int i = 0; i < 10; i++)
      {
        if (resetEvent.WaitOne(1000))
          break;

        if (i > 4)
        {
          // An exception caught in the callback is rethrown in preference to the generic timeout,
          // so the caller sees why the session failed.
          if (lastException != null)
            throw lastException;
          throw new ApplicationException("Timeout playing video file via MF.");
        }

        DoEventsAndWait();
      }
    }
    catch
    {
      // Any failure leaves Status at Closed. The session and source fields are not released here.
      SetStatus(PlayerStatus.Closed);
      throw;
    }
    finally
    {
      // The session keeps what it needs from the topology, so the local references can be released
      // whether opening succeeded or not.
      if (topology != null)
        Marshal.ReleaseComObject(topology);

      if (sourcePD != null)
        Marshal.ReleaseComObject(sourcePD);
    }
  }

  ////*****************************************************************************************************
  /// <summary>   Playbacks this object. </summary>
  ////*****************************************************************************************************
  public void Play()
  {
    logger.StartMethod("Play");

    // Started is a no-op. Only Paused or Stopped can start playback, and Closed, OpenPending or
    // Ready throws.
    if (Status != PlayerStatus.Started)
    {
      // Paused is the state set when the topology becomes ready, so Play is valid right after
      // OpenURL returns.
      if (Status is PlayerStatus.Paused or PlayerStatus.Stopped)
      {
        if (mediaSession == null || mediaSource == null)
          MediaFoundation.Misc.MFError.ThrowExceptionForHR(unchecked((int)0x8000ffff));

        StartPlayback();
      }
      else
        MediaFoundation.Misc.MFError.ThrowExceptionForHR(unchecked((int)0xc00d36b2));
    }
  }

  ////*****************************************************************************************************
  /// <summary>   Pauses this object. </summary>
  ////*****************************************************************************************************
  public void Pause()
  {
    logger.StartMethod("Pause");

    if (Status != PlayerStatus.Paused)
    {
      // Pausing is also allowed from Stopped. Status changes only when Pause succeeds, and a
      // failure is silent.
      if (Status is PlayerStatus.Started or PlayerStatus.Stopped)
      {
        if (mediaSession == null || mediaSource == null)
          MediaFoundation.Misc.MFError.ThrowExceptionForHR(unchecked((int)0x8000ffff));

        Application.DoEvents();

        if (mediaSession.Pause() >= 0)
          SetStatus(PlayerStatus.Paused);
      }
      else
        MediaFoundation.Misc.MFError.ThrowExceptionForHR(unchecked((int)0xc00d36b2));
    }
  }

  ////*****************************************************************************************************
  /// <summary>   Stops this object. </summary>
  ////*****************************************************************************************************
  public void Stop()
  {
    logger.StartMethod("Stop");

    if (Status != PlayerStatus.Stopped)
    {
      // Stop is allowed only from Started or Paused. Status changes only when Stop succeeds.
      if (Status is PlayerStatus.Started or PlayerStatus.Paused)
      {
        if (mediaSession == null)
          MediaFoundation.Misc.MFError.ThrowExceptionForHR(unchecked((int)0x8000ffff));

        Application.DoEvents();

        if (mediaSession.Stop() >= 0)
          SetStatus(PlayerStatus.Stopped);
      }
      else
        MediaFoundation.Misc.MFError.ThrowExceptionForHR(unchecked((int)0xc00d36b2));
    }
  }

  ////*****************************************************************************************************
  /// <summary>   Raises the paint action. </summary>
  ////*****************************************************************************************************
  public void OnPaint()
  {
    videoDisplayControl?.RepaintVideo();
  }

  ////*****************************************************************************************************
  /// <summary>   Resize video. </summary>
  ///
  /// <param name="x">      The x coordinate. </param>
  /// <param name="y">      The y coordinate. </param>
  /// <param name="width">  The width. </param>
  /// <param name="height"> The height. </param>
  ////*****************************************************************************************************
  public void ResizeVideo(int x, int y, int width, int height)
  {
    logger.StartMethod("ResizeVideo", "x", x, "y", y, "width", width, "height", height);

    if (videoDisplayControl != null)
    {
      // MFRect takes left, top, right and bottom, so x 10, y 20, width 640, height 360 becomes 10,
      // 20, 650, 380.
      MediaFoundation.Misc.MFRect rect = new(x, y, x + width, y + height);

      MediaFoundation.Misc.MFError.ThrowExceptionForHR(videoDisplayControl.SetVideoPosition(null, rect));
    }
  }

  ////*****************************************************************************************************
  /// <summary>   Sets a video window. </summary>
  ///
  /// <param name="control">  The window for the video. </param>
  ////*****************************************************************************************************
  public void SetVideoWindow(Control control)
  {
    logger.StartMethod("SetVideoWindow");

    // This requires a completed open, because the display control is null until the topology is
    // ready.
    videoDisplayControl.SetVideoWindow(control.Handle);
  }

  ////*****************************************************************************************************
  /// <summary>   Gets native video dimensions. </summary>
  ///
  /// <returns>   The native video size. </returns>
  ////*****************************************************************************************************
  public Size GetNativeVideoSize()
  {
    // Before the topology is ready there is no display control, so an empty size is returned
    // instead of throwing.
    if (videoDisplayControl == null)
      return Size.Empty;

    logger.StartMethod("GetNativeVideoSize");

    MediaFoundation.Misc.MFError.ThrowExceptionForHR(videoDisplayControl.GetNativeVideoSize(out Size idealSize, out _));

    return idealSize;
  }

  ////*****************************************************************************************************
  /// <summary>   Gets the current image of the video. </summary>
  ///
  /// <returns>   The current image. </returns>
  ////*****************************************************************************************************
  public Bitmap GetCurrentImage()
  {
    if (videoDisplayControl == null)
      return null;

    logger.StartMethod("GetCurrentImage");

    MediaFoundation.Misc.BitmapInfoHeader bitmapInfoHeader = new();
    bitmapInfoHeader.Size = Marshal.SizeOf(bitmapInfoHeader);

    MediaFoundation.Misc.MFError.ThrowExceptionForHR(videoDisplayControl.GetCurrentImage(bitmapInfoHeader, out nint ptrDib, out _, out _));

    // Create a bitmap using the pointer to the DIB
    Bitmap bitmap = new(bitmapInfoHeader.Width, bitmapInfoHeader.Height, bitmapInfoHeader.Width * 4, System.Drawing.Imaging.PixelFormat.Format32bppRgb, ptrDib);
    // DIB rows are stored bottom-up, and Rotate180FlipX is a vertical flip, so the image comes out
    // upright.
    bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);

    // Copy the pixels before the DIB memory is released
    Bitmap image = new(bitmap);
    bitmap.Dispose();

    Marshal.FreeCoTaskMem(ptrDib);
    return image;
  }

  ////*****************************************************************************************************
  /// <summary>   Gets the duration of the video in seconds. </summary>
  ///
  /// <returns>   The duration. </returns>
  ////*****************************************************************************************************
  public double GetDuration()
  {
    if (mediaSource == null)
      return 0;

    logger.StartMethod("GetDuration");

    MediaFoundation.Misc.MFError.ThrowExceptionForHR(mediaSource.CreatePresentationDescriptor(out MediaFoundation.IMFPresentationDescriptor sourcePD));
    MediaFoundation.Misc.MFError.ThrowExceptionForHR(sourcePD.GetUINT64(MediaFoundation.MFAttributesClsid.MF_PD_DURATION, out long nativeDuration));
    Marshal.ReleaseComObject(sourcePD);

    // The duration is in 100-nanosecond units; 905,000,000 becomes 90.5 seconds. A new descriptor
    // is created and released on each call.
    return nativeDuration / 10000000.0;
  }

  ////*****************************************************************************************************
  /// <summary>   Gets the current position in seconds. </summary>
  ///
  /// <returns>   The current position. </returns>
  ////*****************************************************************************************************
  public double GetCurrentPosition()
  {
    // Before a session exists the position is 0. The clock time is in 100-nanosecond units, so
    // 25,000,000 is 2.5 seconds.
    if (presentationClock == null)
      return 0;

    // Position is relative to time source!
    MediaFoundation.Misc.MFError.ThrowExceptionForHR(presentationClock.GetTime(out long time));

    // convert to seconds
    return time / 10000000.0;
  }

  ////*****************************************************************************************************
  /// <summary>   Sets the current position. </summary>
  ///
  /// <param name="position">   The position. </param>
  ////*****************************************************************************************************
  public void SetCurrentPosition(double position)
  {
    if (mediaSession != null)
    {
      // Media Foundation time is counted in 100-nanosecond units, so 12.5 seconds becomes
      // 125,000,000.
      long fileTime = (long)(position * 10000000.0);

      // Starting at the target time and pausing at once moves the session to the new position and
      // leaves it paused. A Started status becomes Paused.
      MediaFoundation.Misc.MFError.ThrowExceptionForHR(mediaSession.Start(Guid.Empty, new MediaFoundation.Misc.PropVariant(fileTime)));
      MediaFoundation.Misc.MFError.ThrowExceptionForHR(mediaSession.Pause());
      if (Status == PlayerStatus.Started)
        SetStatus(PlayerStatus.Paused);
    }
  }

  #region IDisposable Member

  ////*****************************************************************************************************
  /// <summary>   Releases the unmanaged resources used by the Screenpresso.MediaFoundationPlayerHelper
  ///             and optionally releases the managed resources. </summary>
  ////*****************************************************************************************************
  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  #endregion

  #region IMFAsyncCallback

  ////*****************************************************************************************************
  /// <summary>   Gets the flags and the work queue identifier for the current callback. </summary>
  ///
  /// <param name="flags">  When the method returns, contains a bitwise combination of members of the
  ///                       MFASync enumeration. </param>
  /// <param name="queue">  When the method returns, receives a constant that identifies the work
  ///                       queue. </param>
  ///
  /// <returns>   HRESULT if successfully, otherwise error message. </returns>
  ////*****************************************************************************************************
  int MediaFoundation.IMFAsyncCallback.GetParameters(out MediaFoundation.MFASync flags, out MediaFoundation.MFAsyncCallbackQueue queue)
  {
    /*
     * Retrieves the flags and the work queue identifier for the current callback.
     * https://docs.microsoft.com/en-us/windows/win32/api/mfobjects/nf-mfobjects-imfasynccallback-getparameters
     */

    // This method is only used for asynchronous operations.
    flags = MediaFoundation.MFASync.None;
    queue = MediaFoundation.MFAsyncCallbackQueue.Undefined;

    // If you are responding to asynchronously generated callbacks, such as those from an I/O manager, and not from a call to IMFMediaSession.BeginGetEvent,
    // you can return E_NOTIMPL.
    return unchecked((int)0x80004001);
  }


  ////*****************************************************************************************************
  /// <summary>   Informs the callback object that an event has occurred. </summary>
  ///
  /// <param name="result"> The result. </param>
  ///
  /// <returns>   HRESULT if successfully, otherwise error message. </returns>
  ////*****************************************************************************************************
  int MediaFoundation.IMFAsyncCallback.Invoke(MediaFoundation.IMFAsyncResult result)
  {
    /*
     * When the method returns, the Media Session has queued the next asynchronous operation. Therefore, call EndGetEvent immediately.
     * If you do not call EndGetEvent within the Invoke method, the Media Session will queue additional events.
     * If those subsequent queued events are generated asynchronously, EndGetEvent might block because the asynchronous operation has not been completed yet.
     * https://docs.microsoft.com/en-us/windows/win32/api/mfidl/nf-mfidl-imfmediasession-begingetevent
     */

    try
    {
      logger.StartMethod(XLoggerLevel.Debug, "Invoke");

      // try to get the media event
      int hResult = mediaSession.EndGetEvent(result, out MediaFoundation.IMFMediaEvent mediaEvent);

      if (hResult < 0)
      {
        logger.Error("Invoke", 11);
        return hResult;
      }

      // get the event type
      hResult = mediaEvent.GetType(out MediaFoundation.MediaEventType mediaEventType);

      if (hResult < 0)
      {
        logger.Error("Invoke", 22);
        return hResult;
      }

      logger.Debug("Invoke", 1, "mediaEventType", mediaEventType);

      // continue with new event sending
      if (mediaEventType == MediaFoundation.MediaEventType.MESessionClosed)
      {
        logger.Debug("Invoke", 2, "resetEvent", true);
        resetEvent.Set();
      }
      else
      {
        // Each callback re-arms the event loop so the session keeps delivering events until it
        // closes.
        hResult = mediaSession.BeginGetEvent(this, null);

        if (hResult < 0)
        {
          logger.Error("Invoke", 44);
          return hResult;
        }
      }

      logger.Debug("Invoke", 3, "Status", Status);

      // While closing, events are still read and the loop is re-armed, but they are not acted on.
      // This keeps a late topology or end event from changing state or the display control during
      // teardown.
      if (Status != PlayerStatus.Closing)
      {
        // handle event
        OnPlayerEvent(mediaEvent);
      }

      Marshal.ReleaseComObject(mediaEvent);
    }
    catch (Exception e)
    {
      logger.Exception("Invoke", e);
      lastException = e;
    }

    // report OK back to caller
    return 0;
  }

  #endregion

  ////*****************************************************************************************************
  /// <summary>   Releases the unmanaged resources used by the Screenpresso.MediaFoundationPlayer and
  ///             optionally releases the managed resources. </summary>
  ///
  /// <param name="disposing">  true to release both managed and unmanaged resources; false to release
  ///                           only
  ///                            unmanaged resources. </param>
  ////*****************************************************************************************************
  protected virtual void Dispose(bool disposing)
  {
    logger.StartMethod("Dispose");

    // The finalizer path also runs here, so CloseSession is reached from the finalizer thread as
    // well.
    CloseSession();

    if (disposing)
      GC.SuppressFinalize(this);
  }

  ////*****************************************************************************************************
  /// <summary>   Called for media session events that are not handled by the player itself. </summary>
  ///
  /// <param name="mediaEvent">     The event. </param>
  /// <param name="mediaEventType"> Type of the media event. </param>
  ////*****************************************************************************************************
  protected virtual void OnSessionEvent(MediaFoundation.IMFMediaEvent mediaEvent, MediaFoundation.MediaEventType mediaEventType)
  {
  }

  ////*****************************************************************************************************
  /// <summary>   Processes pending window messages and waits a short time. </summary>
  ////*****************************************************************************************************
  private static void DoEventsAndWait()
  {
    // Pumping messages lets posted status events and window messages run while this thread is
    // blocked in OpenURL.
    Application.DoEvents();
    Thread.Sleep(70);
  }

  ////*****************************************************************************************************
  /// <summary>   Handle whenever the presentation's status changes. </summary>
  ///
  /// <exception cref="COMException">   Thrown when a COM error condition occurs. </exception>
  ///
  /// <param name="mediaEvent"> The media event. </param>
  ////*****************************************************************************************************
  private void OnTopologyStatus(MediaFoundation.IMFMediaEvent mediaEvent)
  {
    MediaFoundation.Misc.MFError.ThrowExceptionForHR(mediaEvent.GetUINT32(MediaFoundation.MFAttributesClsid.MF_EVENT_TOPOLOGY_STATUS, out int topologyStatus));

    logger.StartMethod("OnTopologyStatus", "topologyStatus", topologyStatus);

    if (topologyStatus == 100) // MF_TOPOSTATUS.MF_TOPOSTATUS_READY
    {
      // Release old IMFVideoDisplayControl
      if (videoDisplayControl != null)
      {
        Marshal.ReleaseComObject(videoDisplayControl);
        videoDisplayControl = null;
      }

      object o;
      // The interface ID is read from the interop declaration, so the requested service always
      // matches the interface that the result is cast to.
      Guid displayControlGuid = Guid.Parse(((GuidAttribute)Attribute.GetCustomAttributes(typeof(MediaFoundation.EVR.IMFVideoDisplayControl), typeof(GuidAttribute))[0]).Value);
      MediaFoundation.Misc.MFError.ThrowExceptionForHR(MediaFoundation.MFExtern.MFGetService(mediaSession, MediaFoundation.MFServices.MR_VIDEO_RENDER_SERVICE, displayControlGuid, out o));
      logger.Debug("OnTopologyStatus", 1);

      videoDisplayControl = (MediaFoundation.EVR.IMFVideoDisplayControl)o;

      // Readiness is reported as Paused, which is the state Play accepts after OpenURL. Setting
      // the reset event afterwards releases the wait loop in OpenURL.
      SetStatus(PlayerStatus.Paused);

      logger.Debug("OnTopologyStatus", 2);

      resetEvent.Set();
    }
  }

  ////*****************************************************************************************************
  /// <summary>   Handle the end-of-presentation event. </summary>
  ///
  /// <param name="mediaEvent"> The media event. </param>
  ////*****************************************************************************************************
  private void OnPresentationEnded(MediaFoundation.IMFMediaEvent mediaEvent)
  {
    logger.StartMethod("OnPresentationEnded");

    // End of presentation is reported as Stopped, which Play accepts to restart.
    SetStatus(PlayerStatus.Stopped);
  }

  ////*****************************************************************************************************
  /// <summary>   Handle new presentation event. </summary>
  ///
  /// <param name="mediaEvent"> The media event. </param>
  ////*****************************************************************************************************
  private void OnNewPresentation(MediaFoundation.IMFMediaEvent mediaEvent)
  {
    logger.StartMethod("OnNewPresentation");

    GetEventObject(mediaEvent, out object o);

    MediaFoundation.IMFPresentationDescriptor sourcePresentation = (MediaFoundation.IMFPresentationDescriptor)o;

    // A new presentation is resolved against the existing media source with its new descriptor.
    // Status returns to OpenPending before SetTopology, until the topology is ready.
    CreatePlaybackTopology(mediaSource, sourcePresentation, videoWindowHandle, out MediaFoundation.IMFTopology topology);

    SetStatus(PlayerStatus.OpenPending);
    MediaFoundation.Misc.MFError.ThrowExceptionForHR(mediaSession.SetTopology(MediaFoundation.MFSessionSetTopologyFlags.None, topology));

    Marshal.ReleaseComObject(topology);
    Marshal.ReleaseComObject(sourcePresentation);
  }

  ////*****************************************************************************************************
  /// <summary>   A MediaSession event. </summary>
  ///
  /// <exception cref="COMException">   Thrown when a COM error condition occurs. </exception>
  ///
  /// <param name="mediaEvent"> The event. </param>
  ////*****************************************************************************************************
  private void OnPlayerEvent(MediaFoundation.IMFMediaEvent mediaEvent)
  {
    logger.StartMethod(XLoggerLevel.Debug, "PlayerEvent");

    MediaFoundation.Misc.MFError.ThrowExceptionForHR(mediaEvent.GetType(out MediaFoundation.MediaEventType eventType));
    logger.Debug("PlayerEvent", 1, "mediaEventType", eventType);

    MediaFoundation.Misc.MFError.ThrowExceptionForHR(mediaEvent.GetStatus(out int hResult));
    logger.Debug("PlayerEvent", 2, "status", hResult);
    
    // A failed event status is thrown here, before dispatch. Invoke then records it as the last
    // exception.
    MediaFoundation.Misc.MFError.ThrowExceptionForHR(hResult);

    switch (eventType)
    {
      case MediaFoundation.MediaEventType.MESessionTopologyStatus:
        OnTopologyStatus(mediaEvent);
        break;

      case MediaFoundation.MediaEventType.MEEndOfPresentation:
        OnPresentationEnded(mediaEvent);
        break;

      case MediaFoundation.MediaEventType.MENewPresentation:
        OnNewPresentation(mediaEvent);
        break;

      default:
        OnSessionEvent(mediaEvent, eventType);
        break;
    }
  }

  ////*****************************************************************************************************
  /// <summary>   Creates a new session. </summary>
  ///
  /// <exception cref="COMException">   Thrown when a COM error condition occurs. </exception>
  ////*****************************************************************************************************
  private void CreateNewSession()
  {
    logger.StartMethod("CreateNewSession");

    CloseSession();

    // BeginGetEvent is called right after creation so no session event is missed. This object
    // receives events through Invoke.
    MediaFoundation.Misc.MFError.ThrowExceptionForHR(MediaFoundation.MFExtern.MFCreateMediaSession(null, out mediaSession));
    MediaFoundation.Misc.MFError.ThrowExceptionForHR(mediaSession.BeginGetEvent(this, null));

    MediaFoundation.Misc.MFError.ThrowExceptionForHR(mediaSession.GetClock(out MediaFoundation.IMFClock clock));
    // The session clock is kept so that GetCurrentPosition can read the presentation time.
    presentationClock = (MediaFoundation.IMFPresentationClock)clock;

    SetStatus(PlayerStatus.Ready);
  }

  ////*****************************************************************************************************
  /// <summary>   Closes the session. </summary>
  ///
  /// <exception cref="COMException">   Thrown when a COM error condition occurs. </exception>
  ////*****************************************************************************************************
  private void CloseSession()
  {
    logger.StartMethod("CloseSession");

    // The field is cleared before the release, so a paint or resize during teardown sees null and
    // does nothing.
    if (videoDisplayControl != null)
    {
      MediaFoundation.EVR.IMFVideoDisplayControl oldVideoControl = videoDisplayControl;
      videoDisplayControl = null;

      Marshal.ReleaseComObject(oldVideoControl);
    }

    // Closing is set before Close so that Invoke ignores the events that arrive during shutdown.
    // Shutdown of source and session must wait until the closed event has set the reset event.
    if (mediaSession != null)
    {
      SetStatus(PlayerStatus.Closing);

      MediaFoundation.Misc.MFError.ThrowExceptionForHR(mediaSession.Close());
      resetEvent.WaitOne();
    }

    // The source is shut down before the session, and both only after the closed event has been
    // received.
    if (mediaSource != null)
    {
      mediaSource.Shutdown();
      Marshal.ReleaseComObject(mediaSource);
      mediaSource = null;
    }

    if (mediaSession != null)
    {
      mediaSession.Shutdown();
      Marshal.ReleaseComObject(mediaSession);
      mediaSession = null;
    }

    SetStatus(PlayerStatus.Closed);
  }

  ////*****************************************************************************************************
  /// <summary>   Starts the playback. </summary>
  ////*****************************************************************************************************
  private void StartPlayback()
  {
    /*
     * Once the Media Foundation pipeline starts, Media Foundation source objects read sample data from the media source, and passes them on to downstream objects. 
     * Sample data is typically raw audio or video data. However, if the media source contains other types of data (such as metadata),
     * the source may send the data samples to the pipeline as well. 
     * If the last media sink sends a MESessionEnded event to the Media Session, all media sinks have finished processing their data. 
     * By default, when the Media Session receives this event, it closes the downstream objects. To restart the session after it has closed, 
     * you must reinitialize the session by calling the SetTopology method.
     * https://msdn.microsoft.com/en-us/library/windows/desktop/ff819058(v=vs.85).aspx
     */

    logger.StartMethod("StartPlayback");
    Application.DoEvents();

    if (mediaSession == null)
    {
      logger.Error("StartPlayback", 1);
      return;
    }

    // Start playback.
    MediaFoundation.Misc.ConstPropVariant constPropVariant = new();

    // Status becomes Started only when Start succeeds. On failure it stays unchanged and nothing
    // is thrown.
    if (mediaSession.Start(Guid.Empty, constPropVariant) >= 0)
    {
      logger.Info("StartPlayback", 2);
      SetStatus(PlayerStatus.Started);
    }
  }

  ////*****************************************************************************************************
  /// <summary>   Creates a media source. </summary>
  ///
  /// <exception cref="COMException">   Thrown when a COM error condition occurs. </exception>
  ///
  /// <param name="url">      The url. </param>
  /// <param name="source">   [out] Source for the. </param>
  ////*****************************************************************************************************
  private void CreateMediaSource(string url, out MediaFoundation.IMFMediaSource source)
  {
    // FileInfo.Length throws for a missing file, so a bad path fails here, before the resolver is
    // created.
    logger.StartMethod("CreateMediaSource", "url", url, "Exists", new System.IO.FileInfo(url).Exists, "Size", new System.IO.FileInfo(url).Length);

    // create media object
    MediaFoundation.Misc.MFError.ThrowExceptionForHR(MediaFoundation.MFExtern.MFCreateSourceResolver(out MediaFoundation.IMFSourceResolver sourceResolver));

    MediaFoundation.MFObjectType objType;

    // Only a media source is requested. The object type that comes back is not checked.
    MediaFoundation.Misc.MFError.ThrowExceptionForHR(sourceResolver.CreateObjectFromURL(url, MediaFoundation.MFResolution.MediaSource, null, out objType, out object pSource));
    source = (MediaFoundation.IMFMediaSource)pSource;

    Marshal.ReleaseComObject(sourceResolver);
  }

  ////*****************************************************************************************************
  /// <summary>   Creates a playback topology. </summary>
  ///
  /// <exception cref="COMException">   Thrown when a COM error condition occurs. </exception>
  ///
  /// <param name="source">                 Source for the. </param>
  /// <param name="presentationDescriptor"> Information describing the presentation. </param>
  /// <param name="videoWnd">               Handle of the video window. </param>
  /// <param name="topology">               [out] The topology. </param>
  ////*****************************************************************************************************
  private void CreatePlaybackTopology(MediaFoundation.IMFMediaSource source, MediaFoundation.IMFPresentationDescriptor presentationDescriptor, nint videoWnd, out MediaFoundation.IMFTopology topology)
  {
    do
    {
      logger.StartMethod("CreatePlaybackTopology");

      MediaFoundation.Misc.MFError.ThrowExceptionForHR(MediaFoundation.MFExtern.MFCreateTopology(out topology));
      MediaFoundation.Misc.MFError.ThrowExceptionForHR(presentationDescriptor.GetStreamDescriptorCount(out int streamDescriptorCount));

      // One branch is added per stream, and AddBranchToPartialTopology skips streams that are not
      // selected.
      for (int i = 0; i < streamDescriptorCount; i++)
        AddBranchToPartialTopology(topology, source, presentationDescriptor, i, videoWnd);

    } while (false);
  }

  ////*****************************************************************************************************
  /// <summary>   Adds a branch to partial topology. </summary>
  ///
  /// <exception cref="COMException">   Thrown when a COM error condition occurs. </exception>
  ///
  /// <param name="topology">               Topology. </param>
  /// <param name="source">                 Source for the. </param>
  /// <param name="presentationDescriptor"> Information describing the presentation. </param>
  /// <param name="stream">                 The stream. </param>
  /// <param name="videoWnd">               The video wnd. </param>
  ////*****************************************************************************************************
  private void AddBranchToPartialTopology(MediaFoundation.IMFTopology topology, MediaFoundation.IMFMediaSource source, MediaFoundation.IMFPresentationDescriptor presentationDescriptor, int stream, nint videoWnd)
  {
    MediaFoundation.IMFStreamDescriptor streamDescriptor;

    do
    {
      logger.StartMethod("AddBranchToPartialTopology");

      MediaFoundation.Misc.MFError.ThrowExceptionForHR(presentationDescriptor.GetStreamDescriptorByIndex(stream, out bool selected, out streamDescriptor));

      // Unselected streams get no nodes, and the break still reaches the release of the stream
      // descriptor.
      if (!selected)
        break;

      CreateMediaSinkActivate(streamDescriptor, videoWnd, out MediaFoundation.IMFActivate activate);

      // Streams without a renderer are deselected and get no nodes.
      if (activate == null)
      {
        presentationDescriptor.DeselectStream(stream);
        break;
      }

      AddSourceNode(topology, source, presentationDescriptor, streamDescriptor, out MediaFoundation.IMFTopologyNode sourceNode);
      AddOutputNode(topology, activate, 0, out MediaFoundation.IMFTopologyNode outputNode);

      logger.Debug("AddBranchToPartialTopology", 1);
      // The source output 0 feeds the output node input 0. The nodes are released after connecting
      // because the topology holds them.
      MediaFoundation.Misc.MFError.ThrowExceptionForHR(sourceNode.ConnectOutput(0, outputNode, 0));

      Marshal.ReleaseComObject(activate);

      Marshal.ReleaseComObject(sourceNode);
      Marshal.ReleaseComObject(outputNode);
      logger.Debug("AddBranchToPartialTopology", 2);
    } while (false);

    Marshal.ReleaseComObject(streamDescriptor);
  }

  ////*****************************************************************************************************
  /// <summary>   Creates media sink activate. </summary>
  ///
  /// <exception cref="COMException">   Thrown when a COM error condition occurs. </exception>
  ///
  /// <param name="streamDescriptor">   Information describing the stream. </param>
  /// <param name="videoWindow">        The video window. </param>
  /// <param name="activate">           [out] The activate. </param>
  ////*****************************************************************************************************
  private void CreateMediaSinkActivate(MediaFoundation.IMFStreamDescriptor streamDescriptor, nint videoWindow, out MediaFoundation.IMFActivate activate)
  {
    int hResult;

    do
    {
      logger.StartMethod("CreateMediaSinkActivate");

      hResult = streamDescriptor.GetMediaTypeHandler(out MediaFoundation.IMFMediaTypeHandler mediaTypeHandler);
      MediaFoundation.Misc.MFError.ThrowExceptionForHR(hResult);

      hResult = mediaTypeHandler.GetMajorType(out Guid MajorType);
      MediaFoundation.Misc.MFError.ThrowExceptionForHR(hResult);

      // The major type picks the renderer. Audio goes to the default audio renderer and video to
      // the renderer bound to the window handle. Any other type yields a null activate.
      if (MajorType == MediaFoundation.MFMediaType.Audio)
      {
        hResult = MediaFoundation.MFExtern.MFCreateAudioRendererActivate(out activate);
      }
      else if (MajorType == MediaFoundation.MFMediaType.Video)
      {
        hResult = MediaFoundation.MFExtern.MFCreateVideoRendererActivate(videoWindow, out activate);
      }
      else
      {
        activate = null;
        break;
      }

      Marshal.ReleaseComObject(mediaTypeHandler);

    } while (false);

    MediaFoundation.Misc.MFError.ThrowExceptionForHR(hResult);
  }

  ////*****************************************************************************************************
  /// <summary>   Creates source node. </summary>
  ///
  /// <exception cref="COMException">   Thrown when a COM error condition occurs. </exception>
  ///
  /// <param name="topology">                       The topology. </param>
  /// <param name="source">                         The source. </param>
  /// <param name="presentationDescription">        Information describing the presentation. </param>
  /// <param name="streamDescriptor">               Information describing the stream. </param>
  /// <param name="topologyNode">                   [out] The topology node. </param>
  ////*****************************************************************************************************
  private void AddSourceNode(MediaFoundation.IMFTopology topology, MediaFoundation.IMFMediaSource source, MediaFoundation.IMFPresentationDescriptor presentationDescription, MediaFoundation.IMFStreamDescriptor streamDescriptor, out MediaFoundation.IMFTopologyNode topologyNode)
  {
    do
    {
      logger.StartMethod("AddSourceNode");

      MediaFoundation.Misc.MFError.ThrowExceptionForHR(MediaFoundation.MFExtern.MFCreateTopologyNode(MediaFoundation.MFTopologyType.SourcestreamNode, out topologyNode));

      MediaFoundation.Misc.MFError.ThrowExceptionForHR(topologyNode.SetUnknown(MediaFoundation.MFAttributesClsid.MF_TOPONODE_SOURCE, source));
      MediaFoundation.Misc.MFError.ThrowExceptionForHR(topologyNode.SetUnknown(MediaFoundation.MFAttributesClsid.MF_TOPONODE_PRESENTATION_DESCRIPTOR, presentationDescription));
      MediaFoundation.Misc.MFError.ThrowExceptionForHR(topologyNode.SetUnknown(MediaFoundation.MFAttributesClsid.MF_TOPONODE_STREAM_DESCRIPTOR, streamDescriptor));

      MediaFoundation.Misc.MFError.ThrowExceptionForHR(topology.AddNode(topologyNode));

    } while (false);
  }

  ////*****************************************************************************************************
  /// <summary>   Creates output node. </summary>
  ///
  /// <exception cref="COMException">   Thrown when a COM error condition occurs. </exception>
  ///
  /// <param name="topology">     The topology. </param>
  /// <param name="activate">     The activate. </param>
  /// <param name="id">           The Int32 to process. </param>
  /// <param name="topologyNode"> [out] The topology node. </param>
  ////*****************************************************************************************************
  private void AddOutputNode(MediaFoundation.IMFTopology topology, MediaFoundation.IMFActivate activate, int id, out MediaFoundation.IMFTopologyNode topologyNode)
  {
    do
    {
      logger.StartMethod("AddOutputNode");

      MediaFoundation.Misc.MFError.ThrowExceptionForHR(MediaFoundation.MFExtern.MFCreateTopologyNode(MediaFoundation.MFTopologyType.OutputNode, out topologyNode));

      MediaFoundation.Misc.MFError.ThrowExceptionForHR(topologyNode.SetObject(activate));
      // The output node always uses stream ID 0.
      MediaFoundation.Misc.MFError.ThrowExceptionForHR(topologyNode.SetUINT32(MediaFoundation.MFAttributesClsid.MF_TOPONODE_STREAMID, id));
      // A value of 0 lets the session shut the sink down when the node is removed.
      MediaFoundation.Misc.MFError.ThrowExceptionForHR(topologyNode.SetUINT32(MediaFoundation.MFAttributesClsid.MF_TOPONODE_NOSHUTDOWN_ON_REMOVE, 0));

      MediaFoundation.Misc.MFError.ThrowExceptionForHR(topology.AddNode(topologyNode));

    } while (false);
  }

  ////*****************************************************************************************************
  /// <summary>   Gets the event object. </summary>
  ///
  /// <exception cref="COMException">             Thrown when a COM error condition occurs. </exception>
  ///
  /// <param name="mediaEvent">   The event. </param>
  /// <param name="theObject">    [out] The event object. </param>
  ////*****************************************************************************************************
  private void GetEventObject(MediaFoundation.IMFMediaEvent mediaEvent, out object theObject)
  {
    do
    {
      logger.StartMethod("GetEventObject");

      theObject = null;

      MediaFoundation.Misc.PropVariant pv = new();
      // A failed GetValue returns a null object without throwing. A value that is not an IUnknown
      // throws.
      if (mediaEvent.GetValue(pv) < 0)
        break;

      if (pv.GetVariantType() == MediaFoundation.Misc.ConstPropVariant.VariantType.IUnknown)
      {
        theObject = pv.GetIUnknown();
        break;
      }

      MediaFoundation.Misc.MFError.ThrowExceptionForHR(unchecked((int)0xc00d36e0));

    } while (false);
  }

  private void SetStatus(PlayerStatus status)
  {
    // Repeating the same status raises no event. Status is written before the post, so by the time
    // a listener runs the property may already hold a later value.
    if (Status == status)
      return;

    Status = status;

    try
    {
      if (asyncOperation != null && PlayerStateChanged != null)
        asyncOperation.Post(state => { try { if (PlayerStateChanged != null) PlayerStateChanged((PlayerStatus)state); } catch (Exception) { } }, status);
    }
    catch (Exception)
    {
      // ignore
    }
  }
}
