/*
 * Scans the top-level boxes of an MP4 file to tell a finished file apart from a fragmented
 * recording that was cut off mid-write. It salvages the latter by copying only its complete
 * leading fragments. GetRecoverableLength and IsCompleteMp4 walk the same box layout, and
 * KeepInterrupted, NeedsRecovery and RecoverRecording use them to decide whether to delete, move
 * or rebuild a file. RecoverCore rebuilds through a temporary copy that FileCommitter commits. At
 * each step the TimelineWriter sidecar is deleted, moved or copied along with the video.
 */
using QuateTia;
using System;
using System.IO;
using System.Text;

namespace ImageEditing
{
    /// <summary>
    /// Safely handles interrupted MP4 recordings.
    /// </summary>
    internal static class RecordingRecovery
    {
        internal static string KeepInterrupted(string source, Func<string> destination, bool finalize, out bool finalized)
        {
            long num;
            using (FileStream fileStream = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                num = GetRecoverableLength(fileStream);
                // finalized starts true only when there is nothing to recover and the file is
                // already a complete MP4. Both checks share the same open stream.
                finalized = (num == 0L && IsCompleteMp4(fileStream));
            }
            // A file with no whole fragments that is also not a complete MP4 is discarded with its
            // timeline, and the caller gets null.
            if (num == 0L && !finalized)
            {
                File.Delete(source);
                TimelineWriter.Delete(TimelineWriter.TimelinePathFor(source));
                Log.Info("KeepInterrupted", 0, new object[] { "source", source, "kept", false });
                return null;
            }
            // The destination callback runs only once the file is known to be kept.
            string text = destination();
            if (finalize && num > 0L)
            {
                try
                {
                    // Recover throws if the destination resolves to the source path, which sends
                    // control to the fallback move.
                    Recover(source, text);
                    finalized = true;
                    try
                    {
                        // Failing to delete the source after a successful rebuild is only logged;
                        // the rebuilt file is still returned.
                        File.Delete(source);
                    }
                    catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                    {
                        Log.Warn("KeepInterrupted", 0, new object[] { "stage", "DeleteSource", "source", source, "error", ex });
                    }
                    TimelineWriter.Delete(TimelineWriter.TimelinePathFor(source));
                    Log.Info("KeepInterrupted", 1, new object[] { "source", source, "target", text, "finalized", true });
                    return text;
                }
                catch (Exception ex2)
                {
                    // Any recovery failure falls through to the plain move below. Here finalized
                    // is still false, because the file had fragments and was therefore not judged
                    // complete.
                    Log.Warn("KeepInterrupted", 1, new object[] { "stage", "Recover", "source", source, "error", ex2 });
                }
            }
            // Reached when finalize is false, when the file is already complete, or after a failed
            // rebuild. The raw file and its timeline are renamed unchanged, and File.Move throws
            // if the target exists.
            File.Move(source, text);
            TimelineWriter.Move(source, text);
            Log.Info("KeepInterrupted", 2, new object[] { "source", source, "target", text, "finalized", finalized });
            return text;
        }

