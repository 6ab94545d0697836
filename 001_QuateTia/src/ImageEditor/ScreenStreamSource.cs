using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using System.Threading.Tasks;
using Windows.Media.Core;
using Windows.Media.MediaProperties;
using QuateTia.Screenpresso;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
namespace ImageEditor
{
    internal sealed partial class ScreenStreamSource : IDisposable
    {
        private const int QueueDepth = 3;
        private readonly Func<byte[]> videoFrame;
        private readonly Func<Texture2D> textureFrame;
        private readonly bool useSurface;
        private readonly RecordingFramePump framePump;
        private readonly CaptureStatistics statistics;
        /// <summary>
        /// Each video sample handed to the pipeline waits here until it is processed.
        /// FillVideoSampleAsync guards this set with pendingLock and throws instead of adding a
        /// 65th entry.
        /// </summary>
        private readonly HashSet<ScreenStreamSource.PendingSample> pendingSamples;
        private readonly CancellationTokenRegistration stopRegistration;
        /// <summary>
        /// Sequence number of the last video frame submitted. It is passed to GetLatest and
        /// compared with the returned frame to tell a new frame from a repeat.
        /// </summary>
        private long lastSequence;
        /// <summary>
        /// Clock ticks at the moment the stop token fired, or -1 while recording continues.
        /// CompareExchange keeps the first recorded value, and StopTime reads it.
        /// </summary>
        private long stopTicks;
        /// <summary>
        /// Stays 0 until the first Starting event. Interlocked.Exchange lets only that first event
        /// start the clock, audio and pump.
        /// </summary>
        private int started;
        private volatile bool failed;
        private readonly Func<bool> paused;
        private readonly AudioCapture audio;
        private readonly CancellationToken stopToken;
        private readonly int fps;
        private readonly int stride;
        private readonly int height;
        /// <summary>
        /// Shared recording clock. HandleStarting starts it and hands it to audio through dyp. The
        /// stop callback stops it. Lag, silence timestamps and StopTime all read it.
        /// </summary>
        private readonly Stopwatch clock;
        private readonly SemaphoreSlim requestGate;
        private readonly FramePacer pacer;
        private readonly SemaphoreSlim encodeGate;
        private readonly object startLock;
        private readonly object pendingLock;
        private readonly TaskCompletionSource<bool> drained;
        /// <summary>
        /// Number of requests handed to ProcessRequestAsync. It is incremented under pendingLock,
        /// and only while disposing is false.
        /// </summary>
        private int pending;
        private bool disposing;
        /// <summary>
        /// Count of video samples emitted so far. Video timestamps are frameIndex / fps, so at 30
        /// fps the 45th sample lands at exactly 1.5 s whatever its capture time was.
        /// </summary>
        private long frameIndex;
        /// <summary>
        /// End time, in clock time before audioOffset is applied, of the last audio sample emitted.
        /// It is used to trim overlapping audio and to detect gaps.
        /// </summary>
        private TimeSpan audioEnd;
        /// <summary>
        /// Settings value in milliseconds, or 0 when there is no App instance. It is subtracted
        /// from each audio start to form the sample timestamp.
        /// </summary>
        private readonly TimeSpan audioOffset;
        /// <summary>
        /// Applied to the next video sample and then cleared.
        /// </summary>
        private volatile bool discontinuity;
        private readonly Action updateAudio;
        private readonly Func<byte[]> finalFrame;
        /// <summary>
        /// After stop, up to finalSeconds * fps copies of the final frame are appended.
        /// </summary>
        private readonly int finalSeconds;
        private long finalFrameCount;
        /// <summary>
        /// The final frame, converted once and reused for every appended copy.
        /// </summary>
        private byte[] finalFrameBytes;
        /// <summary>
        /// Chooses the GetLatest wait: 1 s when true, 9 s when false. It also enables lag
        /// statistics and the repeat timing in FillVideoSampleAsync.
        /// </summary>
        private bool lowLatency;
        private TimelineWriter sink;

        public MediaStreamSource Source { get; }

        public bool LowLatency
        {
            get
            {
                return this.lowLatency;
            }
            set
            {
                this.lowLatency = value;
            }
        }

