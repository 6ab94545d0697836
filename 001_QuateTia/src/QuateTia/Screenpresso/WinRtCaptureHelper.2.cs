/*
 * Bridges SharpDX Direct3D 11 objects and WinRT graphics capture types, running the interop on
 * dedicated threads. Three lazily started owners, for capture, audio and media, each drain a queue
 * on one background MTA thread; the Run methods block the caller until the queued delegate
 * finishes and rethrow its exception, or run inline when already on that thread. Device, surface
 * and capture-item creation go through the capture owner, which wraps each returned native pointer
 * in a runtime object and releases the extra reference.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using System.Threading.Tasks;
using SharpDX.Direct3D11;

namespace QuateTia.Screenpresso
{
	[CLSCompliant(false)]
	public static class WinRtCaptureHelper
	{
		[DllImport("kernel32.dll", EntryPoint = "GetCurrentPackageFullName", ExactSpelling = true, PreserveSig = true)]
		private static extern int GetCurrentPackageFullName(ref uint packageFullNameLength, IntPtr packageFullName);

		[DllImport("d3d11.dll", EntryPoint = "CreateDirect3D11DeviceFromDXGIDevice", ExactSpelling = true, PreserveSig = true)]
		private static extern int CreateDirect3D11DeviceFromDXGIDevice(IntPtr dxgiDevice, out IntPtr graphicsDevice);

		[DllImport("d3d11.dll", EntryPoint = "CreateDirect3D11SurfaceFromDXGISurface", ExactSpelling = true, PreserveSig = true)]
		private static extern int CreateDirect3D11SurfaceFromDXGISurface(IntPtr surface, out IntPtr graphicsSurface);

		/// <summary>
		/// Guards the Direct3D immediate context; TextureSwapChain takes it while already holding
		/// its own lock, so it is always acquired second.
		/// </summary>
		internal static readonly object ContextLock = new object();
		/// <summary>
		/// Each owner's thread is created on the first Run call of its kind.
		/// </summary>
		private static readonly Lazy<ComThreadOwner> captureOwner = new Lazy<ComThreadOwner>(() => new ComThreadOwner("Screenpresso WinRT COM owner"));
		private static readonly Lazy<ComThreadOwner> audioOwner = new Lazy<ComThreadOwner>(() => new ComThreadOwner("Screenpresso audio COM owner"));
		private static readonly Lazy<ComThreadOwner> mediaOwner = new Lazy<ComThreadOwner>(() => new ComThreadOwner("Screenpresso media COM owner"));

		/// <summary>
		/// Void overloads wrap the action in a Func but pass the original as origin, so diagnostics
		/// name its method rather than the wrapper's.
		/// </summary>
		internal static void RunOnMediaThread(Action action) => mediaOwner.Value.Invoke(() => { action(); return true; }, action);
		internal static T RunOnMediaThread<T>(Func<T> action) => mediaOwner.Value.Invoke(action, action);
		internal static void RunOnAudioThread(Action action) => audioOwner.Value.Invoke(() => { action(); return true; }, action);
		internal static T RunOnAudioThread<T>(Func<T> action) => audioOwner.Value.Invoke(action, action);
		internal static void RunOnCaptureThread(Action action) => captureOwner.Value.Invoke(() => { action(); return true; }, action);
		internal static T RunOnCaptureThread<T>(Func<T> action) => captureOwner.Value.Invoke(action, action);

		internal static string DescribeComOwners() =>
			"capture={" + DescribeOwner(captureOwner) + "}; media={" + DescribeOwner(mediaOwner) + "}; audio={" + DescribeOwner(audioOwner) + "}";

		/// <summary>
		/// Checks IsValueCreated so reporting never starts an owner thread.
		/// </summary>
		private static string DescribeOwner(Lazy<ComThreadOwner> owner) => owner.IsValueCreated ? owner.Value.ToString() : "not started";

		public static IntPtr CreateSharpDXTexture2D(Windows.Graphics.DirectX.Direct3D11.IDirect3DSurface surface)
		{
			// Asks the WinRT surface for the interface SharpDX declares on Texture2D; per COM
			// rules the returned pointer carries a reference the caller must release or wrap.
			var id = typeof(Texture2D).GUID;
			return ((IDirect3DDxgiInterfaceAccess)surface).GetInterface(ref id);
		}

		internal static Windows.Graphics.DirectX.Direct3D11.IDirect3DDevice CreateWinRtDevice(Device device) =>
			RunOnCaptureThread(() => CreateDirectXDevice(device));

		private static Windows.Graphics.DirectX.Direct3D11.IDirect3DDevice CreateDirectXDevice(Device device)
		{
			// The DXGI interface is needed only for the native call and is released after it.
			using (var dxgiDevice = device.QueryInterface<SharpDX.DXGI.Device>())
			{
				// ThrowExceptionForHR throws on a failing HRESULT before the pointer is used; the
				// runtime wrapper takes its own reference, so the finally Release drops the one
				// the native call returned.
				Marshal.ThrowExceptionForHR(CreateDirect3D11DeviceFromDXGIDevice(dxgiDevice.NativePointer, out IntPtr native));
				try { return (Windows.Graphics.DirectX.Direct3D11.IDirect3DDevice)Marshal.GetObjectForIUnknown(native); }
				finally { Marshal.Release(native); }
			}
		}

		internal static Windows.Graphics.DirectX.Direct3D11.IDirect3DSurface CreateWinRtSurface(Texture2D texture) =>
			RunOnCaptureThread(() => CreateDirectXSurface(texture));

		private static Windows.Graphics.DirectX.Direct3D11.IDirect3DSurface CreateDirectXSurface(Texture2D texture)
		{
			using (var surface = texture.QueryInterface<SharpDX.DXGI.Surface>())
			{
				Marshal.ThrowExceptionForHR(CreateDirect3D11SurfaceFromDXGISurface(surface.NativePointer, out IntPtr native));
				try { return (Windows.Graphics.DirectX.Direct3D11.IDirect3DSurface)Marshal.GetObjectForIUnknown(native); }
				finally { Marshal.Release(native); }
			}
		}

		internal static bool IsPackagedApp
		{
			get
			{
				uint length = 0;
				// A zero length with no buffer only probes; any result other than the no-package
				// code, such as an insufficient-buffer error, counts as packaged.
				int result = GetCurrentPackageFullName(ref length, IntPtr.Zero);
				return result != 0x3D54; // 15700 = 0x3D54: APPMODEL_ERROR_NO_PACKAGE
			}
		}

		internal static Windows.Graphics.Capture.GraphicsCaptureItem CreateCaptureItem(IntPtr handle, bool window) =>
			RunOnCaptureThread(() => CreateInteropItem(handle, window));

		private static Windows.Graphics.Capture.GraphicsCaptureItem CreateInteropItem(IntPtr handle, bool window)
		{
			IGraphicsCaptureItemInterop interop = (IGraphicsCaptureItemInterop)WindowsRuntimeMarshal.GetActivationFactory(typeof(Windows.Graphics.Capture.GraphicsCaptureItem));
			var id = new Guid("79C3F95B-31F7-4EC2-A464-632EF5D30760"); // IGraphicsCaptureItem
			// The flag decides whether the handle is read as a window or a monitor handle.
			IntPtr native = window
				? interop.CreateForWindow(handle, ref id)
				: interop.CreateForMonitor(handle, ref id);
			try { return (Windows.Graphics.Capture.GraphicsCaptureItem)Marshal.GetObjectForIUnknown(native); }
			finally { Marshal.Release(native); }
		}

		/// <summary>
		/// Runs queued delegates one at a time, in order, on a single thread; the queue is never
		/// marked complete here, so the background thread loops until the process ends.
		/// </summary>
		private sealed class ComThreadOwner
		{
			private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
			private readonly Thread thread;
			private Delegate currentOrigin;
			private long busyTicks;
			private long completed;

			public ComThreadOwner(string name)
			{
				thread = new Thread(() => { foreach (Action item in queue.GetConsumingEnumerable()) item(); })
				{ IsBackground = true, Name = name, Priority = ThreadPriority.AboveNormal };
				// The apartment must be set before Start.
				thread.SetApartmentState(ApartmentState.MTA);
				// The thread lives for the whole process; start it without the caller's ExecutionContext.
				if (ExecutionContext.IsFlowSuppressed()) { thread.Start(); return; }
				using (AsyncFlowControl flow = ExecutionContext.SuppressFlow()) thread.Start();
			}

			public T Invoke<T>(Func<T> action, Delegate origin)
			{
				// Runs inline on the owner thread, since queuing there would wait on itself behind
				// the current item and deadlock.
				if (Thread.CurrentThread == thread) return action();
				var completion = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
				queue.Add(() =>
				{
					// Timestamp and origin mark the item in flight for ToString; both are written
					// volatile because another thread reads them.
					Volatile.Write(ref busyTicks, Stopwatch.GetTimestamp());
					Volatile.Write(ref currentOrigin, origin);
					// Failures are captured and rethrown on the caller by GetResult as the
					// original exception, not wrapped.
					try { completion.SetResult(action()); }
					catch (Exception error) { completion.SetException(error); }
					finally
					{
						Volatile.Write(ref currentOrigin, null);
						Interlocked.Increment(ref completed);
					}
				});
				return completion.Task.GetAwaiter().GetResult();
			}

			public override string ToString()
			{
				Delegate origin = Volatile.Read(ref currentOrigin);
				// Multiplies before dividing to keep millisecond precision: 25,000,000 ticks at a
				// frequency of 10,000,000 give 2500 ms; an idle owner reports 0.
				long busyMs = origin == null
					? 0 : (Stopwatch.GetTimestamp() - Volatile.Read(ref busyTicks)) * 1000 / Stopwatch.Frequency;
				return "running=" + (origin == null ? "idle" : origin.Method.Name) +
				       "; busyMs=" + busyMs + "; queued=" + queue.Count +
				       "; completed=" + Interlocked.Read(ref completed);
			}
		}

		/// <summary>
		/// Exposes the DXGI object behind a WinRT Direct3D device or surface.
		/// </summary>
		[ComImport]
		[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		[Guid("A9B3D012-3DF2-4EE3-B8D1-8695F457D3C1")]
		[ComVisible(true)]
		public interface IDirect3DDxgiInterfaceAccess
		{
			IntPtr GetInterface([In] ref Guid iid);
		}

		/// <summary>
		/// Activation-factory interface that makes a capture item for a window or monitor handle,
		/// returning a raw pointer for the requested interface id.
		/// </summary>
		[ComImport]
		[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		[Guid("3628E81B-3CAC-4C60-B7F4-23CE0E0C3356")]
		private interface IGraphicsCaptureItemInterop
		{
			IntPtr CreateForWindow(IntPtr window, [In] ref Guid iid);
			IntPtr CreateForMonitor(IntPtr monitor, [In] ref Guid iid);
		}
	}
}
