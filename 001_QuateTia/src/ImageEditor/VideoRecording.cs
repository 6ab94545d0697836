/*
 * Captures each monitor that overlaps a screen region on its own background task and composites
 * the latest frames into one B8G8R8A8 canvas texture through Direct2D. The constructor groups
 * monitors by adapter so that monitors on one adapter share a Direct3D device. Each worker
 * publishes frames into its monitor's swap chain, and composition reads the front frame of every
 * monitor. A canvas is either handed to the caller to dispose or leased from a small pool that
 * must be returned through ReturnCanvas. Dispose cancels the workers and frees GPU objects only
 * after they finish; AVI container data types follow.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using QuateTia;
using QuateTia.Screenpresso;
using static QuateTia.RalreTro.Avi;
using Newtonsoft.Json.Linq;
using SharpDX;
using SharpDX.Direct2D1;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using SharpDX.Mathematics.Interop;
using Device = SharpDX.Direct3D11.Device;
using DeviceContext = SharpDX.Direct2D1.DeviceContext;
using Rectangle = System.Drawing.Rectangle;
using SD = System.Drawing;

namespace ImageEditor
{
	/// <summary>
	/// Captures every monitor intersecting a video region on its own worker and composes
	/// their latest frames into one canvas.
	/// </summary>
	sealed class ScreenVideoCapture : IDisposable
	{
		private static readonly XLogger log = new XLogger("ScreenCaptureVideo", false);

		/// <summary>
		/// Caps how many pooled canvases may be leased at once: ComposeCore throws once four are
		/// out, so a fifth rent fails until one is returned.
		/// </summary>
		private const int MaximumPooledCanvases = 4;

		/// <summary>
		/// Per-monitor state: the worker writes Frames and ComposeCore reads it. The converter and
		/// drawer are created lazily during composition and freed by Dispose. The reasons set makes
		/// each fallback log once per monitor.
		/// </summary>
		private sealed class MonitorCapture
		{
			public ScreenInfo Screen;
			public Task Worker;
			public MonitorColor Color;
			public HdrToSdrConverter hdrConverter;
			public SdrDrawer sdrDrawer;
			public long adapterLuid;
			public bool hdr2;
			public TextureSwapChain Frames = new TextureSwapChain();
			public readonly HashSet<string> reasons = new HashSet<string>();
			public readonly CaptureSource.TraceLog trace = new CaptureSource.TraceLog();
		}

		private readonly Rectangle region;
		private readonly List<MonitorCapture> monitors = new List<MonitorCapture>();
		/// <summary>
		/// Keyed by the adapter value from FindAdapter, so all monitors on one adapter share a
		/// single device; every entry is disposed when Dispose releases resources.
		/// </summary>
		private readonly Dictionary<long, Device> devices = new Dictionary<long, Device>();
		private readonly CancellationTokenSource stop = new CancellationTokenSource();
		/// <summary>
		/// Guards the available queue, the leased set and the switch of outputDevice between
		/// composing threads and ReturnCanvas.
		/// </summary>
		private readonly object pool = new object();
		private readonly Queue<Texture2D> available = new Queue<Texture2D>();
		private readonly HashSet<Texture2D> leased = new HashSet<Texture2D>();
		private bool disposed;
		private CanvasRenderer canvasRenderer;
		/// <summary>
		/// Native pointer of the device behind the first available frame; pooled canvases and the
		/// renderer belong to this device and are dropped when it changes.
		/// </summary>
		private IntPtr outputDevice;

		/// <summary>
		/// Counts every canvas texture created, pooled or not, and is reported in the diagnostics,
		/// so pool reuse shows as a flat count.
		/// </summary>
		internal long CanvasAllocations { get; private set; }

		/// <summary>Starts one capture worker for each intersecting monitor.</summary>
		public ScreenVideoCapture(Rectangle region)
		{
			this.region = region;
			if (region.Width <= 0 || region.Height <= 0)
				throw new ArgumentOutOfRangeException(nameof(region));

			try
			{
				foreach (var screen in ScreenInfo.AllScreens)
				{
					// Monitors with no overlap with the region get no worker and no device.
					if (!RegionClipper.TryClipRegion(screen.Bounds, region, out _, out _)) continue;
					var d3d = CaptureDeviceFactory.FindAdapter(screen, out var hdr, false);
					Device device;
					if (!devices.TryGetValue(d3d, out device))
						devices.Add(d3d, device = CaptureDeviceFactory.CreateForAdapter(d3d));
					var capture = new MonitorCapture { Screen = screen, Color = new MonitorColor(screen), adapterLuid = d3d, hdr2 = hdr };
					monitors.Add(capture);
					// The closure captures this monitor's entry, so each worker publishes only
					// into its own swap chain.
					var publishFrame = new Action<Texture2D>(frame => capture.Frames.SetImage(frame));
					capture.Worker = Task.Run(() =>
					{
						CaptureSource.RunCapture(screen, device, hdr, publishFrame, stop.Token, capture.trace);
					});
				}
				if (monitors.Count == 0) throw new InvalidOperationException("No monitor intersects the recording region.");
				log.Info("ctor", 1, new object[] { "region", region,
					"screens", string.Join(",", monitors.Select(capture => capture.Screen.DeviceName)), "devices", devices.Count });
			}
			catch (Exception ex)
			{
				// Any failure, including no intersecting monitor, attaches diagnostics and calls
				// Dispose, which cancels and waits for the workers already started before
				// rethrowing.
				CrashReporter.SetContext(ex, "videoCapture", () => DiagnosticsFor("initialization"));
				Dispose();
				throw;
			}
		}

		/// <summary>Captures every monitor intersecting the recording region.</summary>
		public SD.Bitmap CaptureBitmap()
		{
			// Uses the unpooled path, so the canvas is disposed here right after conversion.
			using (var texture = CaptureTexture()) return CaptureSource.ToBitmap2(texture);
		}

		/// <summary>
		/// The caller owns the returned texture and must dispose it.
		/// </summary>
		public Texture2D CaptureTexture()
		{
			return Compose(false);
		}

		/// <summary>
		/// The returned canvas stays in the leased set until ReturnCanvas is called exactly once
		/// for it.
		/// </summary>
		internal Texture2D CaptureTexturePooled()
		{
			return Compose(true);
		}

		internal void ReturnCanvas(Texture2D texture)
		{
			lock (pool)
			{
				// Removing from leased both validates the texture and ends the lease, so a second
				// return throws.
				if (!leased.Remove(texture)) throw new InvalidOperationException("The recording canvas was not rented or was returned twice.");
				// Canvases from an older output device, or returned after Dispose, are destroyed,
				// so the queue only holds textures for the current device.
				if (disposed || texture.Device.NativePointer != outputDevice)
					texture.Dispose();
				else available.Enqueue(texture);
			}
		}

		/// <summary>
		/// One stopwatch covers every monitor in turn, so a 5 s timeout with the first monitor
		/// taking 3 s leaves 2 s for the rest; each poll step is 50 ms.
		/// </summary>
		internal void WaitForFirstFrame(TimeSpan timeout)
		{
			var deadline = Stopwatch.StartNew();
			foreach (var monitor in monitors)
				while (monitor.Frames.GetFront(TimeSpan.FromMilliseconds(50)) == null)
				{
					if (disposed) throw new ObjectDisposedException("ScreenCaptureVideo");
					if (monitor.Worker.IsCompleted) throw TimeoutFor(monitor,
						"The capture of " + monitor.Screen.DeviceName + " ended before its first frame.");
					if (deadline.Elapsed >= timeout) throw TimeoutFor(monitor,
						"No video frame arrived within " + (int)timeout.TotalSeconds + " seconds.");
				}
		}

		private Texture2D Compose(bool pooled)
		{
			try { return ComposeCore(pooled); }
			catch (Exception e)
			{
				CrashReporter.SetContext(e, "videoCapture", () => DiagnosticsFor("composition"));
				throw;
			}
		}

		private Texture2D ComposeCore(bool pooled)
		{
			if (disposed) throw new ObjectDisposedException("ScreenCaptureVideo");
			// Finished workers get a zero timeout and running ones ten seconds. The list keeps
			// monitor order, so frames[i] belongs to monitors[i].
			var frames = monitors.ConvertAll(m => m.Frames.GetFront(
				m.Worker.IsCompleted ? TimeSpan.Zero : TimeSpan.FromSeconds(10)));
			// The first frame found decides the device the canvas is created on.
			var first = frames.Find(frame => frame != null);
			if (first == null)
			{
				// A still-running monitor is blamed first, because a finished worker may already
				// explain the missing frames.
				var missing = monitors.Find(m => !m.Worker.IsCompleted) ?? monitors[0];
				throw TimeoutFor(missing, "No video frame arrived within ten seconds.");
			}
			Texture2D t;
			lock (pool)
			{
				if (disposed) throw new ObjectDisposedException("ScreenCaptureVideo");
				// When the output device changes, the renderer and the pooled canvases bound to
				// the old device are released.
				if (outputDevice != first.Device.NativePointer)
				{
					canvasRenderer?.Dispose();
					canvasRenderer = null;
					while (available.Count != 0) available.Dequeue().Dispose();
					outputDevice = first.Device.NativePointer;
				}
				// The limit is checked before anything is dequeued or allocated, so a rejected
				// rent changes no state.
				if (pooled && leased.Count >= MaximumPooledCanvases)
					throw new InvalidOperationException("Too many recording canvases are retained.");
				// Unpooled requests always allocate a new texture; pooled ones reuse a queued
				// canvas when there is one.
				t = pooled && available.Count > 0 ? available.Dequeue() : null;
				if (t == null)
				{
					t = CanvasRenderer.CreateCanvasTexture(first.Device, region.Width, region.Height);
					CanvasAllocations++;
				}
				// The lease is recorded before drawing, so the failure path can hand the canvas
				// back through ReturnCanvas.
				if (pooled) leased.Add(t);
			}
			try
			{
				// The renderer is built on the canvas's device and reused until a device change
				// disposes it.
				if (canvasRenderer == null) canvasRenderer = new CanvasRenderer(t);
				canvasRenderer.Draw(t, context =>
				{
					// An opaque black clear leaves gaps between monitors and trimmed resize areas
					// black instead of stale canvas content.
					context.Clear(new RawColor4(0, 0, 0, 1));
					foreach (var monitor in monitors)
					{
						// Source is in the monitor frame's pixels and destination is in canvas
						// pixels.
						if (!RegionClipper.TryClipRegion(monitor.Screen.Bounds, region, out var source,
							out var destination)) continue;
						// A display whose capture ended is skipped; a faulted capture rethrows here.
						if (monitor.Worker.IsCompleted)
						{
							monitor.Worker.GetAwaiter().GetResult();
							// GetResult above rethrows only on fault or cancellation; a normally
							// finished display is logged once and left black.
							LogFallback(monitor, "DisplayClosed");
							continue;
						}
						var frame = frames[monitors.IndexOf(monitor)];
						if (frame == null) throw TimeoutFor(monitor, "The capture display has no frame.");
						if (frame.Description.Format == Format.R16G16B16A16_Float)
						{
							// The colour data is refreshed before each conversion, so the current
							// transform and white point are used.
							monitor.Color.Refresh();
							// The converter is rebuilt only when it reports the frame
							// incompatible, and the old one is disposed first.
							if (monitor.hdrConverter == null || !monitor.hdrConverter.IsCompatible(frame))
							{
								monitor.hdrConverter?.Dispose();
								monitor.hdrConverter = new HdrToSdrConverter(frame);
							}
							frame = monitor.hdrConverter.Convert(frame, monitor.Color.Transform,
								monitor.Color.Whitepoint);
						}
						// The display texture may be smaller than the expected area after a resize.
						// Compose only the currently rendered intersection rather than
						// clamping into the wrong part of the canvas.
						if (source.Right > frame.Description.Width || source.Bottom > frame.Description.Height)
						{
							LogFallback(monitor, "DisplayResized");
							// For a source of 0,0,1920,1080 and a 1280x720 frame, available is
							// 0,0,1280,720. The destination keeps its origin shifted by available
							// minus source (here zero) and shrinks to 1280x720.
							var available = Rectangle.Intersect(source,
								new Rectangle(0, 0, frame.Description.Width, frame.Description.Height));
							if (available.IsEmpty) continue;
							destination = new Rectangle(
								destination.X + available.X - source.X,
								destination.Y + available.Y - source.Y,
								available.Width, available.Height);
							source = available;
						}
						// A frame on a device other than the canvas's goes through the monitor's
						// lazily made SdrDrawer. A same-device frame is wrapped as a Direct2D
						// bitmap and drawn with linear filtering.
						if (frame.Device.NativePointer != t.Device.NativePointer)
						{
							monitor.sdrDrawer = monitor.sdrDrawer ?? new SdrDrawer();
							monitor.sdrDrawer.Draw(context, frame, source, destination);
						}
						else using (var image = CanvasRenderer.CreateBitmapFromTexture(context, frame))
							context.DrawBitmap(image, CanvasRenderer.ToRawRect(destination), 1.0f,
								BitmapInterpolationMode.Linear, CanvasRenderer.ToRawRect(source));
					}
				});
				return t;
			}
			catch
			{
				// Returning or disposing the canvas on failure keeps the lease count from growing
				// with each failed composition.
				if (pooled) ReturnCanvas(t); else t.Dispose();
				throw;
			}
		}

		private void LogFallback(MonitorCapture monitor, string reason)
		{
			// HashSet.Add returns false for a repeat, which suppresses the duplicate warning.
			if (!monitor.reasons.Add(reason)) return;
			log.Warn("Compose", 0, new object[] { "reason", reason, "screen", monitor.Screen });
		}

		/// <summary>
		/// Logs every monitor's worker state and trace. If the blamed worker faulted, its own
		/// exception is rethrown from here; otherwise a TimeoutException is returned for the caller
		/// to throw.
		/// </summary>
		private Exception TimeoutFor(MonitorCapture missing, string message)
		{
			foreach (var monitor in monitors) log.Warn("Compose", 1, new object[] {
				"screen", monitor.Screen.DeviceName, "missing", monitor == missing,
				"worker", monitor.Worker.Status, "trace", monitor.trace });
			log.Warn("Compose", 2, new object[] { "region", region, "devices", DescribeDevices(),
				"owners", WinRtCaptureHelper.DescribeComOwners() });
			if (missing.Worker.IsFaulted)
				try { missing.Worker.GetAwaiter().GetResult(); }
				catch (Exception e)
				{
					CrashReporter.SetContext(e, "missingFrame", () => DiagnosticsFor("missingFrame", missing));
					throw;
				}
			var timeout = new TimeoutException(message);
			CrashReporter.SetContext(timeout, "missingFrame", () => DiagnosticsFor("missingFrame", missing));
			return timeout;
		}

		/// <summary>
		/// Builds the JSON lazily when CrashReporter calls it. Worker is read with null checks
		/// because construction can fail before a worker is assigned.
		/// </summary>
		private JObject DiagnosticsFor(string phase, MonitorCapture missing = null) => new JObject
		{
			["phase"] = phase,
			["region"] = region.ToString(),
			["canvasAllocations"] = CanvasAllocations,
			["monitors"] = new JArray(monitors.Select(capture => new JObject
			{
				["screen"] = capture.Screen.DeviceName,
				["bounds"] = capture.Screen.Bounds.ToString(),
				["missing"] = capture == missing,
				["worker"] = capture.Worker?.Status.ToString(),
				["workerError"] = capture.Worker?.Exception?.ToString(),
				["adapterLuid"] = capture.adapterLuid,
				["hdr"] = capture.hdr2,
				["trace"] = capture.trace.GetDiagnostics()
			})),
			["devices"] = DescribeDevices(),
			["owners"] = WinRtCaptureHelper.DescribeComOwners()
		};

		/// <summary>
		/// Lists each device as adapter key with its removal code in eight hex digits; any
		/// exception while querying yields the exception type name instead.
		/// </summary>
		internal string DescribeDevices()
		{
			try
			{
				return string.Join(",", devices.Select(pair =>
					pair.Key + ":removed=" + pair.Value.DeviceRemovedReason.Code.ToString("X8")));
			}
			catch (Exception e) { return e.GetType().Name; }
		}

		public void Dispose()
		{
			// Repeated calls return at once, so the constructor's failure path and a later caller
			// cannot release twice.
			if (disposed) return;
			disposed = true;
			stop.Cancel();
			var tasks = new List<Task>();
			foreach (var monitor in monitors)
				if (monitor.Worker != null) tasks.Add(monitor.Worker);
			var shutdown = Task.WhenAll(tasks);
			// Waits at most 15 seconds; the AggregateException that Wait throws for faulted or
			// cancelled workers is swallowed so shutdown continues.
			try { shutdown.Wait(15000); }
			catch (AggregateException) { }
			if (!shutdown.IsCompleted)
			{
				foreach (var monitor in monitors)
					log.Warn("Dispose", 1, new object[] { "screen", monitor.Screen.DeviceName,
						"worker", monitor.Worker?.Status, "trace", monitor.trace });
				log.Warn("Dispose", 2, new object[] { "owners", WinRtCaptureHelper.DescribeComOwners() });
			}

			// Resources are released only once every worker has finished, so a worker that is
			// still running never loses the objects it uses.
			Action release = () =>
			{
				canvasRenderer?.Dispose();
				lock (pool)
				{
					while (available.Count != 0) available.Dequeue().Dispose();
				}
				foreach (var monitor in monitors)
				{
					monitor.hdrConverter?.Dispose();
					monitor.sdrDrawer?.Dispose();
					monitor.Frames.Dispose();
				}
				foreach (var device in devices.Values) device.Dispose();
				devices.Clear();
				stop.Dispose();
			};
			// If workers are still running, release runs as a thread-pool continuation after all
			// of them end.
			if (shutdown.IsCompleted) release();
			else shutdown.ContinueWith(_ => release(), TaskScheduler.Default);
		}
	}

	/// <summary>
	/// Wraps a Direct2D device context created on the Direct3D device of the first canvas and binds
	/// it to whichever canvas texture is drawn.
	/// </summary>
	sealed class CanvasRenderer : IDisposable
	{
		private readonly DeviceContext context;
		private Bitmap1 target;
		private IntPtr attachedTexture;

		public CanvasRenderer(Texture2D texture)
		{
			using (var native = texture.Device.QueryInterface<SharpDX.DXGI.Device>())
			using (var factory = new SharpDX.Direct2D1.Factory1())
			using (var device = new SharpDX.Direct2D1.Device(factory, native))
				context = new DeviceContext(device, DeviceContextOptions.None);
		}

		public void Draw(Texture2D texture, Action<DeviceContext> draw)
		{
			// Binding the target and drawing happen under the capture helper's lock.
			lock (WinRtCaptureHelper.ContextLock)
			{
				// The target bitmap is rebuilt only when a different texture arrives; alternating
				// pooled canvases therefore rebind on each switch.
				if (target == null || attachedTexture != texture.NativePointer)
				{
					target?.Dispose();
					using (var surface = texture.QueryInterface<SharpDX.DXGI.Surface>())
						target = new Bitmap1(context, surface, new BitmapProperties1(
							new SharpDX.Direct2D1.PixelFormat(texture.Description.Format, SharpDX.Direct2D1.AlphaMode.Premultiplied), 96, 96,
							BitmapOptions.Target | BitmapOptions.CannotDraw));
					attachedTexture = texture.NativePointer;
				}
				context.Target = target;
				context.BeginDraw();
				// EndDraw always follows BeginDraw, and the target is detached even if EndDraw
				// throws, so the context never keeps a canvas bound.
				try { draw(context); }
				finally
				{
					try { context.EndDraw(); }
					finally { context.Target = null; }
				}
			}
		}

		/// <summary>
		/// Alpha is ignored, so captured frames draw opaque; the caller disposes the returned
		/// bitmap.
		/// </summary>
		internal static Bitmap1 CreateBitmapFromTexture(DeviceContext context, Texture2D texture)
		{
			using (var surface = texture.QueryInterface<SharpDX.DXGI.Surface>())
				return new Bitmap1(context, surface, new BitmapProperties1(
					new SharpDX.Direct2D1.PixelFormat(texture.Description.Format, SharpDX.Direct2D1.AlphaMode.Ignore), 96, 96,
					BitmapOptions.None));
		}

		/// <summary>
		/// Locks the GDI+ bitmap as premultiplied 32bpp ARGB, whose byte order matches
		/// premultiplied B8G8R8A8. Math.Abs keeps the buffer size positive for bottom-up bitmaps
		/// with a negative stride.
		/// </summary>
		internal static void DrawBitmapFromGdi(DeviceContext context, SD.Bitmap bitmap, Rectangle destination)
		{
			var data = bitmap.LockBits(new Rectangle(System.Drawing.Point.Empty, bitmap.Size),
				System.Drawing.Imaging.ImageLockMode.ReadOnly,
				System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
			try
			{
				using (var image = new Bitmap(context, new Size2(bitmap.Width, bitmap.Height),
					new DataPointer(data.Scan0, Math.Abs(data.Stride) * bitmap.Height), data.Stride,
					new BitmapProperties(new SharpDX.Direct2D1.PixelFormat(Format.B8G8R8A8_UNorm,
						SharpDX.Direct2D1.AlphaMode.Premultiplied))))
					context.DrawBitmap(image, ToRawRect(destination), 1.0f, BitmapInterpolationMode.Linear);
			}
			finally { bitmap.UnlockBits(data); }
		}

		/// <summary>
		/// The Direct2D bitmap is created on the first call at the source size and reused through
		/// ref afterwards, so later GDI+ bitmaps must have that same size.
		/// </summary>
		internal static void CopyBitmapToTarget(DeviceContext context, SD.Bitmap bitmap, ref Bitmap image)
		{
			if (image == null)
				image = new Bitmap(context, new Size2(bitmap.Width, bitmap.Height),
					new BitmapProperties(new SharpDX.Direct2D1.PixelFormat(Format.B8G8R8A8_UNorm,
						SharpDX.Direct2D1.AlphaMode.Premultiplied)));
			var data = bitmap.LockBits(new Rectangle(System.Drawing.Point.Empty, bitmap.Size),
				System.Drawing.Imaging.ImageLockMode.ReadOnly,
				System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
			try { image.CopyFromMemory(data.Scan0, data.Stride); }
			finally { bitmap.UnlockBits(data); }
		}

		internal static RawRectangleF ToRawRect(Rectangle rect)
		{
			return new RawRectangleF(rect.Left, rect.Top, rect.Right, rect.Bottom);
		}

		/// <summary>
		/// A single mip level without multisampling, bound both as render target for Direct2D
		/// drawing and as shader resource for reading.
		/// </summary>
		internal static Texture2D CreateCanvasTexture(Device device, int width, int height)
		{
			return new Texture2D(device, new Texture2DDescription
			{
				Width = width,
				Height = height,
				MipLevels = 1,
				ArraySize = 1,
				Format = Format.B8G8R8A8_UNorm,
				SampleDescription = new SampleDescription(1, 0),
				BindFlags = BindFlags.ShaderResource | BindFlags.RenderTarget,
				Usage = ResourceUsage.Default
			});
		}

		public void Dispose()
		{
			target?.Dispose();
			context.Dispose();
			target = null;
		}

		/// <summary>
		/// The GDI+ counterpart of ComposeCore: a frame smaller than the clipped source throws
		/// instead of being trimmed.
		/// </summary>
		internal static void Compose(SD.Graphics target, SD.Bitmap frame, System.Windows.Rect monitor, Rectangle region)
		{
			if (!RegionClipper.TryClipRegion(monitor, region, out var source, out var destination)) return;
			if (source.Right > frame.Width || source.Bottom > frame.Height)
				throw new InvalidOperationException("Display geometry changed during video capture.");
			target.DrawImage(frame, destination, source, SD.GraphicsUnit.Pixel);
		}
	}

	/// <summary>
	/// Holds the parts of an AVI file: dimensions, main header, stream entries, movie data chunks
	/// and the old-style index.
	/// </summary>
	internal class AviFileData
	{
		public int Width { get; set; }
		public int Height { get; set; }
		public MainAviHeader MainHeader { get; set; }
		public List<IStreamHeader> Streams { get; set; } // ジークエンスのストリームのリストです
		public List<AviDataChunk> MovieChunks { get; set; } // ビデオフレームチャンクです
		public AviOldIndexEntry OldIndex { get; set; } // コンテンツの目次です

		internal class VideoStreamHeader : AviStreamHeader, IStreamHeader
		{
			/// <summary>
			/// Marks this entry in Streams as a stream header, as opposed to the bitmap format
			/// entry below.
			/// </summary>
			public StreamKind StreamKind
			{
				get { return StreamKind.StreamHeader; }
			}
		}

		internal class BitmapStreamHeader : QuateTia.RalreTro.NativeMethods.BitmapInfo, IStreamHeader
		{
			public StreamKind StreamKind
			{
				get { return StreamKind.StreamFormat; }
			}
		}

		internal class AviDataChunk
		{
			/// <summary>
			/// Chunk identifier paired with the raw payload bytes of one movie chunk.
			/// </summary>
			public AviChunkId ChunkId { get; set; }
			public byte[] Data { get; set; }
		}
	}
}
