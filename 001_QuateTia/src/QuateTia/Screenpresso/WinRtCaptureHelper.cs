/*
 * Wraps the native interop used for screen capture: P/Invokes that turn DXGI devices and surfaces
 * into WinRT objects, COM interfaces for reaching native pointers and creating capture items, and
 * a package check. Each of the three named COM owner threads (capture, media, audio) is created
 * lazily on first use and runs queued work in order on a dedicated MTA thread. Public helpers
 * marshal their native work onto the capture owner and block until it finishes. DeviceContextLock
 * is shared with TextureSwapChain to serialize use of the immediate context.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using SharpDX.Direct3D11;
using Windows.Graphics.Capture;
using Windows.Graphics.DirectX.Direct3D11;
using System.Runtime.InteropServices.WindowsRuntime;

namespace QuateTia.Screenpresso
{
	[CLSCompliant(false)]
	public static class WinRtCaptureHelper
	{
		[DllImport("kernel32.dll", ExactSpelling = true)]
		private static extern int GetCurrentPackageFullName(ref uint packageFullNameLength, IntPtr packageFullName);
		[DllImport("d3d11.dll", ExactSpelling = true)]
		private static extern int CreateDirect3D11DeviceFromDXGIDevice(IntPtr dxgiDevice, out IntPtr graphicsDevice);
		[DllImport("d3d11.dll", ExactSpelling = true)]
		private static extern int CreateDirect3D11SurfaceFromDXGISurface(IntPtr surface, out IntPtr graphicsSurface);
		[ComImport, Guid("A9B3D012-3DF2-4EE3-B8D1-8695F457D3C1"), ComVisible(true),
   InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		public interface IDirect3DDxgiInterfaceAccess
		{
			IntPtr GetInterface([In] ref Guid iid);
		};

		[ComImport, Guid("3628E81B-3CAC-4C60-B7F4-23CE0E0C3356"),
   InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		interface IGraphicsCaptureItemInterop
		{
			IntPtr CreateForWindow(IntPtr window, [In] ref Guid iid);
			IntPtr CreateForMonitor(IntPtr monitor, [In] ref Guid iid);
		};

		/// <summary>
		/// A background MTA thread drains a blocking queue and runs each action in order. Invoke
		/// blocks its caller until its action completes. The running, runningSince and completed
		/// fields exist only for diagnostics read from other threads, hence the volatile and
		/// interlocked access.
		/// </summary>
		private sealed class ComThreadOwner
		{
			private readonly BlockingCollection<Action> actions = new BlockingCollection<Action>();
			private readonly Thread thread;
			private Delegate running;
			private long runningSince;
			private long completed;
			public ComThreadOwner(string name)
			{
				thread = new Thread(delegate ()
				{
					foreach (var action in actions.GetConsumingEnumerable()) action();
				})
				{
					IsBackground = true,
					Name = name,
					Priority = ThreadPriority.AboveNormal
				};
				thread.SetApartmentState(ApartmentState.MTA);
				// Flow is suppressed so the long-lived thread does not carry the creating caller's
				// execution context. The check comes first because SuppressFlow throws when flow
				// is already suppressed.
				if (ExecutionContext.IsFlowSuppressed()) thread.Start();
				else using (ExecutionContext.SuppressFlow()) thread.Start();
			}

			public T Invoke<T>(Func<T> action, Delegate origin)
			{
				// Running inline on the owner thread avoids a deadlock, where a nested call would
				// wait for work queued behind itself.
				if (Thread.CurrentThread == thread) return action();
				// Asynchronous continuations keep any continuation attached to the task from
				// running inline on the owner thread.
				var completion = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
				actions.Add(delegate ()
				{
					Volatile.Write(ref runningSince, Stopwatch.GetTimestamp());
					Volatile.Write(ref running, origin);
					try { completion.SetResult(action()); }
					catch (Exception error) { completion.SetException(error); }
					finally
					{
						Volatile.Write(ref running, null);
						Interlocked.Increment(ref completed);
					}
				});
				// Blocks the caller. GetResult rethrows the action's own exception rather than an
				// AggregateException.
				return completion.Task.GetAwaiter().GetResult();
			}

			public override string ToString()
			{
				var current = Volatile.Read(ref running);
				// Converts Stopwatch ticks to milliseconds: at a frequency of 10,000,000, an
				// action running 25,000,000 ticks reports busyMs=2500.
				var busyMs = current == null ? 0L : (Stopwatch.GetTimestamp() - Volatile.Read(ref runningSince)) * 1000L / Stopwatch.Frequency;
				return "running=" + (current == null ? "idle" : current.Method.Name)
					+ "; busyMs=" + busyMs
					+ "; queued=" + actions.Count
					+ "; completed=" + Interlocked.Read(ref completed);
			}
		}

		internal static readonly object DeviceContextLock = new object();
		/// <summary>
		/// The field named thread is the capture owner and captureThread is the media owner, as
		/// DescribeOwners labels them.
		/// </summary>
		private static readonly Lazy<ComThreadOwner> thread = new Lazy<ComThreadOwner>(delegate ()
		{
			return new ComThreadOwner("Screenpresso WinRT COM owner");
		});
		private static readonly Lazy<ComThreadOwner> audioThread = new Lazy<ComThreadOwner>(delegate ()
		{
			return new ComThreadOwner("Screenpresso audio COM owner");
		});
		private static readonly Lazy<ComThreadOwner> captureThread = new Lazy<ComThreadOwner>(delegate ()
		{
			return new ComThreadOwner("Screenpresso media COM owner");
		});

		internal static void InvokeOnMediaThread(Action action)
		{
			// The void overloads wrap the Action in a bool-returning delegate, but pass the
			// original as origin so diagnostics report its method name.
			captureThread.Value.Invoke(delegate () { action(); return true; }, action);
		}
		internal static T InvokeOnMediaThread<T>(Func<T> action)
		{
			return captureThread.Value.Invoke(action, action);
		}
		internal static void InvokeOnAudioThread(Action action)
		{
			audioThread.Value.Invoke(delegate () { action(); return true; }, action);
		}
		internal static T InvokeOnAudioThread<T>(Func<T> action)
		{
			return audioThread.Value.Invoke(action, action);
		}
		internal static void InvokeOnCaptureThread(Action action)
		{
			thread.Value.Invoke(delegate () { action(); return true; }, action);
		}
		internal static T InvokeOnCaptureThread<T>(Func<T> action)
		{
			return thread.Value.Invoke(action, action);
		}
		internal static string DescribeOwners()
		{
			return "capture={" + State(thread) + "}; media={" + State(captureThread) + "}; audio={" + State(audioThread) + "}";
		}
		/// <summary>
		/// Checks IsValueCreated so that describing an owner never starts its thread.
		/// </summary>
		private static string State(Lazy<ComThreadOwner> owner)
		{
			if (!owner.IsValueCreated) return "not started";
			return owner.Value.ToString();
		}
		/// <summary>
		/// Asks the surface for the interface identified by SharpDX Texture2D's GUID and returns
		/// the raw pointer unwrapped.
		/// </summary>
		public static IntPtr CreateSharpDXTexture2D(Windows.Graphics.DirectX.Direct3D11.IDirect3DSurface surface)
		{
			var nativeTextureId = typeof(Texture2D).GUID;
			return ((IDirect3DDxgiInterfaceAccess)surface).GetInterface(ref nativeTextureId);
		}
		internal static IDirect3DDevice CreateWinRtDevice(Device device)
		{
			return InvokeOnCaptureThread(delegate ()
			{
				return CreateWinRtDeviceCore(device);
			});
		}
		/// <summary>
		/// A failing HRESULT becomes an exception. GetObjectForIUnknown takes its own reference to
		/// the WinRT device, so Release drops the one returned by the out parameter, and the using
		/// block releases the queried DXGI device.
		/// </summary>
		private static IDirect3DDevice CreateWinRtDeviceCore(Device device)
		{
			using (SharpDX.DXGI.Device dxgiDevice = device.QueryInterface<SharpDX.DXGI.Device>())
			{
				IntPtr graphicsDevice;
			Marshal.ThrowExceptionForHR(CreateDirect3D11DeviceFromDXGIDevice(dxgiDevice.NativePointer, out graphicsDevice));
				try
				{
					return (IDirect3DDevice)Marshal.GetObjectForIUnknown(graphicsDevice);
				}
				finally
				{
					Marshal.Release(graphicsDevice);
				}
			}
		}
		internal static IDirect3DSurface CreateWinRtSurface(Texture2D texture)
		{
			return InvokeOnCaptureThread(delegate ()
			{
				return CreateWinRtSurfaceCore(texture);
			});
		}
		/// <summary>
		/// Mirrors CreateWinRtDeviceCore for a texture's DXGI surface, with the same reference
		/// balancing.
		/// </summary>
		private static IDirect3DSurface CreateWinRtSurfaceCore(Texture2D texture)
		{
			using (SharpDX.DXGI.Surface surface = texture.QueryInterface<SharpDX.DXGI.Surface>())
			{
				IntPtr graphicsSurface;
			Marshal.ThrowExceptionForHR(CreateDirect3D11SurfaceFromDXGISurface(surface.NativePointer, out graphicsSurface));
				try
				{
					return (IDirect3DSurface)Marshal.GetObjectForIUnknown(graphicsSurface);
				}
				finally
				{
					Marshal.Release(graphicsSurface);
				}
			}
		}
		internal static bool IsRunningPackaged
		{
			get
			{
				uint length = 0;
				// Passes a zero length and no buffer, and counts any return code other than 15700
				// as packaged.
				return GetCurrentPackageFullName(ref length, IntPtr.Zero) != 15700;
			}
		}
		internal static GraphicsCaptureItem CreateCaptureItem(IntPtr handle, bool window)
		{
			return InvokeOnCaptureThread(delegate ()
			{
				return CreateCaptureItemCore(handle, window);
			});
		}
		/// <summary>
		/// Obtains the GraphicsCaptureItem activation factory as the interop interface and creates
		/// the item from a window or a monitor handle depending on the flag. It wraps the pointer,
		/// then releases the native reference.
		/// </summary>
		private static GraphicsCaptureItem CreateCaptureItemCore(IntPtr handle, bool window)
		{
			var interop = (IGraphicsCaptureItemInterop)WindowsRuntimeMarshal.GetActivationFactory(typeof(GraphicsCaptureItem));
			var guid = new Guid("79C3F95B-31F7-4EC2-A464-632EF5D30760");
			var nativeItem = window ? interop.CreateForWindow(handle, ref guid) : interop.CreateForMonitor(handle, ref guid);
			try
			{
				return (GraphicsCaptureItem)Marshal.GetObjectForIUnknown(nativeItem);
			}
			finally
			{
				Marshal.Release(nativeItem);
			}
		}
	}
}
