/*
 * Measures the loudness of raw frames of 32-bit float samples and tracks whether sound is present.
 * Analyze turns each frame into samples, stores their mean-removed RMS, and updates a detected
 * flag that waits 400 ms before reporting silence. It raises SoundStatusChange only when that flag
 * flips, and with the gate on it zeroes quiet frames in place.
 */
using System;
using System.Diagnostics;

namespace QuateTia.Screenpresso
{
    public sealed class AudioAnalyzer
    {
        private readonly bool noiseGate;
        private readonly float noiseGateThreshold;
        private bool isSoundDetected;
        public Action<bool> SoundStatusChange;
        private double rms;
        public double Rms
        {
            get => rms;
            private set => rms = value;
        }
        /// <summary>
        /// For Rms 0.5 this is about -6.02; Rms 0 gives negative infinity.
        /// </summary>
        public double Decibels => 20 * Math.Log10(Rms);
        private readonly Stopwatch silenceStopwatch = Stopwatch.StartNew();

        public AudioAnalyzer(bool noiseGate, float noiseGateThreshold)
        {
            this.noiseGate = noiseGate;
            this.noiseGateThreshold = noiseGateThreshold;
        }

        public void Analyze(ref byte[] audioFrame)
        {
            if (audioFrame == null || audioFrame.Length < 4)
            {
                Rms = 0;
                return;
            }
            if (audioFrame.Length % 4 != 0)
            {
                throw new ArgumentException("The byte array length must be a multiple of 4.");
            }
            // The bytes are read as floats in machine byte order, four bytes per sample.
            float[] samples = new float[audioFrame.Length / 4];
            Buffer.BlockCopy(audioFrame, 0, samples, 0, audioFrame.Length);
            double sumOfSquares = 0.0;
            double sum = 0.0;
            foreach (float sample in samples)
            {
                sum += sample;
            }
            float mean = (float)(sum / samples.Length);
            // Subtracting the mean removes a constant offset, so a frame of all 0.3 gives Rms 0.
            foreach (float sample in samples)
            {
                float deviation = sample - mean;
                sumOfSquares += deviation * deviation;
            }
            Rms = Math.Sqrt(sumOfSquares / samples.Length);
            bool wasSoundDetected = isSoundDetected;
            if (Rms > noiseGateThreshold)
            {
                silenceStopwatch.Restart();
                isSoundDetected = true;
            }
            else if (silenceStopwatch.ElapsedMilliseconds > 400)
            {
                isSoundDetected = false;
            }
            if (wasSoundDetected != isSoundDetected)
            {
                SoundStatusChange?.Invoke(isSoundDetected);
            }
            if (noiseGate && !isSoundDetected)
            {
                // This clears the caller's own array, so later consumers receive silence.
                Array.Clear(audioFrame, 0, audioFrame.Length);
                Rms = 0;
            }
        }
    }
}