        public TimelineWriter Sink
        {
            get
            {
                return this.sink;
            }
            set
            {
                this.sink = value;
            }
        }

        /// <summary>
        /// The first non-null exception wins. Later assignments and null values leave it unchanged.
        /// </summary>
        public Exception Error
        {
            get
            {
                // A volatile read pairs with the CompareExchange publish, so readers on other
                // threads see the stored exception.
                return Volatile.Read<Exception>(ref this.error);
            }
            private set
            {
                if (value != null)
                {
                    Interlocked.CompareExchange<Exception>(ref this.error, value, null);
                }
            }
        }

        /// <summary>
        /// Validates fps (1 to 240) and size, hooks the stop token, then builds the media source on
        /// the media thread. The event handlers are attached last, after every field is set.
        /// </summary>
        public ScreenStreamSource(int width, int height, int fps, Func<byte[]> videoFrame, AudioCapture audio, Stopwatch clock, Func<bool> paused, Action updateAudio, CancellationToken stop, Func<byte[]> finalFrame = null, int finalSeconds = 0, Func<Texture2D> textureFrame = null, bool useSurface = true, RecordingFramePump framePump = null, CaptureStatistics statistics = null)
        {
            this.pendingSamples = new HashSet<ScreenStreamSource.PendingSample>();
            // -1 means "not stopped yet" to StopTime and to the CompareExchange in the stop
            // callback.
            this.stopTicks = -1L;
            this.requestGate = new SemaphoreSlim(1);
            this.pacer = new FramePacer();
            this.encodeGate = new SemaphoreSlim(1);
            this.startLock = new object();
            this.pendingLock = new object();
            this.drained = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            this.audioOffset = TimeSpan.FromMilliseconds(App.Instance?.Settings.AudioTimeshift ?? 0);
            this.lowLatency = true;
            if (fps < 1 || fps > 240)
            {
                throw new ArgumentOutOfRangeException("fps");
            }
            this.fps = fps;
            if (width < 1 || height < 1)
            {
                throw new ArgumentOutOfRangeException("width");
            }
            // Bytes per BGRA row. For example, width 1920 gives 7680. Checked arithmetic throws on
            // overflow instead of wrapping.
            this.stride = checked(width * 4);
            this.height = height;
            this.videoFrame = videoFrame;
            this.textureFrame = textureFrame;
            this.useSurface = useSurface;
            this.framePump = framePump;
            this.statistics = statistics;
            this.audio = audio;
            this.clock = clock;
            this.paused = paused;
            this.updateAudio = updateAudio;
            this.stopToken = stop;
            this.finalFrame = finalFrame;
            this.finalSeconds = finalSeconds;
            // If the token is already cancelled, Register runs this callback immediately. The
            // clock is stopped and the stop time recorded under startLock, so this cannot
            // interleave with HandleStarting starting the clock. An audio failure in dzj is stored
            // in Error instead of escaping into the code that cancelled the token.
            this.stopRegistration = stop.Register(delegate()
            {
                lock (this.startLock)
                {
                    this.clock.Stop();
                    Interlocked.CompareExchange(ref this.stopTicks, this.clock.Elapsed.Ticks, -1L);
                }
                try
                {
                    AudioCapture audioCapture = this.audio;
                    if (audioCapture != null)
                    {
                        audioCapture.dzj();
                    }
                }
                catch (Exception error)
                {
                    this.Error = error;
                }
                RecordingFramePump pump = this.framePump;
                if (pump == null)
                {
                    return;
                }
                pump.Stop();
            });
            this.Source = WinRtCaptureHelper.RunOnMediaThread<MediaStreamSource>(delegate
            {
                // The uncompressed subtype is NV12 when the pump produces NV12 and ARGB32
                // otherwise. The same choice decides how WriteFinalFrame converts the final frame.
                Windows.Media.MediaProperties.VideoEncodingProperties videoEncodingProperties = Windows.Media.MediaProperties.VideoEncodingProperties.CreateUncompressed((this.framePump?.UsesNv12 ?? false) ? Windows.Media.MediaProperties.MediaEncodingSubtypes.Nv12 : Windows.Media.MediaProperties.MediaEncodingSubtypes.Argb32, (uint)width, (uint)height);
                if (this.framePump?.UsesNv12 ?? false)
                {
                    Nv12Converter.SetEncodingProperties(videoEncodingProperties, true);
                }
                // The frame rate is fps/1, matching the 1/fps sample durations used below.
                videoEncodingProperties.FrameRate.Numerator = (uint)fps;
                videoEncodingProperties.FrameRate.Denominator = 1u;
                Windows.Media.Core.VideoStreamDescriptor streamDescriptor = new Windows.Media.Core.VideoStreamDescriptor(videoEncodingProperties);
                // An audio stream is added only when the capture reports encoding properties.
                // Otherwise the source carries video alone.
                if (audio?.EncodingProperties != null)
                {
                    return new MediaStreamSource(streamDescriptor, new Windows.Media.Core.AudioStreamDescriptor(audio.EncodingProperties));
                }
                return new MediaStreamSource(streamDescriptor);
            });
            // Zero buffer time keeps the pipeline from buffering ahead of live capture.
            this.Source.BufferTime = TimeSpan.Zero;
            // IsLive is set only where the running system exposes the property, so construction
            // does not fail on systems that lack it.
            if (Windows.Foundation.Metadata.ApiInformation.IsPropertyPresent("Windows.Media.Core.MediaStreamSource", "IsLive"))
            {
                this.Source.IsLive = true;
            }
            MediaStreamSource source = this.Source;
            source.Starting += this.OnStarting;
            source = this.Source;
            source.SampleRequested += this.OnSampleRequested;
        }

