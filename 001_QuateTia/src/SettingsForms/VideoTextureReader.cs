/*
 * Copies BGRA8 or NV12 Direct3D 11 textures into CPU byte arrays through pooled staging textures,
 * with at most three copies in flight. ReadTextureAsync takes a semaphore slot, reuses or creates
 * a matching staging texture, issues the GPU copy under the shared DirectX lock and returns a
 * ReadbackResult. GetBytesAsync on that result waits for the GPU, maps and copies the rows, then
 * hands the texture back to the pool and the slot back to the semaphore. With DeviceContext3,
 * completion comes from an event signalled by Flush1 and watched by a thread-pool wait; without
 * it, the blocking map runs on a pool thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using QuateTia.Screenpresso;
using SharpDX.Direct3D11;
using SharpDX.DXGI;

namespace SettingsForms;

/// <summary>One asynchronous readback lane between the GPU and CPU.</summary>
internal sealed class VideoTextureReader : IDisposable
{
  // Guards the pool of staging textures and the disposed flag.
  private readonly object sync = new();
  /// <summary>
  /// Idle staging textures; one is reused only if its size, format and device match the next
  /// source.
  /// </summary>
  private readonly Queue<StagingTexture> available = new();
  /// <summary>
  /// A slot taken in ReadTextureAsync is released by its own failure path, or when GetBytesAsync
  /// finishes, through Recycle or the failure branch.
  /// </summary>
  private readonly SemaphoreSlim lifetimeLimit = new(3);
  private bool disposed;
  /// <summary>Counts the staging textures created by this reader.</summary>
  internal long FrameCount { get; private set; }

  /// <summary>Synchronous boundary for an owned worker thread.</summary>
  public byte[] Read(Texture2D texture, byte[] destination = null)
  {
    // Blocks the calling thread on both the copy and the readback.
    return ReadTextureAsync(texture, destination, CancellationToken.None).GetAwaiter().GetResult().GetBytesAsync().GetAwaiter().GetResult();
  }

  /// <summary>
  /// Enqueues the GPU copy into a staging texture and returns the pending readback.
  /// </summary>
  internal async Task<ReadbackResult> ReadTextureAsync(Texture2D texture, byte[] destination, CancellationToken cancellation)
  {
    var description = texture.Description;
    bool nv12 = description.Format == Format.NV12;
    if (!nv12 && description.Format != Format.B8G8R8A8_UNorm)
    {
      throw new ArgumentException("Video readback requires BGRA8 or NV12.", nameof(texture));
    }
    // Example: 1920x1080 NV12 gives stride 1920 and 1620 rows (luma plus half-height chroma),
    // 3,110,400 bytes; BGRA gives stride 7680 and 1080 rows, 8,294,400 bytes. Overflow throws
    // OverflowException.
    int stride = checked(description.Width * (nv12 ? 1 : 4));
    int rows = nv12 ? description.Height * 3 / 2 : description.Height;
    destination ??= new byte[checked(stride * rows)];
    if (destination.Length != checked(stride * rows))
    {
      throw new ArgumentException("Incorrect readback buffer size.");
    }

    // At most three readbacks are in flight; further work waits here instead of
    // allocating staging textures without bound.
    await lifetimeLimit.WaitAsync(cancellation).ConfigureAwait(false);
    StagingTexture staging = null;
    try
    {
      lock (sync)
      {
        if (disposed)
        {
          throw new ObjectDisposedException(nameof(VideoTextureReader));
        }
        if (available.Count > 0)
        {
          staging = available.Dequeue();
        }
      }

      // A mismatched texture is disposed rather than requeued; only one pooled texture is examined
      // per call.
      if (staging != null && (staging.stagingTexture.Description.Width != description.Width ||
          staging.stagingTexture.Description.Height != description.Height ||
          staging.stagingTexture.Description.Format != description.Format ||
          staging.stagingTexture.Device.NativePointer != texture.Device.NativePointer))
      {
        staging.Dispose();
        staging = null;
      }

      if (staging == null)
      {
        // description is a local copy, so the source texture is untouched; the copy becomes a
        // CPU-readable staging resource.
        description.Usage = ResourceUsage.Staging;
        description.BindFlags = BindFlags.None;
        description.CpuAccessFlags = CpuAccessFlags.Read;
        description.OptionFlags = ResourceOptionFlags.None;
        staging = new StagingTexture(texture.Device, description);
        // Counts creations, not reads: a reused texture does not increment it.
        FrameCount++;
      }

      lock (WinRtCaptureHelper.DirectXGate)
      {
        var context = texture.Device.ImmediateContext;
        context.CopyResource(texture, staging.stagingTexture);
        if (staging.context != null)
        {
          // The completion source must be armed before Flush1, so the signal from this flush
          // completes this wait.
          staging.BeginWait();
          staging.context.Flush1(ContextType.All, staging.Ready.SafeWaitHandle.DangerousGetHandle());
        }
        else
        {
          context.Flush();
        }
      }

      return new ReadbackResult(this, staging, destination, stride, rows, nv12);
    }
    catch
    {
      // No ReadbackResult exists yet, so the texture and the slot are released here.
      staging?.Dispose();
      lifetimeLimit.Release();
      throw;
    }
  }

  /// <summary>
  /// After Dispose, returned textures are disposed instead of pooled; the slot is released either
  /// way.
  /// </summary>
  private void Recycle(StagingTexture staging)
  {
    lock (sync)
    {
      if (disposed)
      {
        staging.Dispose();
      }
      else
      {
        available.Enqueue(staging);
      }
    }
    lifetimeLimit.Release();
  }

  [SuppressMessage("Performance", "CA1816:Call GC.SuppressFinalize correctly", Justification = "No finalizer")]
  [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", Justification = "Ownership is resource -> available/ReadbackResult -> caller")]
  public void Dispose()
  {
    lock (sync)
    {
      if (disposed)
      {
        return;
      }
      disposed = true;
      // Only pooled textures are freed here; textures held by outstanding results are disposed
      // when they come back through Recycle.
      while (available.Count > 0)
      {
        available.Dequeue().Dispose();
      }
    }
  }

  /// <summary>A staging texture together with the immediate context that signals its completion.</summary>
  internal sealed class StagingTexture : IDisposable
  {
    internal readonly Texture2D stagingTexture;
    internal readonly DeviceContext3 context;
    internal readonly AutoResetEvent Ready = new(false);
    private readonly object fenceSync = new();
    private readonly System.Threading.RegisteredWaitHandle registeredWait;
    private TaskCompletionSource<bool> pending;
    private long armedTimestamp;

    [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", Justification = "Texture2D owns the resource; on error Dispose releases what was created")]
    internal StagingTexture(SharpDX.Direct3D11.Device device, Texture2DDescription description)
    {
      try
      {
        stagingTexture = new Texture2D(device, description);
        context = device.ImmediateContext.QueryInterfaceOrNull<DeviceContext3>();
        if (context != null)
        {
          // The wait fires every 1000 ms and repeats. A signal completes with true; a timeout
          // completes with false only after ten seconds since BeginWait. Example: timeouts at one
          // to nine seconds are ignored, and the one at ten seconds completes with false.
          registeredWait = ThreadPool.RegisterWaitForSingleObject(Ready, (state, timedOut) =>
          {
            lock (fenceSync)
            {
              // Signals with nothing armed, or after completion, are ignored.
              if (pending == null || pending.Task.IsCompleted)
              {
                return;
              }
              // The wait repeats every second; give up only after ten seconds without a signal.
              if (!timedOut || System.Diagnostics.Stopwatch.GetTimestamp() -
                  armedTimestamp >= System.Diagnostics.Stopwatch.Frequency * 10L)
              {
                pending.TrySetResult(!timedOut);
              }
            }
          }, null, 1000, false);
        }
      }
      catch
      {
        Dispose();
        throw;
      }
    }

    internal void BeginWait()
    {
      lock (fenceSync)
      {
        // Continuations run asynchronously, so the awaiting copy never runs inside the wait
        // callback while fenceSync is held.
        pending = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        armedTimestamp = System.Diagnostics.Stopwatch.GetTimestamp();
      }
    }

    /// <summary>
    /// Awaits GPU completion of the copy armed by BeginWait without blocking a thread.
    /// </summary>
    internal async Task WaitUntilReadyAsync()
    {
      Task<bool> completed;
      // Capture the task while holding the lock, but never await inside a monitor.
      lock (fenceSync)
      {
        // Assumes BeginWait armed pending; ReadTextureAsync does so whenever context is non-null.
        completed = pending.Task;
      }
      if (!await completed.ConfigureAwait(false))
      {
        throw new TimeoutException("GPU readback did not finish within ten seconds.");
      }
    }

    public void Dispose()
    {
      // Unregistering first stops further callbacks before the event and the context are disposed.
      registeredWait?.Unregister(null);
      context?.Dispose();
      stagingTexture?.Dispose();
      Ready.Dispose();
    }
  }

  /// <summary>GetBytesAsync waits for the GPU, then copies the staging texture into the destination buffer.</summary>
  internal sealed class ReadbackResult
  {
    private readonly VideoTextureReader owner;
    private readonly StagingTexture staging;
    private readonly byte[] destination;
    private readonly int stride, rows;
    private readonly bool nv12;
    /// <summary>Guards against consuming the readback twice.</summary>
    private int consumed;

    internal ReadbackResult(VideoTextureReader owner, StagingTexture staging, byte[] destination,
      int stride, int rows, bool nv12)
    {
      this.owner = owner;
      this.staging = staging;
      this.destination = destination;
      this.stride = stride;
      this.rows = rows;
      this.nv12 = nv12;
    }

    internal async Task<byte[]> GetBytesAsync()
    {
      // A second call throws before touching the staging texture, so it cannot be recycled twice.
      if (Interlocked.Exchange(ref consumed, 1) != 0)
      {
        throw new InvalidOperationException("Readback was consumed twice.");
      }
      var success = false;
      try
      {
        if (staging.context != null)
        {
          await staging.WaitUntilReadyAsync().ConfigureAwait(false);
        }
        else
        {
          // Without a fence, Map blocks until the GPU copy is done, so the whole copy moves to a
          // pool thread.
          await Task.Run(Copy).ConfigureAwait(false);
        }
        if (staging.context != null)
        {
          // The fence has already signalled, so the map here does not wait on the GPU.
          Copy();
        }
        success = true;
        return destination;
      }
      finally
      {
        if (success)
        {
          owner.Recycle(staging);
        }
        else
        {
          // Timeouts and map errors dispose the texture instead of returning it to the pool.
          staging.Dispose();
          owner.lifetimeLimit.Release();
        }
      }
    }

    private void Copy()
    {
      var context = staging.stagingTexture.Device.ImmediateContext;
      SharpDX.DataBox mapped;
      // Mapping a staging texture is context I/O; serialize with capture work.
      lock (WinRtCaptureHelper.DirectXGate)
      {
        // Only Map and Unmap hold the gate; the byte copy between them runs without it.
        mapped = context.MapSubresource(staging.stagingTexture, 0, SharpDX.Direct3D11.MapMode.Read,
          SharpDX.Direct3D11.MapFlags.None);
      }
      try
      {
        // Tightly packed NV12 is one contiguous block and is copied in a single call.
        if (nv12 && mapped.RowPitch == stride)
        {
          Marshal.Copy(mapped.DataPointer, destination, 0, destination.Length);
        }
        else
        {
          // Rows are copied one by one to skip pitch padding. BGRA rows are written bottom-up:
          // with 1080 rows, source row 0 lands at offset 1079 * stride. NV12 keeps its order.
          for (int row = 0; row < rows; row++)
          {
            Marshal.Copy(IntPtr.Add(mapped.DataPointer, row * mapped.RowPitch),
              destination, (nv12 ? row : rows - row - 1) * stride, stride);
          }
        }
      }
      finally
      {
        lock (WinRtCaptureHelper.DirectXGate)
        {
          context.UnmapSubresource(staging.stagingTexture, 0);
        }
      }
    }
  }
}
