/*
 * Hands GPU frames from a producer to a consumer through rotating textures, all guarded by one
 * monitor. SetImage copies each frame into the incoming texture, swaps it with pending and signals
 * waiters. GetImage and GetFront wait for a frame, promote pending into back when a newer one is
 * ready, and return either a copy (the output texture) or back itself. Every GPU copy also holds
 * WinRtCaptureHelper.DeviceContextLock, because the device's immediate context is shared. Returned
 * textures remain owned by the chain: later calls may reuse or dispose them, and Dispose releases
 * all four.
 */
using System;
using System.Diagnostics;
using System.Threading;
using SharpDX.Direct3D11;

namespace QuateTia.Screenpresso
{
	public sealed class TextureSwapChain : IDisposable
	{
		private readonly object sync = new object();
		private Texture2D incoming;
		private Texture2D pending;
		private Texture2D back;
		private Texture2D output;
		private bool ready;
		private bool disposed;

		public void SetImage(Texture2D texture)
		{
			if (texture == null) throw new ArgumentNullException("texture");
			lock (sync)
			{
				ThrowIfDisposed();
				// CopyShape may dispose and recreate incoming so that CopyResource gets a
				// destination matching the source.
				CopyShape(ref incoming, texture);
				lock (WinRtCaptureHelper.DeviceContextLock)
					texture.Device.ImmediateContext.CopyResource(texture, incoming);
				// Swapping instead of overwriting recycles the old pending texture as the next
				// incoming one. A frame nobody has consumed yet is replaced by the newer one.
				var old = pending;
				pending = incoming;
				incoming = old;
				ready = true;
				Monitor.PulseAll(sync);
			}
		}

		public Texture2D GetImage()
		{
			return GetImage(TimeSpan.FromSeconds(10));
		}

		public Texture2D GetImage(TimeSpan timeout)
		{
			lock (sync)
			{
				ThrowIfDisposed();
				var started = Stopwatch.StartNew();
				// Waits only until some frame has ever been set. After that, calls return at once,
				// re-serving the last back frame when nothing new is ready.
				while (back == null && !ready)
				{
					// The remaining time is recomputed each pass, so wakeups do not extend the
					// total wait: with the 10 s default and 4000 ms elapsed, the next wait is 6000
					// ms.
					var remaining = (int)timeout.TotalMilliseconds - (int)started.ElapsedMilliseconds;
					if (remaining <= 0) return null;
					Monitor.Wait(sync, remaining);
					// Dispose pulses the monitor, so a woken waiter must recheck before touching
					// the nulled textures.
					ThrowIfDisposed();
				}
				if (ready)
				{
					var front = back;
					back = pending;
					pending = front;
					ready = false;
				}
				// Output is reused across calls, so a caller holding it sees the next GetImage
				// overwrite it.
				CopyShape(ref output, back);
				lock (WinRtCaptureHelper.DeviceContextLock)
					back.Device.ImmediateContext.CopyResource(back, output);
				return output;
			}
		}

		/// <summary>
		/// Same wait and promotion as GetImage, but returns back without copying it. The next
		/// promotion can hand that texture back to the producer.
		/// </summary>
		public Texture2D GetFront(TimeSpan timeout)
		{
			lock (sync)
			{
				ThrowIfDisposed();
				var started = Stopwatch.StartNew();
				while (back == null && !ready)
				{
					var remaining = (int)timeout.TotalMilliseconds - (int)started.ElapsedMilliseconds;
					if (remaining <= 0) return null;
					Monitor.Wait(sync, remaining);
					ThrowIfDisposed();
				}
				if (ready)
				{
					var front = back;
					back = pending;
					pending = front;
					ready = false;
				}
				return back;
			}
		}

		public void Dispose()
		{
			lock (sync)
			{
				if (disposed) return;
				disposed = true;
				if (incoming != null) incoming.Dispose();
				if (pending != null) pending.Dispose();
				if (back != null) back.Dispose();
				if (output != null) output.Dispose();
				incoming = pending = back = output = null;
				// Wakes blocked getters so they throw ObjectDisposedException instead of waiting
				// out their timeout.
				Monitor.PulseAll(sync);
			}
		}

		/// <summary>
		/// Recreates target when it is null or differs from the source in device, size, format,
		/// sampling, mip levels or array size. The new texture is GPU-only (Default usage, no CPU
		/// access, shader-resource binding).
		/// </summary>
		private static void CopyShape(ref Texture2D target, Texture2D source)
		{
			var description = source.Description;
			if (target == null
				|| target.Device.NativePointer != source.Device.NativePointer
				|| target.Description.Width != description.Width
				|| target.Description.Height != description.Height
				|| target.Description.Format != description.Format
				|| target.Description.SampleDescription.Count != description.SampleDescription.Count
				|| target.Description.SampleDescription.Quality != description.SampleDescription.Quality
				|| target.Description.MipLevels != description.MipLevels
				|| target.Description.ArraySize != description.ArraySize)
			{
				if (target != null) target.Dispose();
				target = null;
				description.Usage = ResourceUsage.Default;
				description.CpuAccessFlags = CpuAccessFlags.None;
				description.BindFlags = BindFlags.ShaderResource;
				description.OptionFlags = ResourceOptionFlags.None;
				target = new Texture2D(source.Device, description);
			}
		}

		private void ThrowIfDisposed()
		{
			if (disposed) throw new ObjectDisposedException("TextureSwapChain");
		}
	}
}
