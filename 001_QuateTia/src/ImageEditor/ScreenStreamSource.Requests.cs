using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Windows.Media.Core;

namespace ImageEditor
{
    internal sealed partial class ScreenStreamSource
    {
        /// <summary>
        /// Answers one sample request of the encoder on a worker task: a video frame or a block
        /// of sound, or, once the recording is stopped, what is left and then the end of the
        /// stream. <paramref name="complete"/> releases the request's deferral.
        /// </summary>
        private async Task ProcessRequestAsync(MediaStreamSource sender, MediaStreamSourceSampleRequest request, Action complete)
        {
            bool video = request.StreamDescriptor is VideoStreamDescriptor;
            // Video and sound are requested side by side; each stream's requests run one at a time.
            SemaphoreSlim gate = video ? this.requestGate : this.encodeGate;
            try
            {
                await gate.WaitAsync().ConfigureAwait(false);
                try
                {
                    if (this.failed)
                    {
                        request.Sample = null;
                    }
                    else if (this.stopToken.IsCancellationRequested)
                    {
                        await this.DrainAsync(request).ConfigureAwait(false);
                    }
                    else
                    {
                        try
                        {
                            if (video)
                                await this.FillVideoSampleAsync(request, false).ConfigureAwait(false);
                            else
                                await this.FillAudioSampleAsync(request, false).ConfigureAwait(false);
                        }
                        catch (OperationCanceledException) when (this.stopToken.IsCancellationRequested)
                        {
                            // Stopped while waiting for a frame or for sound: the rest is drained.
                            await this.DrainAsync(request).ConfigureAwait(false);
                        }
                    }
                }
                finally
                {
                    gate.Release();
                }
            }
            catch (Exception exception)
            {
                this.Error = exception;
                this.failed = true;
                request.Sample = null;
            }
            finally
            {
                complete();
                lock (this.pendingLock)
                {
                    this.pending--;
                    if (this.disposing && this.pending == 0)
                        this.drained.TrySetResult(true);
                }
            }
        }

        /// <summary>
        /// Waits (at most five seconds) for the requests in flight, then releases the frames the
        /// encoder still holds, the frame pump and the stream's own resources.
        /// </summary>
        public void Dispose()
        {
            lock (this.pendingLock)
            {
                if (this.disposing)
                    return;
                this.disposing = true;
                if (this.pending == 0)
                    this.drained.TrySetResult(true);
            }
            this.drained.Task.Wait(TimeSpan.FromSeconds(5));
            this.stopRegistration.Dispose();
            this.Source.Starting -= this.OnStarting;
            this.Source.SampleRequested -= this.OnSampleRequested;
            PendingSample[] held;
            lock (this.pendingLock)
                held = this.pendingSamples.ToArray();
            foreach (PendingSample entry in held)
                entry.Dispose();
            this.framePump?.Dispose();
            this.pacer.Dispose();
        }

        private sealed partial class PendingSample
        {
            /// <summary>Gives the frame back once the encoder is done with the sample (only the first call counts).</summary>
            public void Dispose()
            {
                if (Interlocked.Exchange(ref this.released, 1) != 0)
                    return;
                lock (this.owner.pendingLock)
                    this.owner.pendingSamples.Remove(this);
                this.frame.Dispose();
            }
        }
    }
}
