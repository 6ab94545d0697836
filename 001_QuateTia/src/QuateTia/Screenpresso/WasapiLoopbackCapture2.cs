/*
 * Builds a WASAPI loopback capture on the default render device and probes which channel count
 * actually records. Create reads the device's mix format and looks up a static cache keyed by
 * device ID and format text. It then either reuses a remembered channel count or tests candidates,
 * from the mix format's channel count down to one and then the unmodified format, with a
 * start/stop probe. The cache and the attempt counter are static, so all instances share them.
 * Overriding the stream flags makes the base capture run in loopback mode.
 */
using System;

namespace QuateTia.Screenpresso
{
    using System.Diagnostics;
    using System.Collections.Generic;
    using NAudio.CoreAudioApi;
    using NAudio.Wave;
    using System.Threading;

    public sealed class WasapiLoopbackCapture2 : WasapiCapture
    {
        private static readonly XLogger Logger = new XLogger(nameof(WasapiLoopbackCapture2), false);
        /// <summary>
        /// Maps "deviceId|mixFormat" to the channel count that passed the probe, where 0 means the
        /// unmodified format worked; every access locks on the dictionary because all callers share
        /// it.
        /// </summary>
        private static readonly Dictionary<string, int> WorkingChannelsByDevice = new Dictionary<string, int>();
        private string _eDeviceId;

        private WasapiLoopbackCapture2(MMDevice device)
            : base(device)
        {
            DeviceId = device.ID;
            Device = device;
        }
        /// <summary>
        /// Forces a 32-bit IEEE float format at the mix format's sample rate with the given channel
        /// count; the other constructor keeps whatever format the base constructor chose.
        /// </summary>
        private WasapiLoopbackCapture2(MMDevice device, int channels)
            : base(device)
        {
            DeviceId = device.ID;
            Device = device;
            base.WaveFormat = WaveFormat.CreateIeeeFloatWaveFormat(device.AudioClient.MixFormat.SampleRate, channels);
        }
        public string DeviceId
        {
            get { return _eDeviceId; }
            private set { _eDeviceId = value; }
        }
        private MMDevice _eDevice;
        internal MMDevice Device
        {
            get => _eDevice;
            private set => _eDevice = value;
        }
        
        /// <summary>
        /// Incremented once per probe, whether the probe succeeds or fails.
        /// </summary>
        private static long _attemptCount;
        internal static long AttemptCount
        {
            get => _attemptCount;
            private set => _attemptCount = value;
        }


        /// <summary>
        /// The setter always throws so the format fixed in the constructors stays as probed; the
        /// constructor writes through base.WaveFormat to get past this.
        /// </summary>
        public override WaveFormat WaveFormat
        {
            get => base.WaveFormat;
            set => throw new InvalidOperationException("WaveFormat cannot be set for WASAPI Loopback Capture");
        }
        public static WasapiLoopbackCapture2 Create()
        {
            Logger.StartMethod("Create");
            var defaultLoopbackCaptureDevice = WasapiLoopbackCapture.GetDefaultLoopbackCaptureDevice();
            var mixFormat = defaultLoopbackCaptureDevice.AudioClient.MixFormat;
            var deviceId = defaultLoopbackCaptureDevice.ID;
            // Putting the mix format text in the key makes a changed device format miss the cache
            // and be probed afresh rather than reusing an old count.
            var key = deviceId + "|" + mixFormat;
            int knownChannels;
            bool hasKnown;
            lock (WorkingChannelsByDevice)
            {
                hasKnown = WorkingChannelsByDevice.TryGetValue(key, out knownChannels);
            }
            Logger.Info("Create", 1, "deviceId", defaultLoopbackCaptureDevice.ID,
                "deviceName", defaultLoopbackCaptureDevice.FriendlyName,
                "state", defaultLoopbackCaptureDevice.State,
                "mixFormat", mixFormat,
                "knownChannels", hasKnown ? knownChannels.ToString() : "none");
            if (hasKnown)
            {
                // Fast path: reuse the channel count that already worked
                // for this device.
                if (knownChannels <= 0)
                    return new WasapiLoopbackCapture2(defaultLoopbackCaptureDevice);
                return new WasapiLoopbackCapture2(defaultLoopbackCaptureDevice, knownChannels);
            }
            // First use of this device: find a channel count that actually
            // captures. Try the device's own channel count first, then
            // progressively fewer channels, then fall back to the
            // unmodified format. The result is cached per device.
            WasapiLoopbackCapture2 candidate = null;
            // For a 6-channel mix format this tries 6, 5, 4, 3, 2, 1; if 2 is the first to pass, 2
            // is cached and that candidate returned, the failed ones already disposed.
            for (int channels = mixFormat.Channels; channels > 0; channels--)
            {
                candidate = new WasapiLoopbackCapture2(defaultLoopbackCaptureDevice, channels);
                if (TryActualCapture(candidate))
                {
                    RememberChannels(key, channels);
                    return candidate;
                }
                // Disposing each failed candidate before building the next leaves only the
                // returned instance holding the device.
                candidate.Dispose();
            }
            candidate = new WasapiLoopbackCapture2(defaultLoopbackCaptureDevice);
            if (TryActualCapture(candidate))
            {
                RememberChannels(key, 0);
                return candidate;
            }
            candidate.Dispose();
            // Nothing is cached when every attempt fails, so the next Create probes again.
            throw new Exception("Unable to record the system sound.");
        }

        private static void RememberChannels(string key, int channels)
        {
            lock (WorkingChannelsByDevice)
            {
                // If two callers probe the same key at once, the last write wins.
                WorkingChannelsByDevice[key] = channels;
            }
        }


        /// <summary>
        /// Starts and at once stops recording, then polls every 5 ms for up to 2 seconds until the
        /// state is Stopped; an exception is logged with the candidate's format and counts as
        /// failure. A passing candidate is returned stopped, so the caller must start it again.
        /// </summary>
        private static bool TryActualCapture(WasapiLoopbackCapture2 waveIn)
        {
            AttemptCount++;
            try
            {
                waveIn.StartRecording();
                waveIn.StopRecording();
                var wait = Stopwatch.StartNew();
                while (waveIn.CaptureState != CaptureState.Stopped && wait.ElapsedMilliseconds < 2000)
                    Thread.Sleep(5);
                return waveIn.CaptureState == CaptureState.Stopped;
            }
            catch (Exception ex)
            {
                Logger.Error("Create", 1,
                    "channels", waveIn.WaveFormat.Channels,
                    "AverageBytesPerSecond", waveIn.WaveFormat.AverageBytesPerSecond,
                    "ex", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// The loopback flag makes the audio client capture what the render endpoint plays.
        /// </summary>
        protected override AudioClientStreamFlags GetAudioClientStreamFlags()
        {
            return AudioClientStreamFlags.Loopback;
        }
    }
}
