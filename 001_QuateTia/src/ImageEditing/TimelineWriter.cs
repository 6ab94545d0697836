/*
 * Writes and reads a sidecar file of frame times stored beside a recording. The constructor
 * creates the file with its header, WriteFrameTime appends one value per frame, WriteEnd appends
 * the footer once, and Dispose closes the stream. All writes and Dispose share one lock on the
 * byte buffer. Each value is flushed as it is written, so a reader opening with ReadWrite sharing
 * can see frames while recording goes on. Static helpers derive the sidecar path and read, delete,
 * move or copy it, and they log file errors instead of throwing.
 */
using QuateTia;
using System;
using System.Collections.Generic;
using System.IO;

namespace ImageEditing
{
    /// <summary>
    /// Compact sidecar timeline of frame times for a recording.
    /// Format: <c>.timeline</c> sidecar file = 8-byte magic ("SPTL\x01\0\0\0") + sequence of 8-byte little-endian Int64 ticks. The final negative value stores <c>-(endTicks + 1)</c> as a footer so a completed recording is distinct from a recording left incomplete by a crash.
    /// </summary>
    internal sealed class TimelineWriter : IDisposable
    {
        /// <summary>Magic bytes + version header written at the start of every sidecar (8 total).</summary>
        private static readonly byte[] Header = new byte[8]
        {
            83, 80, 84, 76, 1, 0, 0, 0
        };

        /// <summary>Sidecar suffix appended after the video extension (e.g. <c>.mp4.timeline</c>).</summary>
        internal const string TimelineExtension = ".timeline";

        /// <summary>
        /// FileMode.Create truncates any earlier sidecar for the same recording, and FileShare.Read
        /// lets readers open it while it is being written.
        /// </summary>
        private readonly FileStream @file;

        private bool completed;

        private readonly byte[] bytes = new byte[8];

        public TimelineWriter(string recordingPath)
        {
            @file = new FileStream(TimelinePathFor(recordingPath), FileMode.Create, FileAccess.Write, FileShare.Read);
            @file.Write(Header, 0, Header.Length);
            @file.Flush();
        }

        public static string TimelinePathFor(string recordingPath)
        {
            return recordingPath + ".timeline";
        }

        public void WriteFrameTime(TimeSpan time)
        {
            // A negative time is clamped to 0, so frame values stay non-negative and negative
            // values remain free for the footer.
            WriteValue(Math.Max(0L, time.Ticks));
        }

        /// <summary>Writes the footer once, marking the timeline as complete.</summary>
        public void WriteEnd(TimeSpan end)
        {
            // completed is tested and set under the lock so concurrent callers write at most one
            // footer. The write itself happens after the lock is released, and WriteValue takes it
            // again. An end of 0 ticks is stored as -1, and 5 ticks as -6.
            lock (bytes)
            {
                if (completed)
                {
                    return;
                }
                completed = true;
            }
            WriteValue(-Math.Max(0L, end.Ticks) - 1L);
        }

        private void WriteValue(long value)
        {
            lock (bytes)
            {
                for (int i = 0; i < 8; i++)
                {
                    // Byte i holds bits 8i to 8i+7 of the value, which gives little-endian order.
                    bytes[i] = (byte)((ulong)value >> 8 * i);
                }
                @file.Write(bytes, 0, 8);
                @file.Flush();
            }
        }

        public void Dispose()
        {
            // Taking the same lock keeps Dispose from closing the stream in the middle of a write.
            lock (bytes)
            {
                @file.Dispose();
            }
        }

        /// <summary>
        /// Returns false for an empty or missing path, an I/O or access error, a file shorter than
        /// the header, or a header mismatch. Otherwise times holds every value before the first
        /// negative one. end stays -1 when there is no footer, as with an interrupted recording,
        /// and a trailing partial value under 8 bytes is ignored.
        /// </summary>
        public static bool TryRead(string timelinePath, out long[] times, out long end)
        {
            times = null;
            end = -1L;
            if (string.IsNullOrEmpty(timelinePath) || !File.Exists(timelinePath))
            {
                return false;
            }
            byte[] array;
            try
            {
                // ReadWrite sharing allows reading while a TimelineWriter still holds the file
                // open.
                using (FileStream stream = new FileStream(timelinePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (MemoryStream memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    array = memory.ToArray();
                }
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            if (array.Length < Header.Length)
            {
                return false;
            }
            for (int i = 0; i < Header.Length; i++)
            {
                if (array[i] != Header[i])
                {
                    return false;
                }
            }
            List<long> list = new List<long>();
            for (int j = Header.Length; j + 8 <= array.Length; j += 8)
            {
                long num = 0L;
                for (int k = 0; k < 8; k++)
                {
                    num |= (long)((ulong)array[j + k] << 8 * k);
                }
                if (num < 0L)
                {
                    // Reverses the footer encoding, so a stored -6 gives an end of 5.
                    end = -num - 1;
                    break;
                }
                list.Add(num);
            }
            times = list.ToArray();
            return true;
        }

        public static void Delete(string timelinePath)
        {
            try
            {
                // A missing sidecar is not an error; I/O and access failures are logged instead of
                // thrown.
                if (File.Exists(timelinePath))
                {
                    File.Delete(timelinePath);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Log.Warn("Delete", 0, new object[] { "path", timelinePath, "error", ex });
            }
        }

        public static void Move(string recordingPath, string destinationRecordingPath)
        {
            Transfer(recordingPath, destinationRecordingPath, move: true);
        }

        public static void Copy(string recordingPath, string destinationRecordingPath)
        {
            Transfer(recordingPath, destinationRecordingPath, move: false);
        }

        /// <summary>
        /// Does nothing when the source sidecar is absent. An existing destination sidecar is
        /// deleted first, because File.Move and File.Copy without overwrite throw when the target
        /// exists. Failures are only logged, so the video operation that called this continues.
        /// </summary>
        private static void Transfer(string recordingPath, string destinationRecordingPath, bool move)
        {
            string text = TimelinePathFor(recordingPath);
            string text2 = TimelinePathFor(destinationRecordingPath);
            try
            {
                if (File.Exists(text))
                {
                    if (File.Exists(text2))
                    {
                        File.Delete(text2);
                    }
                    if (move)
                    {
                        File.Move(text, text2);
                    }
                    else
                    {
                        File.Copy(text, text2);
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Log.Warn("Transfer", 0, new object[] { "source", text, "destination", text2, "move", move, "error", ex });
            }
        }

        private static readonly XLogger Log = new XLogger("RecordingTimeline", false);
    }
}