        private void OnStarting(Windows.Media.Core.MediaStreamSource sender, Windows.Media.Core.MediaStreamSourceStartingEventArgs args)
        {
            // Starting is handled on the media thread, like sample creation and source
            // construction.
            WinRtCaptureHelper.RunOnMediaThread(delegate()
            {
                this.HandleStarting(args);
            });
        }

        private void HandleStarting(Windows.Media.Core.MediaStreamSourceStartingEventArgs args)
        {
            // Only the first Starting event performs startup. Later ones skip straight to
            // reporting position zero.
            if (Interlocked.Exchange(ref this.started, 1) == 0)
            {
                lock (this.startLock)
                {
                    // If stop was already requested, nothing is started, so no capture begins
                    // after the stop callback ran. Checking under startLock orders this against
                    // that callback.
                    if (this.stopToken.IsCancellationRequested)
                    {
                        args.Request.SetActualStartPosition(TimeSpan.Zero);
                        return;
                    }
                    // The clock starts before audio receives it and before audio and the pump
                    // start, so all of their timestamps share one zero point.
                    this.clock.Start();
                    AudioCapture clockedAudio = this.audio;
                    if (clockedAudio != null)
                    {
                        clockedAudio.dyp(this.clock);
                    }
                    AudioCapture audioCapture = this.audio;
                    if (audioCapture != null)
                    {
                        audioCapture.Start();
                    }
                    RecordingFramePump pump = this.framePump;
                    if (pump != null)
                    {
                        pump.Start();
                    }
                }
            }
            // Position zero is reported on every Starting event, whether or not startup ran.
            args.Request.SetActualStartPosition(TimeSpan.Zero);
        }

        private void OnSampleRequested(Windows.Media.Core.MediaStreamSource sender, Windows.Media.Core.MediaStreamSourceSampleRequestedEventArgs args)
        {
            WinRtCaptureHelper.RunOnMediaThread(delegate()
            {
                this.HandleSampleRequested(sender, args);
            });
        }

        private void HandleSampleRequested(Windows.Media.Core.MediaStreamSource sender, Windows.Media.Core.MediaStreamSourceSampleRequestedEventArgs args)
        {
            MediaStreamSourceSampleRequest request = args.Request;
            // The deferral lets the request finish after the asynchronous work on the thread pool.
            // The delegate passed below completes it.
            MediaStreamSourceSampleRequestDeferral deferral = request.GetDeferral();
            lock (this.pendingLock)
            {
                // Once disposing is set, each request is answered at once with a null sample,
                // which ends the stream.
                if (this.disposing)
                {
                    request.Sample = null;
                    deferral.Complete();
                    return;
                }
                // The count is taken under the same lock as the disposing check, so no request
                // slips in uncounted after disposal begins.
                this.pending++;
            }
            Task.Run(() => this.ProcessRequestAsync(sender, request, delegate()
            {
                deferral.Complete();
            }));
        }

