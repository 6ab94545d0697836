/*
 * Finds the version of an external command-line image tool by running the executable with a
 * per-tool argument, capturing its console output and taking the first regex group. Results are
 * cached per tool and per full path. A cached entry is reused only while the file's size,
 * last-write time and creation time still match what was recorded. Every read and write of the
 * cache happens under a lock on the cache dictionary, which GetVersion and ClearVersionCache
 * share.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using QuateTia;

namespace ImageEditor
{
	internal static class ExecutableVersionReader
	{
		private static readonly XLogger logger = new XLogger("VersionExtractorFromExe", false);

		/// <summary>
		/// Group 1 keeps only major.minor and skips an optional leading n, so "ffmpeg version
		/// n6.1.1" yields 6.1.
		/// </summary>
		private static readonly Regex ffmpegVersionRegex = new Regex(@"ffmpeg version n?(\d+\.\d+)", RegexOptions.IgnoreCase);

		/// <summary>
		/// Takes the first three-part number found anywhere in the output, for example 1.3.2.
		/// </summary>
		private static readonly Regex webpVersionRegex = new Regex(@"(\d+.\d+.\d+)", RegexOptions.IgnoreCase);

		/// <summary>
		/// Needs four characters ending in jxl, then " v" and a three-part number, so "cjxl
		/// v0.10.2" yields 0.10.2.
		/// </summary>
		private static readonly Regex jpegXlVersionRegex = new Regex(@".jxl v(\d+.\d+.\d+)", RegexOptions.IgnoreCase);

		/// <summary>
		/// Outer key is the tool. Inner dictionaries are created on first use and key full paths
		/// case-insensitively.
		/// </summary>
		private static readonly Dictionary<App, Dictionary<string, VersionCacheEntry>> versionCache = new Dictionary<App, Dictionary<string, VersionCacheEntry>>();

		public enum App
		{
			FFmpeg,
			WebP,
			JpegXl
		}

		/// <summary>
		/// Records a file's size and UTC timestamps at the moment its version was read, so a
		/// replaced executable can be detected later.
		/// </summary>
		private sealed class VersionCacheEntry
		{
			private readonly long length;

			private readonly DateTime lastWriteTimeUtc;

			private readonly DateTime creationTimeUtc;

			private readonly string version;

			internal VersionCacheEntry(FileInfo @file, string version)
			{
				length = @file.Length;
				lastWriteTimeUtc = @file.LastWriteTimeUtc;
				creationTimeUtc = @file.CreationTimeUtc;
				this.version = version;
			}

			internal string Version
			{
				get
				{
					return version;
				}
			}

			/// <summary>
			/// Returns false if the file is gone or if any of the three recorded values differs.
			/// </summary>
			internal bool MatchesFile(FileInfo @file)
			{
				if (!@file.Exists)
				{
					return false;
				}
				if (length != @file.Length)
				{
					return false;
				}
				if (lastWriteTimeUtc != @file.LastWriteTimeUtc)
				{
					return false;
				}
				return creationTimeUtc == @file.CreationTimeUtc;
			}
		}

		/// <summary>
		/// Returns an empty string for a blank path or a missing file, and the cached or freshly
		/// read version on success. Returns null when the output has no match or when anything
		/// inside the try block throws; that exception is logged. forceVersionReading skips the
		/// cache lookup but still stores the new result.
		/// </summary>
		public static string GetVersion(App app, string exeFilePath, bool forceVersionReading = false)
		{
			logger.StartMethod(XLoggerLevel.Debug, "GetVersion", new object[4] { "exeFilePath", exeFilePath, "forceVersionReading", forceVersionReading });
			if (string.IsNullOrWhiteSpace(exeFilePath))
			{
				return string.Empty;
			}
			string arguments;
			Regex regex;
			switch (app)
			{
			case App.FFmpeg:
				arguments = string.Empty;
				regex = ffmpegVersionRegex;
				break;
			case App.WebP:
				arguments = "-version";
				regex = webpVersionRegex;
				break;
			case App.JpegXl:
				arguments = "--version";
				regex = jpegXlVersionRegex;
				break;
			default:
				// Thrown before the try block, so it reaches the caller instead of being logged
				// and turned into null.
				throw new ArgumentOutOfRangeException("app");
			}
			try
			{
				FileInfo fileInfo = new FileInfo(exeFilePath);
				string fullName = fileInfo.FullName;
				Dictionary<string, VersionCacheEntry> appCache;
				lock (versionCache)
				{
					versionCache.TryGetValue(app, out appCache);
					if (!fileInfo.Exists)
					{
						// Drops the entry of a file that has been deleted.
						appCache?.Remove(fullName);
						logger.Debug("GetVersion", 1, new object[2] { "exist", false });
						return string.Empty;
					}
					if (appCache == null)
					{
						appCache = new Dictionary<string, VersionCacheEntry>(StringComparer.OrdinalIgnoreCase);
						versionCache.Add(app, appCache);
					}
					if (!forceVersionReading && appCache.TryGetValue(fullName, out var cachedEntry) && cachedEntry.MatchesFile(fileInfo))
					{
						logger.Debug("GetVersion", 2, new object[2] { "versionCache", cachedEntry.Version });
						return cachedEntry.Version;
					}
					// Removes a mismatched or forced entry before the lock is released, so other
					// calls cannot reuse it while the tool runs.
					appCache.Remove(fullName);
				}
				ProcessStartInfo processStartInfo = new ProcessStartInfo(fullName, arguments)
				{
					UseShellExecute = false,
					CreateNoWindow = true,
					WorkingDirectory = fileInfo.DirectoryName,
					RedirectStandardOutput = true,
					RedirectStandardError = true
				};
				Process newProcess = new Process
				{
					StartInfo = processStartInfo
				};
				using (Process process = newProcess)
				{
					process.Start();
					// Both redirected streams are drained before waiting for exit, so a tool that
					// fills a pipe does not block.
					StreamReader standardOutput = process.StandardOutput;
					StreamReader otherOutput = process.StandardError;
					// FFmpeg prints its banner to standard error, so the two streams swap roles
					// and the regex runs on stderr.
					if (app == App.FFmpeg)
					{
						standardOutput = process.StandardError;
						otherOutput = process.StandardOutput;
					}
					// Reads the unparsed stream in the background while this thread reads the
					// parsed one.
					Task<string> otherTask = otherOutput.ReadToEndAsync();
					string output = standardOutput.ReadToEnd();
					process.WaitForExit();
					otherTask.Wait();
					Match match = regex.Match(output);
					if (match.Success)
					{
						string version = match.Groups[1].Value;
						VersionCacheEntry newEntry = new VersionCacheEntry(fileInfo, version);
						// A new FileInfo re-reads the file's attributes. The entry is stored only
						// if they still equal those captured before the run, which keeps the
						// result from a file replaced mid-run out of the cache.
						FileInfo @file = new FileInfo(fullName);
						lock (versionCache)
						{
							// If ClearVersionCache removed this dictionary in the meantime, the
							// version is still returned but not cached.
							if (newEntry.MatchesFile(@file) && versionCache.TryGetValue(app, out var currentAppCache) && appCache == currentAppCache)
							{
								appCache[fullName] = newEntry;
							}
						}
						logger.Debug("GetVersion", 3, new object[2] { "versionCache", version });
						return version;
					}
				}
			}
			catch (Exception t)
			{
				logger.Exception("GetVersion", t);
			}
			return null;
		}

		/// <summary>
		/// Forgets every entry of one tool, so the next GetVersion runs that tool again.
		/// </summary>
		public static void ClearVersionCache(App app)
		{
			lock (versionCache)
			{
				versionCache.Remove(app);
			}
		}
	}
}
