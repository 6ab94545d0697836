using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// One screen recording session: the region chosen in the video frame is captured
    /// (<see cref="ScreenVideoCapture"/>), mixed with the chosen sound (<see cref="AudioCapture"/>)
    /// and encoded to an MP4 by <see cref="VideoRecorder"/>, with pause, stop and abort.
    /// </summary>
    internal sealed class VideoRecorder2
    {
        private static readonly XLogger Log = new XLogger("VideoRecorder2", false);
        private static readonly TimeSpan SaveTimeout = TimeSpan.FromSeconds(30);

        private readonly VideoSettings settings;
        private readonly string path;
        private readonly VideoTargetManager target;
        private readonly VideoRecorder recorder = new VideoRecorder();
        private readonly Stopwatch clock = new Stopwatch();
        private readonly CancellationTokenSource stop = new CancellationTokenSource();
        private readonly TaskCompletionSource<bool> finished = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        private AudioCapture audio;
        private volatile bool paused;
        private volatile bool stopping;
        private volatile bool discard;

        public VideoRecorder2(VideoSettings settings, string path, VideoTargetManager target)
        {
            this.settings = settings;
            this.path = path;
            this.target = target;
        }

        /// <summary>Awaited once the encoder is prepared and before the first frame is kept (countdown).</summary>
        public Func<CancellationToken, Task> Ready { get; set; }

        /// <summary>Raised, on the recording's thread, when the recording fails by itself.</summary>
        public event Action<Exception> Error;

        /// <summary>Completes when the recording task ended, saved or not.</summary>
        public Task Finished => finished.Task;

        /// <summary>True while frames are kept: started and not paused.</summary>
        public bool IsCapturing => clock.IsRunning && !paused;

        public bool IsRecording => !stopping && !finished.Task.IsCompleted;

        public long ElapsedMilliseconds => clock.ElapsedMilliseconds;

        /// <summary>The failure raised while the recording was saved at stop, or null.</summary>
        public Exception StopError { get; private set; }

        /// <summary>A failure of the sound sources that did not stop the recording, or null.</summary>
        public Exception AudioError => audio?.Error;

        /// <summary>A failure of a frame effect that did not stop the recording, or null.</summary>
        public Exception RecordingError { get; private set; }

        /// <summary>True when the stop did not wait for the file to be saved, which still goes on.</summary>
        public bool SavingAbandoned { get; private set; }

        /// <summary>The recording file when it exists with content, or null.</summary>
        public string ExistingOutputPath
        {
            get
            {
                try
                {
                    var file = new FileInfo(path);
                    return file.Exists && file.Length > 0 ? path : null;
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    return null;
                }
            }
        }

        public string RecordingStatus
        {
            get
            {
                string status = recorder.Status;
                return recorder.CurrentFps > 0 && status != null && status.StartsWith("Recording", StringComparison.Ordinal)
                    ? status + " (" + recorder.CurrentFps + " fps)"
                    : status;
            }
        }

        public bool AudioRecordMicrophone
        {
            set { if (audio != null) audio.RecordMicrophone = value; }
        }

        public bool AudioRecordSystem
        {
            set { if (audio != null) audio.RecordSystem = value; }
        }

        public void Start()
        {
            Rectangle region = ToRegion(VideoTargetManager.ClampToRecordableSize(target.SelectedRect));
            Log.Info("Start", 0, "path", path, "region", region);
            Task.Run(() => Run(region));
        }

        /// <summary>Pauses a running recording, or resumes a paused one.</summary>
        public void SwitchPause()
        {
            paused = !paused;
            if (paused)
                clock.Stop();
            else
                clock.Start();
            Log.Info("SwitchPause", 0, "paused", paused);
        }

        /// <summary>
        /// Ends the recording and waits for the file to be saved; with <paramref name="deleteFiles"/>
        /// the recording is thrown away.
        /// </summary>
        public void Stop(bool deleteFiles)
        {
            Log.StartMethod("Stop", "deleteFiles", deleteFiles);
            stopping = true;
            discard = deleteFiles;
            stop.Cancel();
            if (!finished.Task.Wait(SaveTimeout))
            {
                SavingAbandoned = true;
                Log.Warn("Stop", 0, "saving", "abandoned");
                return;
            }
            if (deleteFiles)
            {
                RecordingCommitter.DeleteTemporary(path);
                TimelineWriter.Delete(TimelineWriter.GetTimelinePath(path));
            }
        }

        private async Task Run(Rectangle region)
        {
            ScreenVideoCapture capture = null;
            try
            {
                capture = new ScreenVideoCapture(region);
                if (settings.RecordMicrophone || settings.RecordSystem)
                {
                    audio = new AudioCapture(settings);
                    target.ApplyAudioCapture(audio);
                }
                var profile = new CaptureProfile(settings.Quality);
                ScreenVideoCapture frames = capture;
                recorder.Ready = Ready;
                recorder.ShouldDiscard = () => discard;
                recorder.FrameReleased = frames.ReturnCanvas;
                await recorder.Record(path, region.Width, region.Height, profile.FrameRate,
                    null, audio, clock, () => paused, null, stop.Token,
                    textureFrame: () => stop.IsCancellationRequested ? null : frames.CaptureTexturePooled());
            }
            catch (Exception ex)
            {
                Log.Exception("Run", ex);
                if (stopping)
                {
                    StopError = ex;
                }
                else
                {
                    Error?.Invoke(ex);
                }
            }
            finally
            {
                audio?.Dispose();
                capture?.Dispose();
                finished.TrySetResult(true);
            }
        }

        private static Rectangle ToRegion(System.Windows.Rect rect)
        {
            return new Rectangle((int)Math.Round(rect.X), (int)Math.Round(rect.Y), (int)Math.Round(rect.Width), (int)Math.Round(rect.Height));
        }
    }
}
