/*
 * Extracts the first audio track of a media file into its own temporary directory by running an
 * external command-line tool. ExtractAsync first runs a probe and parses its stderr for the
 * duration, codec, channel count and first packet timestamp. It then either copies the stream
 * unchanged or re-encodes it to mono FLAC. Every tool run goes through RunProcessAsync, which adds
 * a ten-minute limit. The returned instance owns the temporary file and directory, and Dispose
 * deletes both.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace ImageEditor
{
	internal sealed class AudioExtractor : IDisposable
	{
		private readonly string directory;

		/// <summary>
		/// Set before each tool run, so that Dispose can also remove a partial output left by a
		/// failed run.
		/// </summary>
		private string filePath;

		internal string FilePath
		{
			get { return filePath; }
			private set { filePath = value; }
		}

		private AudioExtractor(string directory)
		{
			this.directory = directory;
		}

		internal static async Task<AudioExtractor> ExtractAsync(string executable, string source, int maxSeconds, CancellationToken cancellationToken)
		{
			if (!File.Exists(source))
				throw new IOException("The selected media file no longer exists.");

			// The GUID in "N" format gives 32 hex digits, so concurrent extractions get separate
			// directories.
			string directory = Path.Combine(Path.GetTempPath(), "Screenpresso-Transcription-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(directory);
			AudioExtractor result = new AudioExtractor(directory);
			try
			{
				string input = AudioExtractor.QuotePath(Path.GetFullPath(source));

				// A single input scan yields the duration, the codec, the channel count
				// and the first audio packet timestamp.
				ProcessResult probe = await AudioExtractor.RunProcessAsync(executable, "-hide_banner -nostdin -i " + input + " -map 0:a:0 -vn -sn -dn -af ashowinfo -frames:a 1 -f null -", cancellationToken).ConfigureAwait(false);
				if (probe.ExitCode != 0)
					throw new InvalidOperationException("The file has no readable audio track. Choose a recording with sound.");

				// For example, "Duration: 00:01:30.50" parses to 0*3600 + 1*60 + 30.5 = 90.5
				// seconds.
				Match duration = Regex.Match(probe.Error, @"Duration:\s*(\d+):(\d+):(\d+(?:\.\d+)?)");
				if (!duration.Success)
					throw new InvalidOperationException("The media duration could not be determined.");

				double seconds = double.Parse(duration.Groups[1].Value, CultureInfo.InvariantCulture) * 3600 + double.Parse(duration.Groups[2].Value, CultureInfo.InvariantCulture) * 60 + double.Parse(duration.Groups[3].Value, CultureInfo.InvariantCulture);
				// The message uses integer division, so both 600 and 630 maximum seconds are shown
				// as 10 minutes.
				if (seconds <= 0 || seconds > maxSeconds)
					throw new InvalidOperationException("Select a recording of at most " + (maxSeconds / 60).ToString() + " minutes.");

				// When this does not match, no known codec is found, GetFileExtension returns null
				// and the FLAC re-encode is used.
				string sourceCodec = Regex.Match(probe.Error, @"Stream #0:\d+[^\r\n]*Audio:\s*(\w+)").Groups[1].Value;
				Match firstPacket = Regex.Match(probe.Error, @"pts_time:([-\d.]+)");
				Match channels = Regex.Match(probe.Error, @"\bchannels:(\d+)");
				// A missing timestamp or channel count counts as false. A first packet must sit
				// within 0.001 seconds of zero for the stream to be copied.
				bool startsAtZero = firstPacket.Success && Math.Abs(double.Parse(firstPacket.Groups[1].Value, CultureInfo.InvariantCulture)) < 0.001;
				bool monoOrStereo = channels.Success && int.Parse(channels.Groups[1].Value, CultureInfo.InvariantCulture) <= 2;
				string sourceExtension = AudioExtractor.GetFileExtension(sourceCodec);
				// Shared by both output runs: -y overwrites an existing file, and the -1 mappings
				// drop global metadata and chapters.
				string baseArgs = "-hide_banner -loglevel error -nostdin -y -i " + input + " -map 0:a:0 -vn -sn -dn -map_metadata -1 -map_chapters -1 ";

				// When timestamps begin at zero and the codec has a known container,
				// copying the stream avoids a second full-file decode.
				if (startsAtZero && monoOrStereo && sourceExtension != null)
				{
					result.FilePath = Path.Combine(directory, "audio." + sourceExtension);
					ProcessResult copy = await AudioExtractor.RunProcessAsync(executable, baseArgs + "-c:a copy " + AudioExtractor.QuotePath(result.FilePath), cancellationToken).ConfigureAwait(false);
					// The copy is kept only if the run exits with 0 and writes a non-empty file.
					// Otherwise the file is deleted and the code falls through to the re-encode.
					if (copy.ExitCode == 0 && new FileInfo(result.FilePath).Length > 0)
						return result;
					File.Delete(result.FilePath);
				}

				result.FilePath = Path.Combine(directory, "audio.flac");
				// The aresample options align the audio timestamps so the output starts at zero,
				// and -ac 1 downmixes it to one channel.
				ProcessResult extraction = await AudioExtractor.RunProcessAsync(executable, baseArgs + "-af aresample=async=1:first_pts=0 -ac 1 -c:a flac " + AudioExtractor.QuotePath(result.FilePath), cancellationToken).ConfigureAwait(false);
				if (extraction.ExitCode != 0 || new FileInfo(result.FilePath).Length == 0)
					throw new InvalidOperationException("The audio could not be extracted. Try exporting the recording as MP4 first.");

				return result;
			}
			catch
			{
				// Removes the temporary directory before rethrowing, so a failed extraction leaves
				// nothing behind.
				result.Dispose();
				throw;
			}
		}

		/// <summary>
		/// Returns null for any codec not listed here, which rules out the stream-copy path.
		/// </summary>
		internal static string GetFileExtension(string codec)
		{
			switch (codec)
			{
				case "pcm_s16le":
				case "pcm_s24le":
					return "wav";
				case "flac":
					return "flac";
				case "aac":
					return "m4a";
				case "opus":
				case "vorbis":
					return "ogg";
				case "mp3":
					return "mp3";
				case "amr_nb":
				case "amr_wb":
					return "amr";
				default:
					return null;
			}
		}

		/// <summary>
		/// Only the exit code and stderr are kept; stdout is read and then discarded.
		/// </summary>
		internal sealed class ProcessResult
		{
			internal int ExitCode;

			internal string Error;
		}

		/// <summary>
		/// A path containing a double quote is rejected because it cannot be wrapped safely in
		/// quotes as a single argument.
		/// </summary>
		internal static string QuotePath(string path)
		{
			if (path.Contains("\""))
				throw new ArgumentException("Invalid media path.");
			return "\"" + path + "\"";
		}

		internal static async Task<ProcessResult> RunProcessAsync(string executable, string arguments, CancellationToken cancellationToken)
		{
			using (CancellationTokenSource timeout = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
			{
				using (Process process = new Process
				{
					StartInfo = new ProcessStartInfo(executable, arguments)
					{
						UseShellExecute = false,
						CreateNoWindow = true,
						RedirectStandardError = true,
						RedirectStandardOutput = true
					}
				})
				{
					// The linked source fires either when the caller cancels or after ten minutes.
					timeout.CancelAfter(TimeSpan.FromMinutes(10));
					cancellationToken.ThrowIfCancellationRequested();
					process.Start();
					using (timeout.Token.Register(() =>
					{
						// Kill can throw InvalidOperationException when the process exits between
						// the HasExited check and the call; that exception is ignored.
						try { if (!process.HasExited) process.Kill(); }
						catch (InvalidOperationException) { }
					}))
					{
						// Both streams are read before waiting, so a full pipe buffer cannot block
						// the child process.
						Task<string> error = process.StandardError.ReadToEndAsync();
						Task<string> output = process.StandardOutput.ReadToEndAsync();
						await Task.Run(() => process.WaitForExit()).ConfigureAwait(false);
						await output.ConfigureAwait(false);
						string stderr = await error.ConfigureAwait(false);
						// Caller cancellation is checked first because it also cancels the linked
						// token. Checking it first makes it surface as cancellation rather than as
						// a timeout.
						cancellationToken.ThrowIfCancellationRequested();
						if (timeout.IsCancellationRequested)
							throw new TimeoutException("Video processing took too long. Try a shorter recording.");
						return new ProcessResult { ExitCode = process.ExitCode, Error = stderr };
					}
				}
			}
		}

		public void Dispose()
		{
			if (FilePath != null && File.Exists(FilePath))
				File.Delete(FilePath);
			// Directory.Delete without the recursive flag needs an empty directory, so the file
			// has to be deleted first.
			if (Directory.Exists(directory))
				Directory.Delete(directory);
		}
	}
}
