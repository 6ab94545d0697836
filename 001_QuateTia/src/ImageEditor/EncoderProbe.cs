/*
 * Runs and caches short hardware video-encoding probes that check whether a Direct3D device's
 * encoder produces correct output and how many frames per second it can encode. SelectEncoderAsync
 * encodes a few solid-colour frames to a temporary MP4 and decodes thumbnails to check the colour,
 * returning null on success or a failure text. MeasureThroughput and MeasureGpuThroughput time the
 * encoding of a repeated frame fed from CPU memory or from GPU textures, and return frames per
 * second, or 0 when no figure is obtained. Each probe runs on the thread pool, and its task is
 * cached under a key built from the adapter and encoding settings, so callers with the same key
 * share a running or recent result. All shared state sits behind Gate: RegisterSelection bumps a
 * generation counter and records still-running tasks, and new probes are refused while any
 * recorded task is unfinished or once the generation has changed since a call began.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using System.Threading.Tasks;
using QuateTia;
using QuateTia.Screenpresso;
using SharpDX;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using SharpDX.Mathematics.Interop;
using Windows.Graphics.Imaging;
using Windows.Media.Core;
using Windows.Media.Editing;
using Windows.Media.MediaProperties;
using Windows.Media.Transcoding;
using Windows.Storage;
using Windows.Storage.Streams;
using Buffer = System.Buffer;

namespace ImageEditor
{
    internal static class EncoderProbe
    {
        internal static readonly TimeSpan ProbeCacheDuration = TimeSpan.FromMinutes( 5 );
		private readonly static XLogger Log = new XLogger( "VideoEncoderProbe", false );

		/// <summary>
		/// Guards currentGeneration, pendingSelections, Results and ThroughputResults; every read
		/// or write of these, including HasPendingSelection and the reusable lambdas, happens while
		/// holding it.
		/// </summary>
		private readonly static object Gate = new object();
        /// <summary>
        /// Incremented by RegisterSelection; the entry points capture it before doing work outside
        /// the lock, and refuse to start a probe if it changed meanwhile.
        /// </summary>
        private static int currentGeneration;

        /// <summary>
        /// Frames fed by the CPU throughput probe before its source ends the stream; the GPU probe
        /// hands out GpuThroughputFrames instead.
        /// </summary>
        private const int ThroughputFrames = 30;
        private const int GpuThroughputFrames = 60;

        /// <summary>
        /// Cancels preparation and transcoding in both throughput probes; a timeout can still yield
        /// a rate from the frames sent so far.
        /// </summary>
        private static readonly TimeSpan ThroughputTimeout = TimeSpan.FromSeconds( 15 );

		/// <summary>
		/// Selection tasks and probe tasks that were running at the last RegisterSelection; while
		/// any is unfinished no new probe starts. Completed tasks are pruned lazily on each check.
		/// </summary>
		private static readonly HashSet<Task> pendingSelections = new HashSet<Task>();
        /// <summary>
        /// Shared bookkeeping for a cached probe: the task callers await, a stage label the probe
        /// updates as it goes, and the start time used both for freshness and for reporting age.
        /// </summary>
        private abstract class ProbeEntry
        {
            internal abstract Task Completion { get; }

            /// <summary>
            /// Written by the probe task and read by DescribePending on other threads, hence
            /// volatile; it ends as "Done".
            /// </summary>
            internal volatile string stage = "Queued";
            // Wall-clock start of this attempt; lets an overdue step say HOW
            // long it has been running without any thread needing a stopwatch.
            internal DateTime StartedUtc;
        }

        /// <summary>
        /// Cache entry for the correctness probe, whose task yields null on success or a failure
        /// message.
        /// </summary>
        private sealed class GpuProbeEntry : ProbeEntry
        {
            internal Task<string> GpuTask;
            internal override Task Completion => GpuTask;   // the streaming probe
        }
        /// <summary>
        /// Builds one diagnostic item for every unfinished probe in both caches, e.g. gpu{key;
        /// stage=Transcode; ageMs=1200}; MeasureGpuThroughput entries appear under throughput with
        /// a key starting gpu:. Returns "none" when nothing is running.
        /// </summary>
        internal static string DescribePending()
        {
            DateTime t = DateTime.UtcNow;
            var sb = new List<string>();
            lock ( Gate )
            {
                foreach ( var kv in Results )
                {
                    if ( kv.Value.Completion.IsCompleted ) continue;
                    sb.Add( "gpu{" + kv.Key + "; stage=" + kv.Value.stage
                        + "; ageMs=" + ( long ) ( t - kv.Value.StartedUtc ).TotalMilliseconds + "}" );
                }
                foreach ( var kv in ThroughputResults )
                {
                    if ( kv.Value.Completion.IsCompleted ) continue;
                    sb.Add( "throughput{" + kv.Key + "; stage=" + kv.Value.stage
                        + "; ageMs=" + ( long ) ( t - kv.Value.StartedUtc ).TotalMilliseconds + "}" );
                }
            }
            return sb.Count == 0 ? "none" : string.Join( "; ", sb );
        }

		/// <summary>
		/// Starts a new selection round: bumping the generation makes any entry point that captured
		/// the old value give up at its next check, and the selection task plus every probe still
		/// running are recorded so no new probe starts until all of them finish.
		/// </summary>
		internal static void RegisterSelection( Task selection )
		{
			lock ( Gate )
			{
                currentGeneration++;
				pendingSelections.RemoveWhere( task => task.IsCompleted );
				if ( !selection.IsCompleted ) pendingSelections.Add( selection );
                foreach ( ProbeEntry entry in Results.Values )
                    if ( !entry.Completion.IsCompleted ) pendingSelections.Add( entry.Completion );
                foreach ( ProbeEntry entry in ThroughputResults.Values )
                    if ( !entry.Completion.IsCompleted ) pendingSelections.Add( entry.Completion );
			}
		}

        internal static int SelectionGeneration { get { lock ( Gate ) return currentGeneration; } }

        /// <summary>
        /// True only when no RegisterSelection happened since the caller read SelectionGeneration
        /// and every recorded task has completed.
        /// </summary>
        internal static bool IsCurrentSelection( int selectionGeneration )
        {
            lock ( Gate )
                return selectionGeneration == currentGeneration && !HasPendingSelection();
        }

        /// <summary>
        /// Must be called with Gate held, as it mutates the shared HashSet; pruning first means a
        /// set holding only finished tasks counts as empty.
        /// </summary>
        private static bool HasPendingSelection()
        {
            pendingSelections.RemoveWhere( task => task.IsCompleted );
            return pendingSelections.Count != 0;
        }

        /// <summary>
        /// Correctness probe tasks keyed by adapter LUID, capture size, frame rate and the
        /// profile's subtype, size and bitrate; a stale entry is overwritten by the next probe for
        /// its key.
        /// </summary>
        private static readonly Dictionary<string, GpuProbeEntry> Results = new Dictionary<string, GpuProbeEntry>();

        /// <summary>
        /// Returns the encoding rate in frames per second for frames supplied from CPU memory, or
        /// an already completed 0 when a selection is pending, the round changed, or reading pixels
        /// failed. The key covers size, rate, subtype, bitrate and the hardware flag, so software
        /// and hardware runs are cached separately.
        /// </summary>
        public static Task<double> MeasureThroughput( Func<byte[]> readBottomUpBgra,
            int width, int height, int fps, MediaEncodingProfile profile, bool hardware,
            TimeSpan maxAge )
        {
			string key = width + ":" + height + ":" + fps + ":" + profile.Video.Subtype + ":" +
				profile.Video.Bitrate + ":" + hardware;
			// Returns a running or still-fresh task for this key, otherwise null; it reads
			// ThroughputResults, so call it only under Gate.
			Func<Task<double>> reusable = () =>
			{
				ThroughputProbeEntry previous;
				return ThroughputResults.TryGetValue( key, out previous ) &&
					IsFresh( previous, maxAge ) ? previous.ThroughputTask : null;
			};
			int gateGeneration;
			lock ( Gate )
			{
				// First check: nothing starts while a selection round has tasks outstanding.
				if ( HasPendingSelection() ) return Task.FromResult( 0.0 );
				gateGeneration = currentGeneration;
				Task<double> existing = reusable();
				if ( existing != null ) return existing;
			}
            byte[] frame;
            // Pixel readback happens outside the lock so other callers are not blocked during it;
            // a failure is logged with its HRESULT in hex and reported as 0.
            try { frame = readBottomUpBgra(); }
            catch ( Exception ex )
            {
                Log.Warn( "MeasureThroughput", 0, "stage", "ReadPixels",
                    "hresult", ex.HResult.ToString( "X8" ), "error", ex );
                return Task.FromResult( 0.0 );
            }
			lock ( Gate )
			{
				// Second check after the unlocked read: a RegisterSelection in between invalidates
				// this call, and another caller may have started the same key meanwhile, in which
				// case its task is shared.
				if ( gateGeneration != currentGeneration || HasPendingSelection() ) return Task.FromResult( 0.0 );
				Task<double> existing = reusable();
				if ( existing != null ) return existing;
				// The entry is stored under the lock before anyone awaits it, so concurrent
				// callers with the same key find it; StartedUtc is set here, so freshness counts
				// from the request rather than from when the task first runs.
				ThroughputProbeEntry entry = new ThroughputProbeEntry { StartedUtc = DateTime.UtcNow };
				entry.ThroughputTask = Task.Run( () => MeasureThroughputCoreAsync( entry, frame, width, height, fps, profile, hardware ) );
				ThroughputResults[ key ] = entry;
				return entry.ThroughputTask;
			}
        }

        /// <summary>
        /// Feeds ThroughputFrames variants of the frame through a MediaStreamSource into an
        /// in-memory transcode and divides the frame count by the time from the first sample
        /// request to the end of transcoding. Any failure is logged and yields 0.
        /// </summary>
        private static async Task<double> MeasureThroughputCoreAsync( ProbeEntry progress, byte[] bottomUpBgra, int width,
            int height, int fps, MediaEncodingProfile profile, bool hardware )
        {
            double framesPerSecond = 0;
            // Two scratch buffers alternate by index parity, so consecutive samples never share a
            // buffer.
            var frames = new[] { new byte[ bottomUpBgra.Length ], new byte[ bottomUpBgra.Length ] };
            // Each frame inverts one band of height/8 rows; with 1080 rows the band is 135 rows
            // and first = index*135 % 945, so the band moves down 135 rows per frame and repeats
            // every seven frames, making consecutive frames differ.
            int band = Math.Max( 1, height / 8 );
            int stride = width * 4;
            int index = 0;
            var watch = new Stopwatch();
            try
            {
                progress.stage = "CreateSource";
                MediaStreamSource source = WinRtCaptureHelper.RunOnMediaThread( () =>
                {
                    var properties = VideoEncodingProperties.CreateUncompressed(
                        MediaEncodingSubtypes.Argb32, ( uint ) width, ( uint ) height );
                    properties.FrameRate.Numerator = ( uint ) fps;
                    properties.FrameRate.Denominator = 1;
                    var created = new MediaStreamSource( new VideoStreamDescriptor( properties ) );
                    created.BufferTime = TimeSpan.Zero;
                    return created;
                } );
                // The stream always starts at zero, whatever start position is requested.
                source.Starting += ( sender, args ) => WinRtCaptureHelper.RunOnMediaThread(
                    () => args.Request.SetActualStartPosition( TimeSpan.Zero ) );
                source.SampleRequested += ( sender, args ) => WinRtCaptureHelper.RunOnMediaThread( () =>
                {
                    MediaStreamSourceSampleRequest request = args.Request;
                    // Timing starts at the first sample request, so source and transcoder setup
                    // are excluded from the rate.
                    if ( index == 0 ) watch.Start();
                    // A null sample ends the stream after the fixed frame count, which lets
                    // TranscodeAsync complete.
                    if ( index >= ThroughputFrames )
                    {
                        request.Sample = null;
                        return;
                    }
                    // The untouched frame is copied in each time, so only the current band is
                    // inverted instead of inversions piling up.
                    byte[] frame = frames[ index % 2 ];
                    Buffer.BlockCopy( bottomUpBgra, 0, frame, 0, frame.Length );
                    int first = index * band % Math.Max( 1, height - band );
                    for ( int i = first * stride; i < ( first + band ) * stride; i++ ) frame[ i ] = ( byte ) ~frame[ i ];
                    // Timestamps are evenly spaced at fps: at 30 fps frame 3 starts at
                    // 3*10,000,000/30 = 1,000,000 ticks (0.1 s), and each frame lasts 333,333
                    // ticks. AsBuffer wraps the array itself rather than copying it.
                    MediaStreamSample sample = MediaStreamSample.CreateFromBuffer( frame.AsBuffer(),
                        TimeSpan.FromTicks( index * TimeSpan.TicksPerSecond / fps ) );
                    sample.Duration = TimeSpan.FromTicks( TimeSpan.TicksPerSecond / fps );
                    request.Sample = sample;
                    index++;
                } );
                progress.stage = "CreateTranscoder";
                using ( var stream = WinRtCaptureHelper.RunOnCaptureThread( () => new InMemoryRandomAccessStream() ) )
                using ( var stop = new CancellationTokenSource( ThroughputTimeout ) )
                {
                    // Only the video and container settings of the caller's profile are carried
                    // into the profile used here.
                    MediaEncodingProfile encodingProfile = WinRtCaptureHelper.RunOnCaptureThread( () =>
                    {
                        var copy = new MediaEncodingProfile(); copy.Video = profile.Video;
                        copy.Container = profile.Container; return copy;
                    } );
                    var transcoder = WinRtCaptureHelper.RunOnCaptureThread( () =>
                    {
                        var t = new MediaTranscoder(); t.HardwareAccelerationEnabled = hardware; return t;
                    } );
                    progress.stage = "PrepareTranscode";
                    var result = await transcoder.PrepareMediaStreamSourceTranscodeAsync(
                        source, stream, encodingProfile ).AsTask( stop.Token );
                    if ( result.CanTranscode )
                    {
                        try
                        {
                            progress.stage = "Transcode";
                            await result.TranscodeAsync().AsTask( stop.Token );
                            // A full-run rate counts only if every frame was requested and the
                            // stream received data; e.g. 30 frames in 0.25 s gives 120.
                            if ( index >= ThroughputFrames && stream.Size > 0 )
                                framesPerSecond = ThroughputFrames / watch.Elapsed.TotalSeconds;
                        }
                        catch ( OperationCanceledException ) when ( stop.IsCancellationRequested && index > 0 )
                        {
                            // On timeout after at least one frame, the partial count is used: 12
                            // frames in 15 s gives 0.8.
                            framesPerSecond = index / watch.Elapsed.TotalSeconds;
                        }
                    }
                }
            }
            catch ( Exception ex )
            {
                Log.Warn( "MeasureThroughput", 0, "stage", progress.stage,
                    "hresult", ex.HResult.ToString( "X8" ), "error", ex );
            }
            progress.stage = "Done";
            Log.Info("MeasureThroughput", 1, "width", width, "height", height,
                "hardware", hardware, "framesPerSecond", framesPerSecond);
            return framesPerSecond;
        }
		/// <summary>
		/// Cache entry for both throughput probes; its task yields frames per second.
		/// </summary>
		private sealed class ThroughputProbeEntry : ProbeEntry
		{
			internal Task<double> ThroughputTask;
			internal override Task Completion => ThroughputTask;
		}
		/// <summary>
		/// Throughput tasks for both probes; GPU keys start with gpu: and include the adapter LUID,
		/// while CPU keys start with the width and end with the hardware flag, so the two cannot
		/// collide.
		/// </summary>
		private static readonly Dictionary<string, ThroughputProbeEntry> ThroughputResults = new Dictionary<string, ThroughputProbeEntry>();
        /// <summary>
        /// A finished probe is reused only while it is younger than maxAge, measured from when it
        /// started, not when it finished; a maxAge of zero never reuses a finished probe.
        /// </summary>
        private static bool IsFresh( ProbeEntry probe, TimeSpan maxAge )
        {
            // A running probe still counts as fresh.
            return !probe.Completion.IsCompleted || DateTime.UtcNow - probe.StartedUtc < maxAge;
        }

        /// <summary>
        /// Measures how fast the hardware encoder consumes frames supplied as Direct3D textures on
        /// the given device, with the same locking, rechecks and caching as MeasureThroughput;
        /// hardware acceleration is always requested here.
        /// </summary>
        public static Task<double> MeasureGpuThroughput( SharpDX.Direct3D11.Device device, Func<byte[]> readBottomUpBgra,
            int width, int height, int fps, MediaEncodingProfile profile, TimeSpan maxAge )
        {
			int gateGeneration;
			string key;

			lock ( Gate )
			{
				if ( HasPendingSelection() ) return Task.FromResult( 0.0 );
				gateGeneration = currentGeneration;
			}
			// The adapter query runs outside the lock; the LUID in the key separates results from
			// different GPUs.
			using ( var dxgiDevice = device.QueryInterface<SharpDX.DXGI.Device>() )
			using ( var adapter = dxgiDevice.Adapter )
			{
				key = "gpu:" + adapter.Description.Luid + ":" + width + ":" + height + ":" +
					fps + ":" + profile.Video.Subtype + ":" + profile.Video.Bitrate;
			}
			Func<Task<double>> reusable = () =>
			{
				ThroughputProbeEntry previous;
				return ThroughputResults.TryGetValue( key, out previous ) &&
					IsFresh( previous, maxAge ) ? previous.ThroughputTask : null;
			};

			lock ( Gate )
			{
				// Checked again because the adapter query ran unlocked; a fresh cached task is
				// returned before any pixels are read.
				if ( gateGeneration != currentGeneration || HasPendingSelection() ) return Task.FromResult( 0.0 );
				Task<double> existing = reusable();
				if ( existing != null ) return existing;
			}
            byte[] frame;
            try { frame = readBottomUpBgra(); }
            catch( Exception ex )
            {
                Log.Warn( "MeasureGpuThroughput", 0, "stage", "ReadPixels",
                    "hresult", ex.HResult.ToString( "X8" ), "error", ex );
                return Task.FromResult( 0.0 );
            }
			lock ( Gate )
			{
				// Final check after the pixel read, for the same reasons as in MeasureThroughput.
				if ( gateGeneration != currentGeneration || HasPendingSelection() ) return Task.FromResult( 0.0 );
				Task<double> existing = reusable();
				if ( existing != null ) return existing;
				ThroughputProbeEntry entry = new ThroughputProbeEntry { StartedUtc = DateTime.UtcNow };
				entry.ThroughputTask = Task.Run( () => MeasureGpuThroughputCoreAsync( entry, device, frame, width, height, fps, profile ) );
				ThroughputResults[ key ] = entry;
				return entry.ThroughputTask;
			}
		}
        /// <summary>
        /// Uploads two textures differing in one band, lets a RecordingFramePump hand them out
        /// alternately up to GpuThroughputFrames, and feeds them through a ScreenStreamSource into
        /// a hardware transcode. The rate comes from the capture statistics rather than a wall
        /// clock; the textures are disposed in all cases, and failures are logged and yield 0.
        /// </summary>
        private static async Task<double> MeasureGpuThroughputCoreAsync( ProbeEntry progress, SharpDX.Direct3D11.Device device,
            byte[] bottomUpBgra, int width, int height, int fps, MediaEncodingProfile profile )
        {
            progress.stage = "Upload";
            double framesPerSecond = 0;
			var textures = new Texture2D[ 2 ];
			// Covers the whole probe and is used only in the final log entry.
			var watch = Stopwatch.StartNew();
			var statistics = new CaptureStatistics();
            try
            {
                int stride = width * 4;
                int band = Math.Max( 1, height / 8 );
                var topDown = new byte[ bottomUpBgra.Length ];
                int y;
                // The input is bottom-up while the texture is top-down, so rows are reversed: with
                // 1080 rows, texture row 0 comes from source row 1079.
                for ( y = 0; y < height; y++ )
                    Buffer.BlockCopy( bottomUpBgra, ( height - 1 - y ) * stride, topDown, y * stride, stride );
                for ( int set = 0; set < textures.Length; set++ )
                {
                    // Only the current band differs between sets; patch, upload and
                    // restore instead of copying the whole image for every set.
                    int b = set * band;
                    // Texture 0 gets rows 0..band-1 inverted and texture 1 rows band..2*band-1.
                    // Upload copies the pixels at creation, so the second loop can restore the
                    // array at once for the next set.
                    for ( int i = b * stride; i < ( b + band ) * stride; i++ ) topDown[ i ] = ( byte ) ~topDown[ i ];
                    textures[ set ] = Upload( device, topDown, width, height );
                    for ( int i = b * stride; i < ( b + band ) * stride; i++ ) topDown[ i ] = ( byte ) ~topDown[ i ];
                }
                int count = 0;
                var sourceWatch = new Stopwatch();
                var renderer = new FrameConverter( device, width, height, fps );
				// Returns textures 0, 1, 0, 1 and so on until GpuThroughputFrames have been handed
				// out, then null to end the stream; reusing the same two textures keeps uploads
				// out of the measurement.
				var pump = new RecordingFramePump( width, height, fps, null, () =>
				{
					if ( count >= GpuThroughputFrames ) return null;
					return textures[ count++ % textures.Length ];
				}, sourceWatch, () => false, renderer, statistics, null ) { PaceToClock = false, TextureHandler = _ => { } };
                using ( var stop = new CancellationTokenSource() )
                using ( var source = new ScreenStreamSource( width, height, fps, null, null, sourceWatch,
                    () => false, null, stop.Token, null, 0, null, true, pump, statistics ) { LowLatency = false } )
                using ( var stream = WinRtCaptureHelper.RunOnCaptureThread( () => new InMemoryRandomAccessStream() ) )
                using ( var timeout = new CancellationTokenSource( ThroughputTimeout ) )
                {
                    progress.stage = "CreateTranscoder";
                    MediaEncodingProfile encodingProfile = WinRtCaptureHelper.RunOnCaptureThread( () =>
                    {
                        var copy = new MediaEncodingProfile { Video = profile.Video };
                        copy.Container = profile.Container; return copy;
                    } );
                    var transcoder = WinRtCaptureHelper.RunOnCaptureThread( () =>
                    {
                        var created = new MediaTranscoder();
                        created.HardwareAccelerationEnabled = true;
                        return created;
                    } );
                    progress.stage = "PrepareTranscode";
                    var result = await transcoder.PrepareMediaStreamSourceTranscodeAsync(
                        source.Source, stream, encodingProfile ).AsTask( timeout.Token );
                    if ( !result.CanTranscode )
                        throw new InvalidOperationException( "GPU encoder preparation: " + result.FailureReason );
                    progress.stage = "Transcode";
                    try
                    {
                        // A timeout is not an error here; the rate is computed from whatever the
                        // statistics recorded by then.
                        await result.TranscodeAsync().AsTask( timeout.Token );
                    }
                    catch ( OperationCanceledException ) when ( timeout.IsCancellationRequested ) { }
                    // An error raised inside the source is rethrown, so it is logged and no rate
                    // is reported.
                    if ( source.Error != null ) throw source.Error;
					// Repeated submissions are excluded so that only distinct source frames count.
					long sourceFrames = statistics.Submitted - statistics.Repeated;
					// Timestamps are Stopwatch ticks, so dividing by Frequency gives the seconds
					// between the first and last frame.
					double elapsedInSourceTicks = (double)( statistics.LastTimestamp - statistics.FirstTimestamp ) /
						Stopwatch.Frequency;
					// N frames span N-1 intervals: 60 frames whose first and last timestamps are
					// 0.5 s apart give 59/0.5 = 118 fps; fewer than two frames, zero elapsed time
					// or an empty stream leaves 0.
					if ( sourceFrames >= 2 && elapsedInSourceTicks > 0 && stream.Size > 0 )
						framesPerSecond = ( sourceFrames - 1 ) / elapsedInSourceTicks;
                }
            }
            catch ( Exception ex )
            {
                Log.Warn( "MeasureGpuThroughput", 1, "stage", progress.stage,
                    "hresult", ex.HResult.ToString( "X8" ), "error", ex );
            }
            finally
            {
                // A texture that was never created is null, so a failed upload still disposes the
                // one made before it.
                foreach ( Texture2D texture in textures ) texture?.Dispose();
            }
            progress.stage = "Done";
            Log.Info( "MeasureGpuThroughput", 2, "width", width, "height", height,
                "fps", fps, "framesPerSecond", framesPerSecond, "elapsedMs", watch.ElapsedMilliseconds,
				"statistics", statistics );
            return framesPerSecond;
        }
		/// <summary>
		/// Creates a default-usage BGRA texture usable as shader resource and render target,
		/// initialised from the array with a row pitch of width*4 bytes. The array is pinned only
		/// for the constructor call, as the initial data is copied when the texture is created.
		/// </summary>
		private static Texture2D Upload( SharpDX.Direct3D11.Device device, byte[] topDown, int width, int height )
		{
			GCHandle pinned = GCHandle.Alloc( topDown, GCHandleType.Pinned );
			try
			{
				return new Texture2D( device, new Texture2DDescription
				{
					Width = width,
					Height = height,
					MipLevels = 1,
					ArraySize = 1,
					Format = SharpDX.DXGI.Format.B8G8R8A8_UNorm,
					SampleDescription = new SampleDescription( 1, 0 ),
					Usage = ResourceUsage.Default,
					BindFlags = BindFlags.ShaderResource | BindFlags.RenderTarget
				}, new[] { new DataRectangle( pinned.AddrOfPinnedObject(), width * 4 ) } );
			}
			finally { pinned.Free(); }
		}

        /// <summary>
        /// Returns null when the hardware encoder passed the correctness probe, otherwise a failure
        /// message; a software adapter is rejected at once without caching, and a pending selection
        /// yields the timed-out message. Fresh or running results are shared by key.
        /// </summary>
        public static Task< string > SelectEncoderAsync( SharpDX.Direct3D11.Device device, int width, int height, int fps,
            MediaEncodingProfile profile, TimeSpan maxAge )
        {
			int gateGeneration;
			string key;
			lock( Gate )
			{
				if ( HasPendingSelection() ) return Task.FromResult( "Encoder selection timed out" );
				gateGeneration = currentGeneration;
			}
			using ( var dxgiDevice = device.QueryInterface<SharpDX.DXGI.Device>() )
			using ( var dxgiAdapter = dxgiDevice.Adapter )
			using ( var dxgiAdapter1 = dxgiAdapter.QueryInterface<SharpDX.DXGI.Adapter1>() )
			{
				// Adapter1 is queried for Description1, whose Software flag marks a software
				// adapter.
				if ( ( dxgiAdapter1.Description1.Flags & AdapterFlags.Software ) != 0 )
					return Task.FromResult( "Software capture adapter" );
				// The key covers the adapter LUID, capture size, frame rate and the profile's
				// subtype, output size and bitrate.
				key = dxgiAdapter.Description.Luid + ":" + width + ":" + height + ":" + fps + ":" +
					profile.Video.Subtype + ":" + profile.Video.Width + ":" +
					profile.Video.Height + ":" + profile.Video.Bitrate;
			}
			lock ( Gate )
			{
				// Rechecked because the adapter queries ran outside the lock.
				if ( gateGeneration != currentGeneration || HasPendingSelection() )
					return Task.FromResult( "Encoder selection timed out" );
				GpuProbeEntry previous;
				if ( Results.TryGetValue( key, out previous ) && IsFresh( previous, maxAge ) )
					return previous.GpuTask;
				GpuProbeEntry entry = new GpuProbeEntry { StartedUtc = DateTime.UtcNow };
				entry.GpuTask = Task.Run( () => ProbeGpu( entry, device, width, height, fps, profile ) );
				Results[ key ] = entry;
				return entry.GpuTask;
			}
        }

        /// <summary>
        /// Encodes up to 18 solid-colour frames through a hardware transcoder into a temporary MP4,
        /// then decodes twelve thumbnails and checks one pixel of each against the colour drawn.
        /// Returns null on success or the exception type and message otherwise; the temporary file
        /// is deleted in every case.
        /// </summary>
        private static async Task<string> ProbeGpu( ProbeEntry progress, SharpDX.Direct3D11.Device device,
            int width, int height, int fps, MediaEncodingProfile profile )
        {
            string failure = null;
            var watch = Stopwatch.StartNew();
            // A GUID name makes the path unique, and FailIfExists below turns any clash into an
            // error instead of reusing a file.
            string path = Path.Combine( Path.GetTempPath(),
                "Screenpresso-encoder-" + Guid.NewGuid().ToString( "N" ) + ".mp4" );
            Log.Info("ProbeGpu", 0, "width", width, "height", height, "fps", fps);
            try
            {
                progress.stage = "CreateFile";
                MediaEncodingProfile probeProfile = WinRtCaptureHelper.RunOnCaptureThread( () =>
                {
                    // The probe profile keeps the caller's video settings but drops audio and
                    // takes an MP4 container, so the result can be read back as a clip.
                    var video = new MediaEncodingProfile { Video = profile.Video };
                    video.Audio = null;
                    var container = MediaEncodingProfile.CreateMp4( VideoEncodingQuality.HD1080p ).Container;
                    video.Container = container;
                    return video;
                } );
                StorageFolder folder = await WinRtCaptureHelper.RunOnCaptureThread(
                    () => StorageFolder.GetFolderFromPathAsync( Path.GetDirectoryName( path ) ) );
                StorageFile file = await folder.CreateFileAsync( Path.GetFileName( path ),
                    CreationCollisionOption.FailIfExists );
                // This 8-second token is passed to the source and bounds preparation; the pump
                // also cancels it after its last frame, and transcoding gets its own 10-second
                // limit below.
                using ( var stop = new CancellationTokenSource( 8000 ) )
                {
                    int count = 0;
                    var statistics = new CaptureStatistics();
                    var sourceWatch = new Stopwatch();
                    var renderer = new FrameConverter( device, width, height, fps );
                    var pump = new RecordingFramePump( width, height, fps, null, () =>
                    {
                        // Calls 1 to 18 return a new frame and the 19th cancels the source token
                        // and returns null; calls 6, 12 and 18 first sleep 220 ms, so frames
                        // arrive with three pauses.
                        if ( ++count > 18 ) { stop.Cancel(); return null; }
                        if ( count % 6 == 0 ) Thread.Sleep( 220 );
                        // Each frame is a newly created texture cleared to red 240, green 120,
                        // blue 30 (the float colour times 255); if drawing fails the texture is
                        // disposed before rethrowing.
                        var texture = CanvasRenderer.CreateCanvasTexture( device, width, height );
                        try
                        {
                            using ( var draw = new CanvasRenderer( texture ) )
                                draw.Draw( texture, context =>
                                    context.Clear( new RawColor4( 0.9411765f, 0.47058824f, 0.11764706f, 1f ) ) );
                            return texture;
                        }
                        catch { texture.Dispose(); throw; }
                    }, sourceWatch, () => false, renderer, statistics, null );
                    using ( var source = new ScreenStreamSource( width, height, fps, null, null, sourceWatch,
                        () => false, null, stop.Token, null, 0, null, true, pump, statistics ) )
                    using ( IRandomAccessStream stream = await file.OpenAsync( FileAccessMode.ReadWrite ) )
                    {
                        progress.stage = "CreateTranscoder";
                        var transcoder = WinRtCaptureHelper.RunOnCaptureThread( () =>
                        {
                            var created = new MediaTranscoder();
                            created.HardwareAccelerationEnabled = true;
                            return created;
                        } );
                        progress.stage = "PrepareTranscode";
                        var result = await transcoder.PrepareMediaStreamSourceTranscodeAsync(
                            source.Source, stream, probeProfile ).AsTask( stop.Token );
                        if ( !result.CanTranscode )
                            throw new InvalidOperationException( "GPU encoder preparation: " +
                                result.FailureReason );
                        progress.stage = "Transcode";
                        using ( var transcodeStop = new CancellationTokenSource( 10000 ) )
                            await result.TranscodeAsync().AsTask( transcodeStop.Token );
                        if ( source.Error != null ) throw source.Error;
                        // At least six submitted frames are required for the output to count as a
                        // real encode.
                        if ( statistics.Submitted < 6 )
                            throw new InvalidOperationException( "GPU probe produced too few frames." );
                        progress.stage = "Flush";
                        // The stream is flushed before it is closed, so the clip is read from
                        // complete file data.
                        await stream.FlushAsync();
                    }
                }
                progress.stage = "DecodeThumbnails";
                // The file is read back only after the writing stream has been disposed.
                var clip = await WinRtCaptureHelper.RunOnCaptureThread(
                    () => MediaClip.CreateFromFileAsync( file ) );
                var composition = WinRtCaptureHelper.RunOnCaptureThread( () => new MediaComposition() );
                composition.Clips.Add( clip );
                for ( int i = 0; i < 12; i++ )
                {
                    // Thumbnails are taken at 1/14 through 12/14 of the trimmed duration, avoiding
                    // the very start and end: for a 0.7 s clip that is 0.05 s, 0.10 s and on to
                    // 0.60 s.
                    using ( var thumbnail = await composition.GetThumbnailAsync(
                        TimeSpan.FromTicks( clip.TrimmedDuration.Ticks * ( i + 1 ) / 14 ), 16, 16,
                        VideoFramePrecision.NearestFrame ) )
                    {
                        var decoder = await WinRtCaptureHelper.RunOnCaptureThread(
                            () => BitmapDecoder.CreateAsync( thumbnail ) );
                        var transform = WinRtCaptureHelper.RunOnCaptureThread( () => new BitmapTransform() );
                        byte[] pixels = ( await decoder.GetPixelDataAsync( BitmapPixelFormat.Bgra8,
                            BitmapAlphaMode.Ignore, transform,
                            ExifOrientationMode.IgnoreExifOrientation,
                            ColorManagementMode.DoNotColorManage ) ).DetachPixelData();
                        // The sampled pixel starts half-way through the buffer, rounded down to a
                        // pixel boundary: for a 16x16 BGRA thumbnail of 1024 bytes, offset 512 is
                        // pixel 128, the first pixel of row 8.
                        int offset = ( pixels.Length / 8 ) * 4;
                        // Bytes are in B, G, R order, so the expected 30, 120, 240 match the clear
                        // colour; each channel may be off by at most 30, and a buffer too short to
                        // hold the pixel also fails.
                        if ( offset + 2 >= pixels.Length ||
                            Math.Abs( pixels[ offset ] - 30 ) > 30 ||
                            Math.Abs( pixels[ offset + 1 ] - 120 ) > 30 ||
                            Math.Abs( pixels[ offset + 2 ] - 240 ) > 30 )
                            throw new InvalidOperationException(
                                "GPU encoder probe decoded an incorrect frame." );
                    }
                }
            }
            catch( Exception ex ) { failure = ex.GetType().Name + ": " + ex.Message; }
            finally
            {
                // Deletion errors of these two kinds are ignored, so a leftover temporary file
                // never changes the probe result.
                try { File.Delete( path ); }
                catch ( IOException ) { } catch ( UnauthorizedAccessException ) { }
            }
            Log.Info( "ProbeGpu", 1, "stage", progress.stage, "failure", failure,
                "elapsedMs", watch.ElapsedMilliseconds );
            progress.stage = "Done";
            // Null means every check passed.
            return failure;
        }
    }
}