        private async Task FillAudioSampleAsync(MediaStreamSourceSampleRequest request, bool draining)
        {
            while (true)
            {
                TimeSpan duration;
                TimeSpan start;
                // dzw returns a chunk of audio with its duration and start time. While not
                // draining, the loop below polls every 5 ms for up to 100 ms, and the delay throws
                // if stopToken is cancelled.
                byte[] bytes = this.audio.dzw(out duration, out start);
                Stopwatch waitClock = Stopwatch.StartNew();
                while (!draining && (bytes == null || bytes.Length == 0) && waitClock.ElapsedMilliseconds < 100L)
                {
                    await Task.Delay(5, this.stopToken);
                    bytes = this.audio.dzw(out duration, out start);
                }
                // With no data, draining ends the audio stream with a null sample. Otherwise 10 ms
                // of zeroed silence is produced, ending at the current clock time.
                if (bytes == null || bytes.Length == 0)
                {
                    if (draining)
                    {
                        request.Sample = null;
                        return;
                    }
                    duration = TimeSpan.FromMilliseconds(10.0);
                    AudioEncodingProperties silence = this.audio.EncodingProperties;
                    // SampleRate/100 frames times channels times bytes per sample. For 48000 Hz
                    // stereo 16-bit: 480 * 2 * 16 / 8 = 1920 bytes.
                    bytes = new byte[(int)(silence.SampleRate / 100u * silence.ChannelCount * silence.BitsPerSample / 8u)];
                    start = this.clock.Elapsed - duration;
                }
                // Whole frames that start before the previous sample's end are dropped. At 48 kHz
                // stereo 16-bit (4-byte frames), a chunk starting 5 ms early loses ceil(240) * 4 =
                // 960 bytes, and start advances by 50000 ticks (5 ms). A chunk that lies entirely
                // inside the overlap is discarded and the loop fetches the next one.
                if (start < this.audioEnd)
                {
                    AudioEncodingProperties properties = this.audio.EncodingProperties;
                    int frameSize = (int)(properties.ChannelCount * properties.BitsPerSample / 8u);
                    int overlap = (int)Math.Min(bytes.Length / frameSize, Math.Ceiling((this.audioEnd - start).TotalSeconds * properties.SampleRate)) * frameSize;
                    if (overlap >= bytes.Length)
                    {
                        continue;
                    }
                    byte[] rest = new byte[bytes.Length - overlap];
                    System.Buffer.BlockCopy(bytes, overlap, rest, 0, rest.Length);
                    bytes = rest;
                    start += TimeSpan.FromTicks(overlap * TimeSpan.TicksPerSecond / (properties.SampleRate * frameSize));
                    duration = TimeSpan.FromTicks(bytes.Length * TimeSpan.TicksPerSecond / (properties.SampleRate * frameSize));
                }
                // A gap of more than 20 ms after the previous end flags the sample discontinuous.
                // This is measured after trimming and before audioEnd moves forward.
                bool discontinuous = start - this.audioEnd > TimeSpan.FromMilliseconds(20.0);
                TimeSpan timestamp = start - this.audioOffset;
                // audioEnd advances in unshifted clock time even if the shifted sample is later
                // skipped or trimmed.
                this.audioEnd = start + duration;
                // A sample that ends at or before zero after the shift is skipped entirely.
                if (timestamp + duration <= TimeSpan.Zero)
                {
                    continue;
                }
                // A sample that straddles zero loses its leading frames. For example, a timestamp
                // of -2 ms at 48 kHz drops ceil(96) * 4 = 384 bytes and the sample starts at zero.
                // If nothing remains, the next chunk is fetched.
                if (timestamp < TimeSpan.Zero)
                {
                    AudioEncodingProperties properties = this.audio.EncodingProperties;
                    int frameSize = (int)(properties.ChannelCount * properties.BitsPerSample / 8u);
                    int skipped = Math.Min(bytes.Length, (int)Math.Ceiling(-timestamp.TotalSeconds * properties.SampleRate) * frameSize);
                    byte[] rest = new byte[bytes.Length - skipped];
                    System.Buffer.BlockCopy(bytes, skipped, rest, 0, rest.Length);
                    bytes = rest;
                    duration = TimeSpan.FromTicks(bytes.Length * TimeSpan.TicksPerSecond / (properties.SampleRate * frameSize));
                    timestamp = TimeSpan.Zero;
                    if (bytes.Length == 0)
                    {
                        continue;
                    }
                }
                MediaStreamSample sample = ScreenStreamSource.CreateSample(bytes, timestamp);
                sample.Duration = duration;
                sample.Discontinuous = discontinuous;
                request.Sample = sample;
                return;
            }
        }

