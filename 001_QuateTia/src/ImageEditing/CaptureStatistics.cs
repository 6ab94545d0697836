/*
 * Collects counters and timings for a capture pipeline that several threads may update at once.
 * RecordCapture, RecordSubmission and RecordLag change the public long fields through Interlocked
 * operations. The string, bool and double properties are plain settings with no synchronization.
 * EncoderFps and Dropped compute their values from the counters each time they are read, and
 * ToString reads every value into one invariant-culture line for logging.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace ImageEditing
{
    internal sealed class CaptureStatistics
    {
        /// <summary>
        /// These counters are fields rather than properties because Interlocked calls need them by
        /// ref, both here and from callers that update them directly.
        /// </summary>
        public long Captured;

        public long Submitted;

        public long Repeated;

        public long SkippedSlots;

        public long Backlog;

        public long MaxCaptureTicks;

        public long MaxLagTicks;

        /// <summary>
        /// StartTicks stays 0 until the first submission; StartTicks and EndTicks hold Stopwatch
        /// timestamps, not TimeSpan ticks.
        /// </summary>
        public long StartTicks;

        public long EndTicks;

        private string input;

        private bool hardwareRequested;

        private string fallback;

        private double probedFps;

        public string Input
        {
            get
            {
                return input;
            }
            set
            {
                input = value;
            }
        }

        public bool HardwareRequested
        {
            get
            {
                return hardwareRequested;
            }
            set
            {
                hardwareRequested = value;
            }
        }

        public string Fallback
        {
            get
            {
                return fallback;
            }
            set
            {
                fallback = value;
            }
        }

        public double ProbedFps
        {
            get
            {
                return probedFps;
            }
            set
            {
                probedFps = value;
            }
        }

        public double EncoderFps
        {
            get
            {
                // EncoderFps counts the intervals between the first and last submission. For
                // example, 31 submissions spread over Stopwatch.Frequency ticks (one second) give
                // 30 fps. Fewer than two submissions, or no elapsed time, return 0.
                long num = Interlocked.Read(ref StartTicks);
                long num2 = Interlocked.Read(ref EndTicks);
                long num3 = Interlocked.Read(ref Submitted);
                if (num3 < 2 || num2 <= num)
                {
                    return 0.0;
                }
                return (double)(num3 - 1) * (double)Stopwatch.Frequency / (double)(num2 - num);
            }
        }

        public void RecordCapture(long elapsedTicks)
        {
            Interlocked.Increment(ref Captured);
            Maximum(ref MaxCaptureTicks, elapsedTicks);
        }

        public void RecordSubmission()
        {
            long timestamp = Stopwatch.GetTimestamp();
            // CompareExchange sets StartTicks only while it is still 0, so the first submission
            // fixes the start. EndTicks is overwritten on every call.
            Interlocked.CompareExchange(ref StartTicks, timestamp, 0L);
            Interlocked.Exchange(ref EndTicks, timestamp);
            Interlocked.Increment(ref Submitted);
        }

        public void RecordLag(long lagTicks)
        {
            Maximum(ref MaxLagTicks, lagTicks);
        }

        /// <summary>
        /// Lock-free maximum: the loop rereads the field and retries the compare-exchange until the
        /// stored value is already at least value, or until the swap succeeds against the value
        /// just read.
        /// </summary>
        private static void Maximum(ref long field, long value)
        {
            long num;
            do
            {
                num = Interlocked.Read(ref field);
            }
            while (value > num && Interlocked.CompareExchange(ref field, value, num) != num);
        }

        public long Dropped
        {
            get
            {
                // Repeated submissions reuse an earlier frame, so only submissions minus repeats
                // consume captures. For example, 100 captured, 95 submitted and 5 repeated give 10
                // dropped. The result is clamped at 0.
                return Math.Max(0L, Interlocked.Read(ref Captured) - (Interlocked.Read(ref Submitted) - Interlocked.Read(ref Repeated)));
            }
        }

        public override string ToString()
        {
            // Placeholder {12} is Dropped, the last array item, even though it is printed after
            // repeated. The two maximums are converted as 100 ns TimeSpan ticks, and a null
            // Fallback prints as none.
            return string.Format(CultureInfo.InvariantCulture, "input={0}; hardwareRequested={1}; captured={2}; submitted={3}; repeated={4}; dropped={12}; skippedSlots={5}; backlog={6}; maxCaptureMs={7:F1}; fallback={8}; encoderFps={9:F1}; maxLagMs={10:F0}; probedFps={11:F0}", new object[13]
            {
                Input,
                HardwareRequested,
                Interlocked.Read(ref Captured),
                Interlocked.Read(ref Submitted),
                Interlocked.Read(ref Repeated),
                Interlocked.Read(ref SkippedSlots),
                Interlocked.Read(ref Backlog),
                TimeSpan.FromTicks(Interlocked.Read(ref MaxCaptureTicks)).TotalMilliseconds,
                Fallback ?? "none",
                EncoderFps,
                TimeSpan.FromTicks(Interlocked.Read(ref MaxLagTicks)).TotalMilliseconds,
                ProbedFps,
                Dropped
            });
        }
    }
}
