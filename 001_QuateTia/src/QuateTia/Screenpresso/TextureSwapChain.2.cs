/*
 * Passes the latest GPU frame from a producer to consumers on other threads by rotating textures
 * among three slots. SetImage copies into the spare slot and swaps it into pending; GetFront and
 * GetImage wait for a frame and promote a fresh pending to front, and GetImage also copies front
 * into a reusable output texture. One monitor guards all slots, copies take the device-context
 * lock inside it, and Dispose wakes waiters so they throw.
 */
using System;
using System.Diagnostics;
using System.Threading;
using SharpDX.Direct3D11;
using SharpDX.DXGI;

namespace QuateTia.Screenpresso
{
	public sealed class TextureSwapChain : IDisposable
	{
		public void SetImage(Texture2D texture)
		{
			if (texture == null) throw new ArgumentNullException("texture");

			lock (sync)
			{
				EnsurePending();
				// Copies into the spare slot, recreated only when size, format or device differ,
				// so pending stays intact until the swap.
				CreateMatchingTexture(ref backupForPending, texture);

				lock (WinRtCaptureHelper.ContextLock)
				{
					texture.Device.ImmediateContext.CopyResource(texture, backupForPending);
				}

				// The old pending becomes the next spare, so no texture is allocated per frame; an
				// unread frame is overwritten and the latest one wins.
				Texture2D released = pending;
				pending = backupForPending;
				backupForPending = released;
				hasFreshImage = true;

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
				EnsurePending();
				Stopwatch wait = Stopwatch.StartNew();
				while (frontForRender == null && !hasFreshImage)
				{
					// Remaining time shrinks across wakeups: with a 10 s timeout and 4000 ms
					// elapsed, the next wait is 6000 ms.
					int remaining = (int)timeout.TotalMilliseconds - (int)wait.ElapsedMilliseconds;
					if (remaining <= 0) return null;
					Monitor.Wait(sync, remaining);
					// Rechecked after each wake because Dispose also pulses.
					EnsurePending();
				}

				if (hasFreshImage)
				{
					Texture2D released = frontForRender;
					frontForRender = pending;
					pending = released;
					hasFreshImage = false;
				}

				// Output stays owned by the chain and is overwritten by the next call.
				CreateMatchingTexture(ref output, frontForRender);
				lock (WinRtCaptureHelper.ContextLock)
				{
					frontForRender.Device.ImmediateContext.CopyResource(frontForRender, output);
				}
				return output;
			}
		}

		public Texture2D GetFront(TimeSpan timeout)
		{
			lock (sync)
			{
				EnsurePending();
				Stopwatch wait = Stopwatch.StartNew();
				while (frontForRender == null && !hasFreshImage)
				{
					int remaining = (int)timeout.TotalMilliseconds - (int)wait.ElapsedMilliseconds;
					if (remaining <= 0) return null;
					Monitor.Wait(sync, remaining);
					EnsurePending();
				}

				if (hasFreshImage)
				{
					Texture2D released = frontForRender;
					frontForRender = pending;
					pending = released;
					hasFreshImage = false;
				}
				return frontForRender;
			}
		}

		public void Dispose()
		{
			lock (sync)
			{
				if (disposed) return;
				disposed = true;
				backupForPending?.Dispose();
				pending?.Dispose();
				frontForRender?.Dispose();
				output?.Dispose();
				backupForPending = pending = frontForRender = null;
				output = null;
				// Waiters wake, fail EnsurePending and throw instead of sleeping out their
				// timeout.
				Monitor.PulseAll(sync);
			}
		}

		private static void CreateMatchingTexture(ref Texture2D target, Texture2D source)
		{
			Texture2DDescription description = source.Description;
			// Reuses target only on the same device with identical size, format, sampling, mip and
			// array counts; a 2560x1440 source after a 1920x1080 one forces recreation.
			if (target != null && target.Device.NativePointer == source.Device.NativePointer &&
				target.Description.Width == description.Width && target.Description.Height == description.Height &&
				target.Description.Format == description.Format &&
				target.Description.SampleDescription.Count == description.SampleDescription.Count &&
				target.Description.SampleDescription.Quality == description.SampleDescription.Quality &&
				target.Description.MipLevels == description.MipLevels &&
				target.Description.ArraySize == description.ArraySize)
				return;

			target?.Dispose();
			target = null;
			// The copy is a plain GPU texture readable by shaders, whatever usage or CPU access
			// the source had.
			description.Usage = ResourceUsage.Default;
			description.CpuAccessFlags = CpuAccessFlags.None;
			description.BindFlags = BindFlags.ShaderResource;
			description.OptionFlags = ResourceOptionFlags.None;
			target = new Texture2D(source.Device, description);
		}

		private void EnsurePending()
		{
			if (disposed) throw new ObjectDisposedException("TextureSwapChain");
		}

		private readonly object sync = new object();
		private Texture2D backupForPending;
		private Texture2D pending;
		private Texture2D frontForRender;
		private Texture2D output;
		private bool hasFreshImage;
		private bool disposed;
	}
}