        internal static bool NeedsRecovery(string path)
        {
            try
            {
                // Read, write and delete sharing lets this inspect a file that another process is
                // still writing.
                FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete);
                try
                {
                    return GetRecoverableLength(fileStream) > 0L || IsCompleteMp4(fileStream);
                }
                finally
                {
                    if (fileStream != null)
                    {
                        ((IDisposable)fileStream).Dispose();
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // A file that cannot be opened counts as needing recovery.
                return true;
            }
        }

        /// <summary>
        /// Each box header is a 32-bit big-endian size followed by a four-character type. A size of
        /// 1 means a 64-bit size follows, which makes the header 16 bytes. False results come from
        /// a size of 0 or one smaller than its header, a box running past the end, a first box
        /// other than ftyp, or any moof. True needs a moov and a non-empty mdat, for example
        /// ftyp(24), moov(1000) and mdat(5000) in a 6024-byte file.
        /// </summary>
        internal static bool IsCompleteMp4(Stream stream)
        {
            stream.Position = 0L;
            byte[] array = new byte[16];
            bool flag = false;
            bool flag2 = false;
            // The loop stops once fewer than 8 bytes remain, so a short tail is ignored.
            while (stream.Position <= stream.Length - 8)
            {
                long position = stream.Position;
                if (stream.Read(array, 0, 8) != 8)
                {
                    return false;
                }
                ulong num = ReadUInt32BigEndian(array, 0);
                string @string = Encoding.ASCII.GetString(array, 4, 4);
                int num2 = 8;
                if (num == 1L)
                {
                    if (stream.Read(array, 8, 8) != 8)
                    {
                        return false;
                    }
                    num = ((ulong)ReadUInt32BigEndian(array, 8) << 32) | (ulong)ReadUInt32BigEndian(array, 12);
                    num2 = 16;
                }
                if (num < (ulong)num2 || num > (ulong)(stream.Length - position))
                {
                    return false;
                }
                if (position == 0L && @string != "ftyp")
                {
                    return false;
                }
                if (@string == "moof")
                {
                    return false;
                }
                if (@string == "moov")
                {
                    flag = true;
                }
                if (@string == "mdat" && num > (ulong)num2)
                {
                    flag2 = true;
                }
                stream.Position = position + (long)num;
            }
            return flag && flag2;
        }

        /// <summary>
        /// Expects ftyp, then moov, then pairs of moof and mdat. Returns the end offset of the last
        /// mdat that completes a pair, which is the length of the valid prefix. A truncated or
        /// malformed box ends the scan and keeps the count so far. A non-ftyp first box returns 0,
        /// and so does an mdat with no preceding moof, as in a plain unfragmented file. Example:
        /// ftyp 0–24, moov 24–1024, moof 1024–1124, mdat 1124–9124, moof 9124–9224, then an mdat
        /// whose size runs past the end gives 9124.
        /// </summary>
        internal static long GetRecoverableLength(Stream stream)
        {
            if (!stream.CanSeek)
            {
                throw new ArgumentException("Recovery requires a seekable file.");
            }
            stream.Position = 0L;
            byte[] array = new byte[16];
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            long result = 0L;
            while (stream.Position <= stream.Length - 8)
            {
                long position = stream.Position;
                if (stream.Read(array, 0, 8) != 8)
                {
                    break;
                }
                ulong num = ReadUInt32BigEndian(array, 0);
                string @string = Encoding.ASCII.GetString(array, 4, 4);
                int num2 = 8;
                if (num == 1L)
                {
                    if (stream.Read(array, 8, 8) != 8)
                    {
                        break;
                    }
                    num = ((ulong)ReadUInt32BigEndian(array, 8) << 32) | (ulong)ReadUInt32BigEndian(array, 12);
                    num2 = 16;
                }
                if (num < (ulong)num2 || num > (ulong)(stream.Length - position))
                {
                    break;
                }
                if (position == 0L && @string != "ftyp")
                {
                    return 0L;
                }
                if (@string == "ftyp")
                {
                    flag2 = true;
                }
                if (@string == "moov" && flag2)
                {
                    flag = true;
                }
                else if (@string == "moof")
                {
                    // A moof before moov, or two moofs with no mdat between them, ends the scan.
                    if (!flag || flag3)
                    {
                        break;
                    }
                    flag3 = true;
                }
                else if (@string == "mdat")
                {
                    if (!flag3)
                    {
                        return 0L;
                    }
                    // result advances only when a moof is closed by its mdat.
                    result = position + (long)num;
                    flag3 = false;
                }
                stream.Position = position + (long)num;
            }
            return result;
        }

        /// <summary>
        /// Rebuilds a recording from its complete fragments. It throws InvalidDataException that
        /// says whether the file is already complete or has nothing recoverable. A file that
        /// RecordingSession does not mark as temporary is replaced by its truncated copy. A
        /// temporary file is rebuilt at its final path, then deleted, and a sibling .srt is moved
        /// beside the result.
        /// </summary>
        internal static string RecoverRecording(string source)
        {
            source = Path.GetFullPath(source);
            using (FileStream fileStream = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // The checking stream is closed before RecoverCore reopens the source, and
                // RecoverCore repeats the length check.
                if (GetRecoverableLength(fileStream) == 0L)
                {
                    throw new InvalidDataException((IsCompleteMp4(fileStream) ? "This video is already a complete MP4: there is nothing to recover." : "The file contains no complete recoverable recording fragments."));
                }
            }
            bool flag = !RecordingSession.IsTemporaryFile(source);
            // When the file is not temporary, source and target are the same path; RecoverCore
            // only reads the source and writes to a separate temporary file.
            string text = flag ? source : Path.GetFullPath(RecordingSession.GetFinalPath(source));
            RecoverCore(source, text);
            if (!flag)
            {
                FileCommitter.DeleteTemporary(source);
            }
            TimelineWriter.Delete(TimelineWriter.TimelinePathFor(source));
            string path = Path.ChangeExtension(source, ".srt");
            if (!flag && File.Exists(path))
            {
                try
                {
                    FileCommitter.MoveToDestination(path, Path.ChangeExtension(text, ".srt"));
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.ComponentModel.Win32Exception)
                {
                    // A subtitle move failure is only logged and does not undo the recovery.
                    Log.Warn("RecoverRecording", 0, new object[] { "stage", "MoveSubtitles", "source", path, "error", ex });
                }
            }
            Log.Info("RecoverRecording", 0, new object[] { "source", source, "target", text });
            return text;
        }

        public static void Recover(string source, string destination)
        {
            source = Path.GetFullPath(source);
            destination = Path.GetFullPath(destination);
            // The comparison ignores case, so paths that differ only in letter case count as the
            // same file.
            if (string.Equals(source, destination, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Choose a different file for the recovered recording.");
            }
            RecoverCore(source, destination);
        }

        private static void RecoverCore(string source, string destination)
        {
            // A GUID suffix gives a temporary name beside the destination that cannot collide, and
            // CreateNew throws rather than overwrite.
            string path = destination + "." + Guid.NewGuid().ToString("N") + ".tmp.mp4";
            try
            {
                using (FileStream fileStream = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    long num = GetRecoverableLength(fileStream);
                    if (num == 0L)
                    {
                        throw new InvalidDataException("The file contains no complete recoverable recording fragments.");
                    }
                    fileStream.Position = 0L;
                    using (FileStream fileStream2 = new FileStream(path, FileMode.CreateNew, FileAccess.Write, FileShare.None))
                    {
                        byte[] buffer = new byte[1048576];
                        while (num > 0)
                        {
                            // Math.Min keeps each request within the 1 MiB buffer, so the int cast
                            // cannot overflow. A zero-byte read means the source shrank below the
                            // counted length.
                            int num2 = fileStream.Read(buffer, 0, (int)Math.Min(buffer.Length, num));
                            if (num2 == 0)
                            {
                                throw new EndOfStreamException("The recording changed during recovery.");
                            }
                            fileStream2.Write(buffer, 0, num2);
                            num -= num2;
                        }
                        fileStream2.Flush(flushToDisk: true);
                    }
                }
                // The sidecar is copied under the temporary file's name before FileCommitter
                // prepares and commits it.
                TimelineWriter.Copy(source, path);
                FileCommitter.PrepareCommit(path);
                FileCommitter.Commit(path, destination);
            }
            finally
            {
                // The finally removes the temporary file and its timeline whether the commit
                // succeeded or threw.
                FileCommitter.DeleteTemporary(path);
                TimelineWriter.Delete(TimelineWriter.TimelinePathFor(path));
            }
        }

        private static uint ReadUInt32BigEndian(byte[] data, int offset)
        {
            // Four bytes form a big-endian unsigned value; for example, 00 00 00 18 gives 24.
            return ((uint)data[offset] << 24) | ((uint)data[offset + 1] << 16) | ((uint)data[offset + 2] << 8) | data[offset + 3];
        }

        private static readonly XLogger Log = new XLogger("RecordingRecovery", false);
    }
}
