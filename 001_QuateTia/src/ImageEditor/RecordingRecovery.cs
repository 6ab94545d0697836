/*
 * Determines how much of an interrupted fragmented MP4 is playable by walking its top-level boxes,
 * then either deletes the file, copies that complete prefix into a committed new file, or moves
 * the file unchanged. Each recording may have a sidecar timeline at the same path plus
 * ".timeline", and every delete, move or copy of a recording does the same to that sidecar. The
 * timeline holds a fixed 8-byte header followed by little-endian 64-bit tick values, with a
 * negative value marking the end. CaptureStatistics keeps lock-free Interlocked counters, and
 * DiskSpaceGuard throws when a drive has less than a fixed amount of free space.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace ImageEditor
{
	/// <summary>Completes and recovers a fragmented MP4 whose recorder did not finish cleanly.</summary>
	internal static class RecordingRecovery
	{
		/// <summary>Keeps or removes an interrupted working file and returns the kept file path or <see langword="null" />.</summary>
		internal static string KeepInterrupted(string source, Func<string> destination, bool finalize, out bool finalized)
		{
			long playableBytes;
			using (FileStream stream = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				playableBytes = GetRecoverableLength(stream);
				// GetRecoverableLength returns 0 both for unusable files and for a finished
				// non-fragmented file (ftyp, moov, mdat with no moof), so IsCompleteMp4 tells
				// those two apart; it rewinds the stream itself.
				finalized = playableBytes == 0L && IsCompleteMp4(stream);
			}
			if (playableBytes == 0L && !finalized)
			{
				File.Delete(source);
				TimelineWriter.Delete(TimelineWriter.GetTimelinePath(source));
				Log.Info("KeepInterrupted", 0, "source", source, "kept", false);
				return null;
			}
			// The destination callback runs only once the file is known to be kept, so no target
			// path is produced for a file that gets deleted.
			string target = destination();
			// A complete file has playableBytes 0 and skips recovery; it is moved as is with
			// finalized already true.
			if (finalize && playableBytes > 0L)
			{
				try
				{
					// If Recover throws, finalized is still false, and control falls through to
					// the plain move below.
					Recover(source, target);
					finalized = true;
					// The recovered copy is already committed at target, so a failed delete of the
					// source is only logged and the source remains.
					try
					{
						File.Delete(source);
					}
					catch (Exception error) when (error is IOException || error is UnauthorizedAccessException)
					{
						Log.Warn("KeepInterrupted", 0, "stage", "DeleteSource", "source", source, "error", error);
					}
					TimelineWriter.Delete(TimelineWriter.GetTimelinePath(source));
					Log.Info("KeepInterrupted", 1, "source", source, "target", target, "finalized", true);
					return target;
				}
				catch (Exception error)
				{
					Log.Warn("KeepInterrupted", 1, "stage", "Recover", "source", source, "error", error);
				}
			}
			// Fallback path: the raw file and its timeline are renamed to target.
			File.Move(source, target);
			TimelineWriter.Move(source, target);
			Log.Info("KeepInterrupted", 2, "source", source, "target", target, "finalized", finalized);
			return target;
		}

		/// <summary>
		/// Accepts only a file whose first box is ftyp, that has a moov and an mdat with a
		/// non-empty payload, and that has no moof anywhere; any malformed box returns false.
		/// </summary>
		internal static bool IsCompleteMp4(Stream stream)
		{
			stream.Position = 0L;
			byte[] header = new byte[16];
			bool foundMetadata = false;
			bool foundPayload = false;
			// Stops when fewer than 8 bytes remain, so a short tail after the last box is ignored.
			while (stream.Position <= stream.Length - 8L)
			{
				long boxStart = stream.Position;
				if (stream.Read(header, 0, 8) != 8)
				{
					return false;
				}
				ulong size = ReadUInt32(header, 0);
				string type = Encoding.ASCII.GetString(header, 4, 4);
				int headerSize = 8;
				// A 32-bit size of 1 means the real size is a 64-bit value in the next 8 bytes,
				// giving a 16-byte header.
				if (size == 1UL)
				{
					if (stream.Read(header, 8, 8) != 8)
					{
						return false;
					}
					size = ((ulong)ReadUInt32(header, 8) << 32) | ReadUInt32(header, 12);
					headerSize = 16;
				}
				// Rejects sizes smaller than the header (including 0) or running past the end, so
				// the seek below never leaves the file.
				if (size < (ulong)headerSize || size > (ulong)(stream.Length - boxStart))
				{
					return false;
				}
				if (boxStart == 0L && type != "ftyp")
				{
					return false;
				}
				if (type == "moof")
				{
					return false;
				}
				if (type == "moov")
				{
					foundMetadata = true;
				}
				if (type == "mdat" && size > (ulong)headerSize)
				{
					foundPayload = true;
				}
				stream.Position = boxStart + (long)size;
			}
			return foundMetadata && foundPayload;
		}

		/// <summary>
		/// Returns the offset just past the last mdat that directly follows a moof, where that moof
		/// comes after a moov and the moov after ftyp; example ftyp 24, moov 800, moof 200, mdat
		/// 5000, then a truncated moof gives 24+800+200+5000 = 6024. A malformed or truncated box
		/// ends the scan keeping the length found so far.
		/// </summary>
		internal static long GetRecoverableLength(Stream stream)
		{
			if (!stream.CanSeek)
			{
				throw new ArgumentException("Recovery requires a seekable file.");
			}
			stream.Position = 0L;
			byte[] header = new byte[16];
			bool foundMetadata = false;
			bool foundFile = false;
			bool foundFragment = false;
			long playableBytes = 0L;
			while (stream.Position <= stream.Length - 8L)
			{
				long boxStart = stream.Position;
				if (stream.Read(header, 0, 8) != 8)
				{
					break;
				}
				ulong size = ReadUInt32(header, 0);
				string type = Encoding.ASCII.GetString(header, 4, 4);
				int headerSize = 8;
				if (size == 1UL)
				{
					if (stream.Read(header, 8, 8) != 8)
					{
						break;
					}
					size = ((ulong)ReadUInt32(header, 8) << 32) | ReadUInt32(header, 12);
					headerSize = 16;
				}
				if (size < (ulong)headerSize || size > (ulong)(stream.Length - boxStart))
				{
					break;
				}
				// A file not starting with ftyp has nothing recoverable.
				if (boxStart == 0L && type != "ftyp")
				{
					return 0L;
				}
				if (type == "ftyp")
				{
					foundFile = true;
				}
				if (type == "moov" && foundFile)
				{
					foundMetadata = true;
				}
				else if (type == "moof")
				{
					// A moof before moov, or a second moof without an mdat between them, ends the
					// scan.
					if (!foundMetadata || foundFragment)
					{
						break;
					}
					foundFragment = true;
				}
				else if (type == "mdat")
				{
					// An mdat with no preceding moof means the layout is not fragmented, so 0 is
					// returned, including for complete non-fragmented files.
					if (!foundFragment)
					{
						return 0L;
					}
					playableBytes = boxStart + (long)size;
					foundFragment = false;
				}
				stream.Position = boxStart + (long)size;
			}
			return playableBytes;
		}

		/// <summary>Copies the complete leading fragments of a recording into a new file and commits it.</summary>
		public static void Recover(string source, string destination)
		{
			source = Path.GetFullPath(source);
			destination = Path.GetFullPath(destination);
			// Full paths are compared case-insensitively so the source is never used as its own
			// output.
			if (string.Equals(source, destination, StringComparison.OrdinalIgnoreCase))
			{
				throw new ArgumentException("Choose a different file for the recovered recording.");
			}
			// The GUID in "N" form makes the temporary name unique, and CreateNew below fails
			// rather than overwrite an existing file.
			string temporaryPath = destination + "." + Guid.NewGuid().ToString("N") + ".tmp.mp4";
			try
			{
				using (FileStream input = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					long playableBytes = GetRecoverableLength(input);
					if (playableBytes == 0L)
					{
						throw new InvalidDataException("The file contains no complete recoverable recording fragments.");
					}
					input.Position = 0L;
					using (FileStream output = new FileStream(temporaryPath, FileMode.CreateNew, FileAccess.Write, FileShare.None))
					{
						byte[] buffer = new byte[1024 * 1024];
						while (playableBytes > 0L)
						{
							int count = input.Read(buffer, 0, (int)Math.Min(buffer.Length, playableBytes));
							// The length was measured on this same stream, so a zero read means
							// the file shrank while copying.
							if (count == 0)
							{
								throw new EndOfStreamException("The recording changed during recovery.");
							}
							output.Write(buffer, 0, count);
							playableBytes -= count;
						}
						// Flush(true) also flushes the operating system buffers to disk before the
						// file is handed on.
						output.Flush(true);
					}
				}
				// The timeline is copied next to the temporary file so it travels with it into
				// Commit.
				TimelineWriter.Copy(source, temporaryPath);
				RecordingCommitter.eiv(temporaryPath);
				RecordingCommitter.Commit(temporaryPath, destination);
			}
			finally
			{
				// Runs on success and on failure, removing any leftover temporary file and its
				// timeline.
				RecordingCommitter.DeleteTemporary(temporaryPath);
				TimelineWriter.Delete(TimelineWriter.GetTimelinePath(temporaryPath));
			}
		}

		/// <summary>
		/// Reads a big-endian unsigned 32-bit value, as MP4 box headers use; bytes 00 00 00 18 give
		/// 24.
		/// </summary>
		private static uint ReadUInt32(byte[] data, int offset)
		{
			return ((uint)data[offset] << 24) | ((uint)data[offset + 1] << 16) | ((uint)data[offset + 2] << 8) | data[offset + 3];
		}

		private static readonly global::QuateTia.XLogger Log = new global::QuateTia.XLogger("RecordingRecovery", isSessionLogger: false);
	}

	/// <summary>Thread-safe counters describing real workload before, inside, and after the encoder.</summary>
	internal sealed class CaptureStatistics
	{
		/// <summary>
		/// The counters are public fields so they can be passed by ref to Interlocked.
		/// </summary>
		public long Captured;

		public long Submitted;

		public long Repeated;

		public long SkippedSlots;

		public long Backlog;

		public long MaxCaptureTicks;

		public long MaxLagTicks;

		public long FirstTimestamp;

		public long LastTimestamp;

		public string InputName
		{
			get;
			set;
		}

		public bool HardwareRequested
		{
			get;
			set;
		}

		public string FallbackReason
		{
			get;
			set;
		}

		public double ProbedFps
		{
			get;
			set;
		}

		public double EncoderFps
		{
			get
			{
				long firstTimestamp = Interlocked.Read(ref FirstTimestamp);
				long lastTimestamp = Interlocked.Read(ref LastTimestamp);
				long submitted = Interlocked.Read(ref Submitted);
				if (submitted >= 2L && lastTimestamp > firstTimestamp)
				{
					// Rate over submission intervals: 61 submissions spanning Stopwatch.Frequency
					// ticks (one second) give 60 frames per second.
					return (submitted - 1) * (double)Stopwatch.Frequency / (lastTimestamp - firstTimestamp);
				}
				return 0.0;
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
			// Sets the first timestamp only while it is still 0, so only the earliest submission
			// is kept.
			Interlocked.CompareExchange(ref FirstTimestamp, timestamp, 0L);
			Interlocked.Exchange(ref LastTimestamp, timestamp);
			Interlocked.Increment(ref Submitted);
		}

		public void RecordLag(long lagTicks)
		{
			Maximum(ref MaxLagTicks, lagTicks);
		}

		/// <summary>
		/// Compare-and-swap loop that retries until the stored value is at least value or the swap
		/// wins against concurrent writers.
		/// </summary>
		private static void Maximum(ref long field, long value)
		{
			long current;
			do
			{
				current = Interlocked.Read(ref field);
			}
			while (value > current && Interlocked.CompareExchange(ref field, value, current) != current);
		}

		/// <summary>
		/// Repeated submissions are not new captures, so for example captured 100, submitted 105,
		/// repeated 10 gives 100 - 95 = 5 dropped; the result is never below 0.
		/// </summary>
		public long DroppedFrames => Math.Max(0L, Interlocked.Read(ref Captured) - (Interlocked.Read(ref Submitted) - Interlocked.Read(ref Repeated)));

		public override string ToString()
		{
			// The maximums are converted as TimeSpan ticks of 100 ns, and argument 12 is placed
			// after dropped's position in the text.
			return string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "input={0}; hardwareRequested={1}; captured={2}; submitted={3}; repeated={4}; dropped={12}; skippedSlots={5}; backlog={6}; maxCaptureMs={7:F1}; fallback={8}; encoderFps={9:F1}; maxLagMs={10:F0}; probedFps={11:F0}", new object[13]
			{
				InputName,
				HardwareRequested,
				Interlocked.Read(ref Captured),
				Interlocked.Read(ref Submitted),
				Interlocked.Read(ref Repeated),
				Interlocked.Read(ref SkippedSlots),
				Interlocked.Read(ref Backlog),
				TimeSpan.FromTicks(Interlocked.Read(ref MaxCaptureTicks)).TotalMilliseconds,
				FallbackReason ?? "none",
				EncoderFps,
				TimeSpan.FromTicks(Interlocked.Read(ref MaxLagTicks)).TotalMilliseconds,
				ProbedFps,
				DroppedFrames
			});
		}
	}

	/// <summary>Writes capture times in ticks; a final negative value encodes the user-visible end.</summary>
	internal sealed class TimelineWriter : IDisposable
	{
		internal const string TimelineExtension = ".timeline";

		private static readonly global::QuateTia.XLogger Log = new global::QuateTia.XLogger("RecordingTimeline", isSessionLogger: false);

		private static readonly byte[] Header = new byte[8]
		{
			83,
			80,
			84,
			76,
			1,
			0,
			0,
			0
		};

		private readonly FileStream file;

		private bool completed;

		private readonly byte[] bytes = new byte[8];

		public TimelineWriter(string recordingPath)
		{
			// FileMode.Create truncates any older timeline, and FileShare.Read lets TryRead open
			// the file while it is being written.
			file = new FileStream(GetTimelinePath(recordingPath), FileMode.Create, FileAccess.Write, FileShare.Read);
			file.Write(Header, 0, Header.Length);
			file.Flush();
		}

		public static string GetTimelinePath(string recordingPath)
		{
			return recordingPath + ".timeline";
		}

		public void WriteTime(TimeSpan time)
		{
			// Negative times are clamped to 0 so that only Complete can write the negative end
			// marker.
			Write(Math.Max(0L, time.Ticks));
		}

		public void Complete(TimeSpan end)
		{
			// The flag is checked and set under the lock so that only the first call to Complete
			// writes a marker.
			lock (bytes)
			{
				if (completed)
				{
					return;
				}
				completed = true;
			}
			// Encodes end as -ticks-1 so an end of 0 becomes -1 and is never mistaken for a time;
			// 5000 ticks becomes -5001.
			Write(-Math.Max(0L, end.Ticks) - 1);
		}

		private void Write(long value)
		{
			lock (bytes)
			{
				for (int i = 0; i < 8; i++)
				{
					bytes[i] = (byte)(value >> 8 * i);
				}
				file.Write(bytes, 0, 8);
				// Flushing after each value keeps every written value in the file if the process
				// stops.
				file.Flush();
			}
		}

		public void Dispose()
		{
			// Disposing under the same lock keeps the file from closing during a write.
			lock (bytes)
			{
				file.Dispose();
			}
		}

		/// <summary>
		/// Returns true with a possibly empty times array for any file with a valid header; end
		/// stays -1 when no end marker exists, and values after the marker or a partial trailing
		/// value are ignored.
		/// </summary>
		public static bool TryRead(string timelinePath, out long[] times, out long end)
		{
			times = null;
			end = -1L;
			if (string.IsNullOrEmpty(timelinePath) || !File.Exists(timelinePath))
			{
				return false;
			}
			byte[] data;
			try
			{
				using (FileStream stream = new FileStream(timelinePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (MemoryStream memory = new MemoryStream())
				{
					stream.CopyTo(memory);
					data = memory.ToArray();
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
			if (data.Length < Header.Length)
			{
				return false;
			}
			for (int headerIndex = 0; headerIndex < Header.Length; headerIndex++)
			{
				if (data[headerIndex] != Header[headerIndex])
				{
					return false;
				}
			}
			List<long> values = new List<long>();
			for (int index = Header.Length; index + 8 <= data.Length; index += 8)
			{
				long value = 0L;
				for (int byteIndex = 0; byteIndex < 8; byteIndex++)
				{
					value |= (long)data[index + byteIndex] << 8 * byteIndex;
				}
				if (value < 0)
				{
					// Inverts the Complete encoding: -5001 gives back 5000.
					end = -value - 1;
					break;
				}
				values.Add(value);
			}
			times = values.ToArray();
			return true;
		}

		/// <summary>
		/// Failures are logged, not thrown, so cleanup never interrupts the caller.
		/// </summary>
		public static void Delete(string timelinePath)
		{
			try
			{
				if (File.Exists(timelinePath))
				{
					File.Delete(timelinePath);
				}
			}
			catch (Exception error) when (error is IOException || error is UnauthorizedAccessException)
			{
				Log.Warn("Delete", 0, "path", timelinePath, "error", error);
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

		private static void Transfer(string recordingPath, string destinationRecordingPath, bool move)
		{
			string source = GetTimelinePath(recordingPath);
			string destination = GetTimelinePath(destinationRecordingPath);
			try
			{
				// A recording without a timeline is not an error.
				if (!File.Exists(source))
				{
					return;
				}
				if (File.Exists(destination))
				{
					// Any existing destination timeline is removed first because File.Move and
					// File.Copy without overwrite throw when the target exists.
					File.Delete(destination);
				}
				if (move)
				{
					File.Move(source, destination);
				}
				else
				{
					File.Copy(source, destination);
				}
			}
			catch (Exception error) when (error is IOException || error is UnauthorizedAccessException)
			{
				Log.Warn("Transfer", 0, "source", source, "destination", destination, "move", move, "error", error);
			}
		}
	}

	internal static class DiskSpaceGuard
	{
		internal const int MaxRetries = 4;

		/// <param name="driveInfo">drive info</param>
		internal static void CheckDiskSpace(DriveInfo driveInfo)
		{
			// Minimum is 5 × 60 MiB = 314,572,800 bytes, matching the 300 MB in the message; a
			// null drive skips the check.
			bool lowSpace = driveInfo != null && driveInfo.AvailableFreeSpace < (4 + 1) * 1024 * 1024 * 60;
			if (lowSpace)
			{
				throw new RiffException(RiffException.ErrorType.DiskFull, string.Format(global::QuateTia.Screenpresso.Resources2.NotEnoughtDriveSpaceAMinimumOf0MBIsNecessary, (4 + 1) * 60));
			}
		}
	}
}