        private async Task DrainAsync(MediaStreamSourceSampleRequest request)
        {
            // Audio streams drain whatever audio remains without waiting. Video waits for the
            // pump's worker to finish, rethrows its error wrapped, and tries one last real frame.
            if (!(request.StreamDescriptor is VideoStreamDescriptor))
            {
                await this.FillAudioSampleAsync(request, true);
                return;
            }
            if (this.framePump != null)
            {
                await this.framePump.WorkerTask;
                if (this.framePump.Error != null)
                {
                    throw new InvalidOperationException("Video readback failed.", this.framePump.Error);
                }
                if (await this.FillVideoSampleAsync(request, true))
                {
                    return;
                }
            }
            // With no pump, or no new frame from it, the stream ends through the appended final
            // frames.
            this.WriteFinalFrame(request);
        }

        private void WriteFinalFrame(MediaStreamSourceSampleRequest request)
        {
            // The final frame repeats finalSeconds * fps times. For example, 2 s at 30 fps gives
            // 60 samples. It is appended only when a final-frame delegate was supplied.
            if (request.StreamDescriptor is VideoStreamDescriptor && this.finalFrame != null && this.finalFrameCount < this.finalSeconds * (long)this.fps)
            {
                if (this.finalFrameBytes == null)
                {
                    // NV12 conversion takes width as stride / 4. The ARGB path flips rows to
                    // bottom-up order, matching ReadTexture's output.
                    this.finalFrameBytes = (this.framePump?.UsesNv12 ?? false) ? Nv12Converter.ConvertBgraToNv12(this.finalFrame(), this.stride / 4, this.height) : this.FlipRows(this.finalFrame());
                }
                // Timestamps continue from the last real frame. With frameIndex 300 at 30 fps, the
                // copies start at 10 s and step 1/30 s.
                MediaStreamSample sample = ScreenStreamSource.CreateSample(this.finalFrameBytes, TimeSpan.FromTicks((this.frameIndex + this.finalFrameCount) * TimeSpan.TicksPerSecond / this.fps));
                sample.Duration = TimeSpan.FromTicks(TimeSpan.TicksPerSecond / this.fps);
                sample.KeyFrame = true;
                request.Sample = sample;
                if (this.Sink != null)
                {
                    // Sink times continue from the stop time rather than from the sample
                    // timestamps.
                    this.Sink.WriteTime(this.StopTime + TimeSpan.FromTicks(this.finalFrameCount * TimeSpan.TicksPerSecond / this.fps));
                }
                // This counter drives the timestamp, the sink time and the repetition limit.
                this.finalFrameCount++;
                return;
            }
            // A null sample ends the video stream. The sink completes at the stop time plus the
            // duration of the copies emitted.
            request.Sample = null;
            if (this.Sink != null)
            {
                this.Sink.Complete(this.StopTime + TimeSpan.FromTicks(this.finalFrameCount * TimeSpan.TicksPerSecond / this.fps));
            }
        }

        private TimeSpan StopTime
        {
            get
            {
                long ticks = Interlocked.Read(ref this.stopTicks);
                if (ticks < 0L)
                {
                    // While recording, the live clock is used. After stop, the recorded stop ticks
                    // are used.
                    return this.clock.Elapsed;
                }
                return TimeSpan.FromTicks(ticks);
            }
        }

