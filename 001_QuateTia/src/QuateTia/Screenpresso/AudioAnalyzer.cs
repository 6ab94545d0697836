/*
 * Measures each frame's loudness as the spread of its float samples around their mean. It tracks
 * whether sound is present, holding that state for 400 ms after the last loud frame, and raises
 * SoundStatusChange only when the state flips. It can also zero frames judged silent.
 */
using System;

namespace QuateTia.Screenpresso
{
    public sealed class AudioAnalyzer
    {
        public double Rms { get; private set; }
        /// <summary>
        /// An Rms of 0.1 gives -20; an Rms of 0 gives negative infinity.
        /// </summary>
        public double Decibels => 20 * Math.Log10(Rms);

        private readonly System.Diagnostics.Stopwatch silenceTimer = System.Diagnostics.Stopwatch.StartNew();
        private readonly bool noiseGate;
        private readonly float soundLevelThreshold;
        private bool soundStatus = false;
        public Action<bool> SoundStatusChange;

        public AudioAnalyzer(bool noiseGate, float noiseGateThreshold)
        {
            this.noiseGate = noiseGate;
            this.soundLevelThreshold = noiseGateThreshold;
        }

        /// <summary>
        /// Null or under-4-byte frames set Rms to 0 and leave the status and timer untouched.
        /// </summary>
        public void Analyze(ref byte[] audioFrame)
        {
            if (audioFrame == null || audioFrame.Length < 4)
            {
                Rms = 0;
                return;
            }

            if (audioFrame.Length % 4 != 0)
                throw new ArgumentException("The byte array length must be a multiple of 4.");

            float[] values = new float[audioFrame.Length / 4];
            // The bytes are reinterpreted as 32-bit floats in the machine's byte order.
            Buffer.BlockCopy(audioFrame, 0, values, 0, audioFrame.Length);

            double sum = 0;
            for (int i = 0; i < values.Length; i++)
                sum += values[i];

            float average = (float)(sum / values.Length);

            double varianceSum = 0;
            for (int i = 0; i < values.Length; i++)
            {
                float dif = values[i] - average;
                varianceSum += dif * dif;
            }

            // The mean is subtracted first, so a constant offset adds nothing: samples 0.5 and 0.5
            // give 0.
            Rms = Math.Sqrt(varianceSum / values.Length);

            //Detect if the sound starts or stops and invoke the event
            bool lastStatus = soundStatus;
            if (Rms > soundLevelThreshold)
            {
                silenceTimer.Restart();
                soundStatus = true;
            }
            else if (silenceTimer.ElapsedMilliseconds > 400)
            {
                soundStatus = false;
            }

            if (lastStatus != soundStatus)
                SoundStatusChange?.Invoke(soundStatus);

            if (noiseGate && !soundStatus)
            {
                // The caller's buffer is cleared in place, so gated frames reach the caller as
                // silence.
                Array.Clear(audioFrame, 0, audioFrame.Length);
                Rms = 0;
            }
        }
    }
}
