/*
 * Records an H.264 MP4 file from a frame source and optional audio, first choosing between GPU
 * input with hardware encoding, hardware encoding from a byte buffer, and software encoding.
 * Record runs ChooseEncoding under a deadline and falls back to a timeout decision when probing
 * takes too long. It then builds a frame pump and a stream source and drives a MediaTranscoder
 * into the output file. One statistics object is shared by the pump, the stream source, the
 * progress timer and the crash context. Preload runs the same selection for a screen region, using
 * a GDI+ screen copy as the probe frame, and GetSustainableFps lowers the frame rate to a fallback
 * step when measured throughput is too low.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime;
using System.Threading;
using System.Threading.Tasks;
using QuateTia;
using QuateTia.Screenpresso;
using Newtonsoft.Json.Linq;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;
using Timer = System.Threading.Timer;
using Windows.Media.MediaProperties;
using Windows.Media.Transcoding;
using Windows.Storage.Streams;

namespace ImageEditor
{
    /// <summary>
    /// H.264 MP4 recording. The output resolution follows the selected
    /// recording size.
    /// </summary>
    internal sealed class VideoRecorder
    {
        /// <summary>
        /// Frame rate that Preload asks for; CreateVideoProfile can still replace it with the
        /// quality setting's rate.
        /// </summary>
        private const int ReducedFramesPerSecond = 30;
        /// <summary>Smallest width or height that can be recorded.</summary>
        internal const int MinimumDimension = 64;
        /// <summary>Fallback reason reported when encoder selection times out.</summary>
        internal const string EncoderTimeoutMessage = "Encoder selection timed out";
        private static readonly QuateTia.XLogger Log = new QuateTia.XLogger("VideoEngine", false);
        /// <summary>
        /// Deadline Record gives ChooseEncoding; once it passes, recording goes ahead with the
        /// timeout decision instead of waiting.
        /// </summary>
        internal static readonly TimeSpan EncoderSelectionTimeout = TimeSpan.FromSeconds(30d);
        private static readonly Guid InputFrameRateKey = new Guid("95f31b26-95a4-41aa-9303-246a7fc6eef1");
        /// <summary>
        /// Lower rates tried from highest to lowest when throughput cannot sustain the request; the
        /// last entry is the floor GetSustainableFps falls back to.
        /// </summary>
        private static readonly int[] FallbackFrameRates = { 30, 24, 20, 15, 12, 10 };
        /// <summary>
        /// Shared with the frame pump and stream source, which update it, and read for the
        /// pipeline, progress, crash and final log entries.
        /// </summary>
        private readonly CaptureStatistics statistics = new CaptureStatistics();
        private string status = "Preparing recording";
        private int currentFps;

        public Action<Texture2D, TimeSpan> Effects { get; set; }

        public Action Cleanup { get; set; }

        public Action<Texture2D> FrameReleased { get; set; }

        /// <summary>
        /// A set FrameReleased handler receives the texture instead of it being disposed here. Null
        /// is ignored, so callers can pass the result of Interlocked.Exchange without checking it
        /// first.
        /// </summary>
        private void ReleaseTexture(Texture2D texture)
        {
            if (texture == null)
            {
                return;
            }
            if (FrameReleased != null)
            {
                FrameReleased(texture);
                return;
            }
            texture.Dispose();
        }

        /// <summary>
        /// Awaited after the encoder is prepared and before encoding starts.
        /// </summary>
        public Func<CancellationToken, Task> Ready { get; set; }

        /// <summary>
        /// Called after transcoding completes. When it returns true, the
        /// recording is not finalized.
        /// </summary>
        public Func<bool> ShouldDiscard { get; set; }

        public CaptureStatistics Statistics => statistics;

        public string Status
        {
            get => status;
            private set => status = value;
        }

        public int CurrentFps
        {
            get => currentFps;
            private set => currentFps = value;
        }

        /// <summary>Records from the supplied frame until stop is requested.</summary>
        public async Task Record(string path, int width, int height, int fps,
            Func<byte[]> frame, AudioCapture audio, Stopwatch clock, Func<bool> paused, Action updateAudio,
            CancellationToken stop, Func<byte[]> finalFrame = null, int finalSeconds = 0,
            Func<Texture2D> textureFrame = null)
        {
            // Size checks run before any profile, device or file exists, so a rejected size leaves
            // nothing to clean up.
            if (width < MinimumDimension || height < MinimumDimension)
            {
                throw new ApplicationException(string.Format(
                    Resources2.TheRecordingAreaIsTooSmallItMustBeAtLeast0x0Pixels, MinimumDimension));
            }
            // Each side must be even, so 1281x720 throws here even though it passes the
            // minimum-size check.
            if (width % 2 != 0 || height % 2 != 0)
            {
                throw new ArgumentException("H.264 recording requires even dimensions.");
            }
            // CreateVideoProfile may overwrite fps from the quality setting, so from here fps can
            // differ from the caller's argument.
            var profile = CreateVideoProfile(width, height, ref fps);
            // Without audio encoding properties the profile's audio stream is removed so the
            // transcoder expects video only.
            if (audio?.EncodingProperties == null)
            {
                profile.Audio = null;
            }
            // Holds the first captured texture until encoding starts; the pump, the release before
            // transcoding, or the finally block takes it, whichever comes first.
            Texture2D firstTexture = null;
            var log = this;
            FrameConverter gpuInput = null;
            RecordingFramePump gpuEffects = null;
            Timer progress = null;
            // fileCreated and transcodeStarted together decide whether finally deletes the output,
            // and phase names the step reported in the crash context.
            bool fileCreated = false;
            bool transcodeStarted = false;
            string phase = "first-frame";
            // The current GC latency mode is saved and restored in finally; it is left unchanged
            // while a no-GC region is active.
            var oldLatencyMode = GCSettings.LatencyMode;
            if (oldLatencyMode != GCLatencyMode.NoGCRegion)
                GCSettings.LatencyMode = GCLatencyMode.SustainedLowLatency;
            try
            {
                Texture2D snapshot;
                int abandoned;
                bool useHardware;
                SharpDX.Direct3D11.Device device;
                Task<EncodingChoice> selectionTask;
                if (stop.IsCancellationRequested)
                {
                    return;
                }
                if (textureFrame != null)
                {
                    firstTexture = textureFrame();
                }
                // A texture source that yields no first texture ends the recording before any
                // probing or file creation.
                if (textureFrame != null && firstTexture == null)
                {
                    return;
                }
                snapshot = firstTexture;
                phase = "encoder-selection";
                abandoned = 0;
                // readSnapshot takes the lock and checks abandoned, and the timeout path sets
                // abandoned under the same lock. A read already in progress therefore finishes
                // before the flag is set, and no probe can read the snapshot after Record moves on
                // and releases it.
                var snapshotGate = new object();
                device = snapshot?.Device;
                Func<byte[]> readSnapshot = () =>
                {
                    lock (snapshotGate)
                    {
                        if (Volatile.Read(ref abandoned) != 0)
                        {
                            throw new OperationCanceledException("The encoder selection was abandoned.");
                        }
                        using (var reader = new VideoTextureReader())
                        {
                            return reader.Read(snapshot, null);
                        }
                    }
                };
                // Without a snapshot no pixel reader is passed, so ChooseEncoding skips throughput
                // measurement and keeps the requested rate.
                selectionTask = ChooseEncoding(device,
                    width, height, fps, profile, snapshot == null
                        ? null : readSnapshot, EncoderProbe.ProbeCacheDuration);
                // Null when the deadline passes or stop is requested first, since stop cancels the
                // delay and WhenAny then returns the delay task.
                var choice = await WaitForEncodingChoice(selectionTask, EncoderSelectionTimeout, stop);
                if (choice == null)
                {
                    lock (snapshotGate)
                    {
                        Interlocked.Exchange(ref abandoned, 1);
                    }
                }
                // Checked after abandoned is set, so a stop during selection still blocks later
                // snapshot reads.
                if (stop.IsCancellationRequested)
                {
                    return;
                }
                if (choice == null)
                {
                    // The unfinished selection task is handed to EncoderProbe, and its pending
                    // probes and COM owners are logged before falling back.
                    EncoderProbe.RegisterSelection(selectionTask);
                    Log.Warn("Record", 2, "EncoderSelection", "timeout",
                        "seconds", EncoderSelectionTimeout.TotalSeconds,
                        "probes", EncoderProbe.DescribePending(),
                        "owners", WinRtCaptureHelper.DescribeComOwners());
                    // A fresh profile replaces the one the abandoned selection was given, because
                    // ChooseEncoding still writes encoder properties and frame rate into that
                    // object.
                    profile = CreateVideoProfile(width, height, ref fps);
                    if (audio?.EncodingProperties == null)
                    {
                        profile.Audio = null;
                    }
                    // The timeout decision keeps fps, uses neither GPU input nor hardware, and
                    // carries EncoderTimeoutMessage as the fallback reason.
                    choice = CreateTimeoutDecision(profile, fps);
                }
                log.Statistics.FallbackReason = choice.Fallback;
                log.Statistics.ProbedFps = choice.Throughput;
                // Selection may lower the rate: with 60 requested and 40 measured,
                // GetSustainableFps returns 30.
                fps = choice.Fps;
                log.CurrentFps = fps;
                useHardware = choice.UsesHardware;
                phase = "frame-conversion";
                // UsesGpuInput is only set when ChooseEncoding got a device, and that device came
                // from the first texture, so firstTexture is non-null here.
                if (choice.UsesGpuInput)
                {
                    gpuInput = new FrameConverter(firstTexture.Device, width, height, fps);
                }
                if (stop.IsCancellationRequested)
                {
                    return;
                }
                // The probe snapshot is released and a new first texture captured, so the first
                // recorded frame is taken after selection rather than before it.
                if (textureFrame != null)
                {
                    log.ReleaseTexture(firstTexture);
                    firstTexture = null;
                    firstTexture = textureFrame();
                    if (firstTexture == null)
                    {
                        return;
                    }
                }
                log.Statistics.InputName = gpuInput != null ? "GPU conversion / NV12 buffer" : "BGRA buffer";
                log.Statistics.HardwareRequested = useHardware;
                Log.Info("Record", 1, "Pipeline", log.Statistics.ToString());

                // Logs statistics every 30 seconds, the first time 30 seconds after start.
                progress = new Timer(x => Log.Info("Record", 2, "Progress", log.Statistics.ToString()),
                    null, 30000, 30000);
                // The pump's texture source hands out the held first texture once through
                // Interlocked.Exchange and calls textureFrame for each later frame. The exchange
                // also clears firstTexture, so the release before transcoding and finally skip a
                // texture the pump has taken.
                gpuEffects = new RecordingFramePump(width, height, fps, frame,
                    textureFrame == null ? null : new Func<Texture2D>(() =>
                        Interlocked.Exchange(ref firstTexture, null) ?? textureFrame()),
                    clock, paused, gpuInput, log.Statistics, log.Effects);
                gpuEffects.TextureHandler = FrameReleased;
                // From here the converter is reached only through the pump; clearing the local
                // stops finally from disposing it directly.
                gpuInput = null;
                phase = "output-file";
                var recordingPath = Path.GetFullPath(path);
                Directory.CreateDirectory(Path.GetDirectoryName(recordingPath));
                // Any existing file is deleted and an empty one created with CreateNew, which
                // throws if the path reappears in between. fileCreated is then set, so a later
                // failure before transcoding deletes it in finally.
                if (File.Exists(recordingPath))
                {
                    File.Delete(recordingPath);
                }
                using (new FileStream(recordingPath, FileMode.CreateNew,
                    FileAccess.ReadWrite, FileShare.None))
                {
                }
                fileCreated = true;
                // Linked to stop and cancelled in the inner finally, so the stream source's token
                // ends once transcoding completes or fails, even if stop was never requested.
                using (var sessionStop = CancellationTokenSource.CreateLinkedTokenSource(stop))
                using (var timeline = new TimelineWriter(Path.GetFullPath(path)))
                using (var videoSource = new ScreenStreamSource(width, height, fps, null, audio, clock,
                    paused, updateAudio, sessionStop.Token,
                    finalFrame, finalSeconds, null, true, gpuEffects, log.Statistics) { Sink = timeline })
                using (var outputFile = new FileStream(recordingPath, FileMode.Open,
                    FileAccess.ReadWrite, FileShare.Read).AsRandomAccessStream())
                {
                    // The pump now belongs to videoSource; clearing the local stops the outer
                    // finally from disposing it.
                    gpuEffects = null;
                    try
                    {
                        phase = "encoder-preparation";
                        // The transcoder is created through the capture-thread helper, as the
                        // profile was.
                        var transcoder = WinRtCaptureHelper.RunOnCaptureThread(() =>
                        {
                            var t = new MediaTranscoder();
                            t.HardwareAccelerationEnabled = useHardware;
                            return t;
                        });
                        var prepare = transcoder.PrepareMediaStreamSourceTranscodeAsync(
                            videoSource.Source, outputFile, profile);
                        PrepareTranscodeResult prepared;
                        try
                        {
                            prepared = await prepare;
                        }
                        finally
                        {
                            // The prepare operation is closed whether awaiting it succeeded or
                            // threw.
                            prepare.Close();
                        }
                        // A refused preparation throws with the platform's reason;
                        // transcodeStarted is still false, so finally deletes the empty file.
                        if (!prepared.CanTranscode)
                        {
                            throw new InvalidOperationException(
                                "Cannot start MP4 encoding: " + prepared.FailureReason);
                        }

                        if (stop.IsCancellationRequested)
                        {
                            return;
                        }
                        phase = "recording-ready";
                        // Ready is awaited after preparation and before the first texture is
                        // released, and stop is checked on both sides of it.
                        if (Ready != null)
                        {
                            await Ready(stop);
                        }
                        if (stop.IsCancellationRequested)
                        {
                            return;
                        }
                        // Releases the first texture if the pump has not taken it; the exchange
                        // lets only one of them own it.
                        log.ReleaseTexture(Interlocked.Exchange(ref firstTexture, null));
                        log.Status = useHardware
                            ? "Recording" : "Recording in compatibility mode";
                        // From here a failure keeps the file, since finally deletes only
                        // recordings whose transcoding never started.
                        transcodeStarted = true;
                        phase = "encoding";
                        var operation = prepared.TranscodeAsync();
                        try
                        {
                            await operation;
                        }
                        finally
                        {
                            operation.Close();
                        }
                        // Transcoding can finish normally after the source recorded an error, so
                        // the source error is checked and raised here.
                        if (videoSource.Error != null)
                        {
                            throw new InvalidOperationException(
                                "Recording input failed.", videoSource.Error);
                        }
                        phase = "flush";
                        await outputFile.FlushAsync();
                    }
                    catch (Exception) when (videoSource.Error != null)
                    {
                        throw new InvalidOperationException(
                            "Recording input failed: " + videoSource.Error.Message,
                            videoSource.Error);
                    }
                    catch (Exception ex)
                    {
                        // Other failures are logged and rethrown unchanged.
                        Log.Exception("Record", ex);
                        throw;
                    }
                    finally
                    {
                        sessionStop.Cancel();
                    }
                }
                phase = "capture-cleanup";
                // Cleanup runs only on this path, after every using resource is disposed; early
                // returns and exceptions skip it.
                Cleanup?.Invoke();
                // On discard only the timeline file is deleted and finalization is skipped;
                // transcodeStarted is true, so finally leaves the MP4 in place.
                if (ShouldDiscard?.Invoke() == true)
                {
                    TimelineWriter.Delete(TimelineWriter.GetTimelinePath(recordingPath));
                    return;
                }
                log.Status = "Saving recording";
                phase = "mp4-finalization";
                try
                {
                    // Finalization runs on a thread-pool thread. Network errors become
                    // RecordingSaveException, a missing file becomes RecordingAccessException, and
                    // otherwise the file exists and an IOException reports that finalization
                    // failed.
                    await Task.Run(() => RecordingCommitter.eiv(path));
                }
                catch (Exception ex) when (RecordingSaveException.IsNetworkError(ex))
                {
                    throw new RecordingSaveException(path, ex);
                }
                catch (Exception ex)
                {
                    if (!File.Exists(path))
                    {
                        throw new RecordingAccessException(path, ex);
                    }
                    throw new IOException(
                        "The recording was saved, but its MP4 finalization failed.", ex);
                }
            }
            catch (Exception ex)
            {
                // Attaches the failing phase, status, size, rate, file flags and statistics to the
                // exception for the crash report, then rethrows it unchanged.
                CrashReporter.SetContext(ex, "engine", delegate
                {
                    return new JObject
                    {
                        ["phase"] = phase,
                        ["status"] = log.Status,
                        ["width"] = width,
                        ["height"] = height,
                        ["fps"] = fps,
                        ["fileCreated"] = fileCreated,
                        ["transcodeStarted"] = transcodeStarted,
                        ["stopRequested"] = stop.IsCancellationRequested,
                        ["statistics"] = log.Statistics.ToString()
                    };
                });
                throw;
            }
            finally
            {
                // Finally stops the timer, releases a first texture still held, and disposes the
                // pump and converter only if their locals still hold them.
                progress?.Dispose();
                log.ReleaseTexture(firstTexture);
                gpuEffects?.Dispose();
                gpuInput?.Dispose();
                // The output is deleted only when it was created but transcoding never began, for
                // example after a refused preparation or a stop during Ready.
                if (fileCreated && !transcodeStarted)
                {
                    DeleteUnstartedRecording(path);
                }
                log.Status = "Stopped";
                if (oldLatencyMode != GCLatencyMode.NoGCRegion)
                    GCSettings.LatencyMode = oldLatencyMode;
                Log.Info("Record", 1, "Statistics", log.Statistics.ToString());
            }
        }

        /// <summary>
        /// I/O and access errors are logged rather than thrown, so a failed delete in finally does
        /// not replace the exception being handled; the timeline file is deleted either way.
        /// </summary>
        private static void DeleteUnstartedRecording(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Log.Warn("DeleteUnstartedRecording", 0, "path", path, "error", ex);
            }
            TimelineWriter.Delete(TimelineWriter.GetTimelinePath(Path.GetFullPath(path)));
        }

        /// <summary>
        /// Picks the first screen whose bounds clip the region, returns null when none does, and
        /// probes on that screen's adapter.
        /// </summary>
        internal static async Task<EncodingChoice> Preload(Rectangle region, TimeSpan maxAge)
        {
            var output = ScreenInfo.AllScreens.FirstOrDefault(
                candidate => RegionClipper.TryClipRegion(candidate.Bounds, region, out _, out _));
            if (output == null)
            {
                return null;
            }
            return await Preload(CaptureDeviceFactory.FindAdapter(output, out _, false), region, maxAge);
        }

        /// <summary>
        /// Creates a device for the adapter and runs ChooseEncoding with a GDI+ screen copy as
        /// probe frame; the device is disposed once the choice returns.
        /// </summary>
        internal static async Task<EncodingChoice> Preload(long adapterLuid, Rectangle region, TimeSpan maxAge)
        {
            var fps = ReducedFramesPerSecond;
            var profile = CreateVideoProfile(region.Width, region.Height, ref fps);
            using (var device = CaptureDeviceFactory.CreateForAdapter(adapterLuid))
            {
                return await ChooseEncoding(device, region.Width, region.Height,
                    fps, profile, () => CaptureScreenPixels(region), maxAge);
            }
        }

        /// <summary>
        /// Starts from an HD1080p MP4 profile at the given size and rate, with bitrate
        /// width*height*fps/5 clamped between 1,000,000 and uint.MaxValue. For 1920x1080 at 30 that
        /// is 12,441,600; for 64x64 at 30 it is 24,576, raised to 1,000,000.
        /// </summary>
        private static MediaEncodingProfile CreateVideoProfile(int width, int height, ref int fps)
        {
            var profile = WinRtCaptureHelper.RunOnCaptureThread(() =>
                MediaEncodingProfile.CreateMp4(VideoEncodingQuality.HD1080p));
            profile.Video.Width = (uint)width;
            profile.Video.Height = (uint)height;
            profile.Video.FrameRate.Numerator = (uint)fps;
            profile.Video.FrameRate.Denominator = 1;
            profile.Video.Bitrate = (uint)Math.Min(uint.MaxValue,
                Math.Max(1_000_000L, (long)width * height * fps / 5));
            // With an application instance the quality setting's profile replaces the one above
            // and its frame rate overwrites fps through the ref parameter.
            if (App.Instance != null)
            {
                var quality = new CaptureProfile(App.Instance.Settings.VideoCaptureQuality);
                profile = quality.CreateProfile(width, height);
                fps = quality.FrameRate;
            }
            // The container settings and input frame rate are applied after any replacement, so
            // they hold for either profile.
            profile.Container.Subtype = "9ba876f1-419f-4b77-a1e0-35959d9d4004";
            profile.Container.Properties[new Guid("fc1b3bd6-692d-4ce5-9299-738aa5463e9a")] = 1u;
            EnsureInputFrameRate(profile, fps);
            return profile;
        }

        /// <summary>
        /// Probes GPU input, hardware encoding and software encoding, and lowers
        /// the frame rate when the measured throughput cannot sustain it.
        /// </summary>
        private static async Task<EncodingChoice> ChooseEncoding(SharpDX.Direct3D11.Device device,
            int width, int height, int fps, MediaEncodingProfile profile, Func<byte[]> readPixels, TimeSpan maxAge)
        {
            // After each await the saved generation is checked; once EncoderProbe no longer
            // reports it as current, the method stops and returns the timeout decision.
            var generation = EncoderProbe.SelectionGeneration;
            if (!EncoderProbe.IsCurrentSelection(generation))
            {
                return CreateTimeoutDecision(profile, fps);
            }
            var decision = new EncodingChoice { Fps = fps };
            // Hardware use defaults to allowed when there is no application instance.
            var hardwareAllowed = App.Instance?.Settings.VideoCompressionHardwareAcceleration ?? true;
            if (hardwareAllowed && device != null)
            {
                Nv12Converter.SetEncodingProperties(profile.Video, true);
                decision.Fallback = await EncoderProbe.SelectEncoderAsync(device, width, height, fps, profile, maxAge);
                if (!EncoderProbe.IsCurrentSelection(generation))
                {
                    return CreateTimeoutDecision(profile, fps);
                }
                // A null fallback from SelectEncoderAsync selects GPU input with hardware
                // encoding; throughput is measured only when a pixel reader exists.
                if (decision.Fallback == null)
                {
                    decision.UsesGpuInput = decision.UsesHardware = true;
                    if (readPixels != null)
                    {
                        decision.Throughput = await EncoderProbe.MeasureGpuThroughput(device, readPixels,
                            width, height, fps, profile, maxAge);
                        if (!EncoderProbe.IsCurrentSelection(generation))
                        {
                            return CreateTimeoutDecision(profile, fps);
                        }
                        decision.Fps = GetSustainableFps(fps, decision.Throughput);
                        if (decision.Fps != fps)
                        {
                            Log.Warn("ChooseEncoding", 1, "ReducedFramesPerSecond", decision.Fps, "requested", fps,
                                "sustained", decision.Throughput, "path", "gpu");
                            // A lowered rate is written back into the profile so the encoder and
                            // the chosen rate agree.
                            EnsureInputFrameRate(profile, decision.Fps);
                        }
                    }
                    return decision;
                }
            }

            // Reached when hardware is disallowed, there is no device, or the GPU probe returned a
            // fallback reason, which stays in decision. The GPU encoder properties are removed
            // before probing buffer-input encoding.
            ClearEncoderProperties(profile);
            if (hardwareAllowed)
            {
                // Hardware is kept only if a short test encode through Supports produces output.
                decision.UsesHardware = await Supports(width, height, fps, false, profile);
            }
            if (!EncoderProbe.IsCurrentSelection(generation))
            {
                return CreateTimeoutDecision(profile, fps);
            }
            if (readPixels != null)
            {
                decision.Throughput = await EncoderProbe.MeasureThroughput(readPixels,
                    width, height, fps, profile, decision.UsesHardware, maxAge);
                if (!EncoderProbe.IsCurrentSelection(generation))
                {
                    return CreateTimeoutDecision(profile, fps);
                }
                decision.Fps = GetSustainableFps(fps, decision.Throughput);
                if (decision.Fps != fps)
                {
                    Log.Warn("ChooseEncoding", 2, "ReducedFramesPerSecond", decision.Fps, "requested", fps,
                        "sustained", decision.Throughput);
                    EnsureInputFrameRate(profile, decision.Fps);
                }
            }
            return decision;
        }

        private static EncodingChoice CreateTimeoutDecision(MediaEncodingProfile profile, int fps)
        {
            // Removes encoder properties an abandoned or superseded selection may have set, so the
            // fallback profile carries none of them.
            ClearEncoderProperties(profile);
            return new EncodingChoice
            {
                Fps = fps,
                Fallback = EncoderTimeoutMessage
            };
        }

        private static void ClearEncoderProperties(MediaEncodingProfile profile)
        {
            profile.Video.Properties.Remove(new Guid("dbfbe4d7-0740-4ee0-8192-850ab0e21935"));
            profile.Video.Properties.Remove(new Guid("5fb0fce9-be5c-4935-a811-ec838f8eed93"));
            profile.Video.Properties.Remove(new Guid("3e23d450-2c75-4d25-a00e-b91670d12327"));
            profile.Video.Properties.Remove(new Guid("c21b8ee5-b956-4071-8daf-325edf5cab11"));
        }

        /// <summary>
        /// Waits for one encoder selection. If the deadline passes first, a later
        /// failure of the abandoned selection is logged rather than left unobserved.
        /// </summary>
        internal static async Task<EncodingChoice> WaitForEncodingChoice(
            Task<EncodingChoice> selection, TimeSpan timeout, CancellationToken stop)
        {
            // The linked source lets stop cancel the delay, and cancelling after WhenAny stops the
            // pending delay timer. A selection that finishes first returns its result or rethrows
            // its exception.
            using (var cancel = CancellationTokenSource.CreateLinkedTokenSource(stop))
            {
                Task completed = await Task.WhenAny(selection, Task.Delay(timeout, cancel.Token))
                    .ConfigureAwait(false);
                cancel.Cancel();
                if (completed == selection)
                {
                    return await selection.ConfigureAwait(false);
                }
            }
            // On timeout the selection keeps running; only a fault is logged, so a later failure
            // is not left unobserved.
            selection.ContinueWith(task =>
            {
                Log.Warn("WaitForEncodingChoice", 1, "abandonedSelection", "failed",
                    "error", task.Exception?.GetBaseException());
            }, CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted,
            TaskScheduler.Default);
            return null;
        }

        private static byte[] CaptureScreenPixels(Rectangle region)
        {
            using (var image = new Bitmap(region.Width, region.Height,
                System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                using (var grab = Graphics.FromImage(image))
                {
                    grab.CopyFromScreen(region.Location, Point.Empty, region.Size);
                }
                // The bitmap's stride may include padding, so rows are copied one at a time using
                // rowBytes = width*4.
                var data = image.LockBits(new Rectangle(Point.Empty, region.Size),
                    System.Drawing.Imaging.ImageLockMode.ReadOnly,
                    System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                try
                {
                    var rowBytes = region.Width * 4;
                    // Checked multiplication throws OverflowException for regions too large for
                    // one array.
                    var pixels = new byte[checked(rowBytes * region.Height)];
                    for (var row = 0; row < region.Height; row++)
                    {
                        // Rows are stored bottom-up: with height 100, screen row 0 lands at offset
                        // 99*rowBytes and row 99 at offset 0.
                        System.Runtime.InteropServices.Marshal.Copy(
                            IntPtr.Add(data.Scan0, row * data.Stride), pixels,
                            (region.Height - 1 - row) * rowBytes, rowBytes);
                    }
                    return pixels;
                }
                finally
                {
                    image.UnlockBits(data);
                }
            }
        }

        /// <summary>
        /// Sets the frame-rate ratio to fps/1 and mirrors fps in the video properties under
        /// InputFrameRateKey.
        /// </summary>
        private static void EnsureInputFrameRate(MediaEncodingProfile profile, int fps)
        {
            profile.Video.FrameRate.Numerator = (uint)fps;
            profile.Video.FrameRate.Denominator = 1;
            profile.Video.Properties[InputFrameRateKey] = (uint)fps;
        }

        /// <summary>
        /// Keeps the requested rate when throughput is unknown (zero or below) or at least 25%
        /// above it. For 30 requested: 40 measured keeps 30, 30 measured gives 24, and 5 measured
        /// finds no step and returns 10.
        /// </summary>
        internal static int GetSustainableFps(int requested, double sustained)
        {
            if (sustained <= 0d || sustained >= requested * 1.25)
            {
                return requested;
            }
            foreach (var v in FallbackFrameRates)
            {
                // Only rates below the request are considered, so the result never rises above it.
                if (v < requested && sustained >= v * 1.25)
                {
                    return v;
                }
            }
            // Floor case: with 8 requested and 5 measured, no step is lower than 8, so min(8, 10)
            // returns 8.
            return Math.Min(requested, FallbackFrameRates[FallbackFrameRates.Length - 1]);
        }

        private static Task<bool> Supports(int width, int height, int fps, bool surfaceInput)
        {
            // Tests with a default HD1080p profile at the given size and rate.
            return Supports(width, height, fps, surfaceInput, null);
        }

        /// <summary>
        /// Encodes a few black frames with the hardware encoder and reports
        /// whether any output was produced within five seconds.
        /// </summary>
        private static async Task<bool> Supports(int width, int height, int fps,
            bool surfaceInput, MediaEncodingProfile configured)
        {
            // The whole test, including preparation and transcoding, is cancelled after five
            // seconds.
            using (var timeout = new CancellationTokenSource(5000))
            {
                var count = 0;
                var bytes = new byte[checked(width * height * 4)];
                // Both frame sources share count, so at most three frames are produced before null
                // ends the stream.
                Func<byte[]> nextFrame = () => ++count > 3 ? null : bytes;
                // A hardware device is created only for surface input, where each frame is a new
                // canvas texture cleared to opaque black.
                using (var device = surfaceInput
                    ? new SharpDX.Direct3D11.Device(DriverType.Hardware, DeviceCreationFlags.BgraSupport)
                    : null)
                {
                    Func<Texture2D> textureFrame = null;
                    if (surfaceInput)
                    {
                        textureFrame = () =>
                        {
                            if (++count > 3)
                            {
                                return null;
                            }
                            var texture = CanvasRenderer.CreateCanvasTexture(device, width, height);
                            using (var canvas = new CanvasRenderer(texture))
                            {
                                canvas.Draw(texture, delegate (SharpDX.Direct2D1.DeviceContext context)
                                {
                                    context.Clear(new SharpDX.Mathematics.Interop.RawColor4(0f, 0f, 0f, 1f));
                                });
                            }
                            return texture;
                        };
                    }
                    using (var source = new ScreenStreamSource(width, height, fps, nextFrame, null,
                        new Stopwatch(), () => false, null, timeout.Token, null, 0, textureFrame,
                        false, null, null))
                    using (var output = WinRtCaptureHelper.RunOnCaptureThread(() => new InMemoryRandomAccessStream()))
                    {
                        try
                        {
                            var profile = WinRtCaptureHelper.RunOnCaptureThread(() =>
                            {
                                if (configured != null)
                                {
                                    // A new profile object is built so that setting Audio to null
                                    // below leaves the configured profile's audio setting as it
                                    // was.
                                    var copy = new MediaEncodingProfile();
                                    copy.Video = configured.Video;
                                    copy.Container = configured.Container;
                                    return copy;
                                }
                                return MediaEncodingProfile.CreateMp4(VideoEncodingQuality.HD1080p);
                            });
                            if (configured == null)
                            {
                                profile.Video.Width = (uint)width;
                                profile.Video.Height = (uint)height;
                                profile.Video.FrameRate.Numerator = (uint)fps;
                                profile.Video.FrameRate.Denominator = 1;
                            }
                            profile.Audio = null;
                            var transcoder = WinRtCaptureHelper.RunOnCaptureThread(() =>
                            {
                                var t = new MediaTranscoder();
                                t.HardwareAccelerationEnabled = true;
                                return t;
                            });
                            PrepareTranscodeResult prepared = await transcoder
                                .PrepareMediaStreamSourceTranscodeAsync(source.Source, output, profile)
                                .AsTask(timeout.Token);
                            if (!prepared.CanTranscode)
                            {
                                return false;
                            }
                            await prepared.TranscodeAsync().AsTask(timeout.Token);
                            // Success requires a prepared transcode, non-empty output and no
                            // source error; any exception, including the timeout, gives false.
                            return output.Size > 0 && source.Error == null;
                        }
                        catch
                        {
                            return false;
                        }
                        finally
                        {
                            timeout.Cancel();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fallback is null only when the GPU encoder probe succeeded, and Throughput stays 0 when
        /// nothing was measured, which GetSustainableFps treats as keeping the rate.
        /// </summary>
        internal sealed class EncodingChoice
        {
            public bool UsesGpuInput;
            public bool UsesHardware;
            public int Fps;
            public string Fallback;
            public double Throughput;

            public override string ToString()
            {
                return "gpuInput=" + UsesGpuInput + "; hardware=" + UsesHardware + "; fps=" + Fps
                    + "; fallback=" + (Fallback ?? "none");
            }
        }
    }
}