        private byte[] FlipRows(byte[] topDown)
        {
            // The input must hold exactly stride * height bytes, or an ArgumentException is
            // thrown.
            int length = checked(this.stride * this.height);
            if (topDown == null || topDown.Length != length)
            {
                throw new ArgumentException("The video frame must contain width * height * 4 BGRA bytes.", "topDown");
            }
            byte[] flipped = new byte[length];
            for (int i = 0; i < this.height; i++)
            {
                // Row i moves to row height-1-i. With height 3: 0→2, 1→1, 2→0.
                System.Buffer.BlockCopy(topDown, i * this.stride, flipped, (this.height - i - 1) * this.stride, this.stride);
            }
            return flipped;
        }

        private static bool IsHardwareTexture(Texture2D texture)
        {
            // Walks from the texture's device to its DXGI adapter. The result is true unless the
            // adapter carries the Software flag, and each queried interface is disposed through
            // using.
            using (SharpDX.DXGI.Device device = texture.Device.QueryInterface<SharpDX.DXGI.Device>())
            {
                using (Adapter adapter = device.Adapter)
                {
                    using (Adapter1 adapter2 = adapter.QueryInterface<Adapter1>())
                    {
                        return (adapter2.Description1.Flags & AdapterFlags.Software) == AdapterFlags.None;
                    }
                }
            }
        }

        private byte[] ReadTexture(Texture2D texture)
        {
            using (System.Drawing.Bitmap bitmap = CaptureSource.ToBitmap2(texture))
            {
                // The bitmap must match the stream's width and height exactly, or the texture is
                // rejected.
                if (bitmap.Width * 4 != this.stride || bitmap.Height != this.height)
                {
                    throw new InvalidOperationException("The video texture has unexpected dimensions.");
                }
                System.Drawing.Imaging.BitmapData data = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
                byte[] result;
                try
                {
                    byte[] pixels = new byte[checked(this.stride * this.height)];
                    for (int i = 0; i < this.height; i++)
                    {
                        // The source offset uses data.Stride, because locked bitmap rows may be
                        // padded. Only stride bytes per row are copied, written bottom-up like
                        // FlipRows.
                        System.Runtime.InteropServices.Marshal.Copy(IntPtr.Add(data.Scan0, i * data.Stride), pixels, (this.height - i - 1) * this.stride, this.stride);
                    }
                    result = pixels;
                }
                finally
                {
                    // The bits are unlocked in finally, so a copy failure still releases the
                    // bitmap.
                    bitmap.UnlockBits(data);
                }
                return result;
            }
        }

