namespace QuateTia.Screenpresso
{
    /// <summary>
    /// The recording options read from the settings when a recording or a sound monitor starts,
    /// so later changes in the settings do not reach a session that already runs.
    /// </summary>
    public sealed class VideoSettings
    {
        private VideoSettings()
        {
        }

        public static VideoSettings Create(CustomSettings settings)
        {
            return new VideoSettings
            {
                RecordMicrophone = settings.AudioRecordMicrophone,
                RecordSystem = settings.AudioRecordSystem,
                MicrophoneId = settings.AudioSelectedMicrophoneId,
                MicrophoneGainDb = settings.AudioMicrophoneGainDb,
                MicrophoneAutoGain = settings.AudioMicrophoneAutoGain,
                NoiseGate = settings.AudioNoiseGate,
                LoopbackVsMicrophoneBalance = settings.AudioLoopbackVsMicrophoneBalance,
                Quality = settings.VideoCaptureQuality,
                HardwareAcceleration = settings.VideoCompressionHardwareAcceleration
            };
        }

        /// <summary>Records the selected microphone.</summary>
        public bool RecordMicrophone { get; set; }

        /// <summary>Records what the computer plays (WASAPI loopback).</summary>
        public bool RecordSystem { get; set; }

        /// <summary>The chosen microphone's device id, or null or empty for the default one.</summary>
        public string MicrophoneId { get; private set; }

        public int MicrophoneGainDb { get; private set; }

        public bool MicrophoneAutoGain { get; private set; }

        public bool NoiseGate { get; private set; }

        /// <summary>0 keeps only the microphone, 1 only the system sound, 0.5 both at full level.</summary>
        public float LoopbackVsMicrophoneBalance { get; private set; }

        public CustomSettings.VideoQualityLevel Quality { get; private set; }

        public bool HardwareAcceleration { get; private set; }
    }
}