        private async Task<bool> FillVideoSampleAsync(MediaStreamSourceSampleRequest request, bool draining)
        {
            VideoFrame frame;
            if (draining)
            {
                // Draining neither waits nor honours cancellation. It only collects a frame that
                // is already available.
                frame = await this.framePump.GetLatest(CancellationToken.None, this.lastSequence, TimeSpan.Zero);
            }
            else
            {
                // Live capture waits up to 1 s in low-latency mode or 9 s otherwise, and the wait
                // is cancelled by stopToken.
                frame = await this.framePump.GetLatest(this.stopToken, this.lastSequence, this.LowLatency ? ScreenStreamSource.LowLatencyWait : TimeSpan.FromSeconds(9.0));
            }
            // A repeat means the pump returned the same frame that was already submitted.
            bool isRepeat = frame != null && frame.Sequence == this.lastSequence;
            // No frame, or a repeat when nothing new can come, leads here. Draining returns false
            // so the final frame takes over. After stop, the stream drains. Otherwise Error takes
            // the pump's error, the stream ends and the sink completes.
            if (frame == null || (isRepeat && (draining || this.framePump.IsCompleted)))
            {
                if (frame != null)
                {
                    frame.Dispose();
                }
                if (draining)
                {
                    return false;
                }
                CancellationToken cancellationToken = this.stopToken;
                if (cancellationToken.IsCancellationRequested)
                {
                    await this.DrainAsync(request);
                    return true;
                }
                this.Error = this.framePump.Error;
                this.failed = true;
                request.Sample = null;
                if (this.Sink != null)
                {
                    this.Sink.Complete(this.StopTime);
                }
                return false;
            }
            long index = this.frameIndex;
            // The timestamp comes from frameIndex, not from capture time, so output samples are
            // evenly spaced.
            TimeSpan t = TimeSpan.FromTicks(index * TimeSpan.TicksPerSecond / this.fps);
            // Lag is how far the clock has run past the frame's capture time. Backlog counts lags
            // above three frame periods, for example 1,000,000 ticks (100 ms) at 30 fps.
            TimeSpan lag = this.clock.Elapsed - frame.PresentationTime;
            if (this.LowLatency && this.statistics != null && lag > TimeSpan.Zero)
            {
                this.statistics.RecordLag(lag.Ticks);
                if (lag > TimeSpan.FromTicks(30000000L / this.fps))
                {
                    Interlocked.Increment(ref this.statistics.Backlog);
                }
            }
            // The sink time for a low-latency repeat is the later of the frame's time and now. Any
            // other frame reports its capture time.
            TimeSpan sampleTime = isRepeat && this.LowLatency ? TimeSpan.FromTicks(Math.Max(frame.PresentationTime.Ticks, this.clock.Elapsed.Ticks)) : frame.PresentationTime;
            ScreenStreamSource.PendingSample entry = null;
            try
            {
                MediaStreamSample sample = ScreenStreamSource.CreateSample(frame.Pixels, t);
                // PendingSample keeps the frame alive until the pipeline reports the sample
                // processed.
                entry = new ScreenStreamSource.PendingSample(this, frame, sample);
                lock (this.pendingLock)
                {
                    // More than 64 unprocessed samples means processed notifications are not
                    // arriving, so the request fails instead of holding more frames.
                    if (this.pendingSamples.Count >= 64)
                    {
                        throw new InvalidOperationException("The encoder stopped releasing video samples.");
                    }
                    this.pendingSamples.Add(entry);
                }
                sample.Duration = TimeSpan.FromTicks(TimeSpan.TicksPerSecond / this.fps);
                sample.KeyFrame = true;
                sample.Discontinuous = this.discontinuity;
                this.discontinuity = false;
                request.Sample = sample;
                // frameIndex and lastSequence advance only after the sample is assigned, so an
                // exception leaves both unchanged.
                this.frameIndex = index + 1L;
                if (this.Sink != null)
                {
                    this.Sink.WriteTime(sampleTime);
                }
                if (this.statistics != null)
                {
                    this.statistics.RecordSubmission();
                    if (isRepeat)
                    {
                        Interlocked.Increment(ref this.statistics.Repeated);
                    }
                }
                this.lastSequence = frame.Sequence;
                return true;
            }
            catch
            {
                // Before the entry exists, the raw frame is disposed. Afterwards the entry, which
                // holds the frame, is disposed. The exception is then rethrown.
                if (entry == null)
                {
                    frame.Dispose();
                }
                else
                {
                    entry.Dispose();
                }
                throw;
            }
        }

        private static MediaStreamSample CreateSample(byte[] bytes, TimeSpan timestamp)
        {
            // Samples are created on the media thread.
            return WinRtCaptureHelper.RunOnMediaThread<MediaStreamSample>(() => MediaStreamSample.CreateFromBuffer(bytes.AsBuffer(), timestamp));
        }

        private static readonly TimeSpan LowLatencyWait = TimeSpan.FromSeconds(1.0);

        private Exception error;

        private sealed partial class PendingSample : IDisposable
        {
            /// <summary>
            /// Each entry pairs a frame with the sample built from its pixels.
            /// </summary>
            private readonly ScreenStreamSource owner;

            private readonly VideoFrame frame;

            private readonly MediaStreamSample sample;

            private int released;

            public PendingSample(ScreenStreamSource owner, VideoFrame frame, MediaStreamSample sample)
            {
                this.owner = owner;
                this.frame = frame;
                this.sample = sample;
                // The pipeline raises Processed when it has finished with the sample.
                sample.Processed += this.OnProcessed;
            }

            private void OnProcessed(Windows.Media.Core.MediaStreamSample sender, object args)
            {
                // Disposal runs on the thread pool, outside the pipeline's callback.
                Task.Run(new Action(this.Dispose));
            }
        }
    }
}
