/*
 * Pairs a recording start time with an optional user-defined filename value, and maps video paths
 * between their final form and a temporary form whose file name carries a "~" prefix.
 * GetTemporaryPath adds the prefix. IsTemporaryFile and IsDefaultNamed classify a path, and
 * GetFinalPath uses both to either strip the prefix or fall back to
 * CustomSettings.GetDefaultVideoFilePath.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using QuateTia.Screenpresso;

namespace ImageEditing
{
	internal sealed class RecordingSession
	{
		/// <summary>
		/// Matches base names made of "~", the literal word in the pattern, optional whitespace and
		/// an optional parenthesised number such as "(3)", ignoring case.
		/// </summary>
		private static readonly Regex hiddenTemporaryVideoRegexp = new Regex(
			@"^~Screenpresso\s*(\(\d+\))?$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
		/// <summary>
		/// Matches a base name ending in a hyphen plus exactly 32 hex digits.
		/// </summary>
		private static readonly Regex generatedVideoIdRegexp = new Regex(
			@"-[0-9a-f]{32}$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

		internal const String TempPrefix = "~";
		private readonly DateTime start;
		private readonly String customValue;

		public RecordingSession(DateTime start, String customValue)
		{
			this.start = start;
			this.customValue = customValue;
		}

		public DateTime Start
		{
			get { return start; }
		}

		public String CustomValue
		{
			get { return customValue; }
		}

		public static RecordingSession Begin(CustomSettings settings)
		{
			// The custom value is computed only for the UserDefined filename type with a non-empty
			// filename; in every other case it stays null.
			String userDefined = settings.VideoFilenameType == CustomSettings.ScreenshotFilenameType.UserDefined
				? settings.VideoUserDefinedFilename
				: null;
			return new RecordingSession(DateTime.Now, String.IsNullOrEmpty(userDefined) ? null : CustomSettings.GetUserCustomValue(userDefined));
		}

		public static String GetTemporaryPath(String finalPath)
		{
			return Path.Combine(Path.GetDirectoryName(finalPath), TempPrefix + Path.GetFileName(finalPath));
		}

		/// <summary>
		/// True only for a ".mp4" path (any case) whose base name starts with "~", has more after
		/// it and lacks the 32-hex suffix: "~a.mp4" passes, while "~.mp4", "~a.avi" and "~a-" plus
		/// 32 hex digits + ".mp4" fail.
		/// </summary>
		public static Boolean IsTemporaryFile(String path)
		{
			String name = Path.GetFileNameWithoutExtension(path);
			if (name.Length <= TempPrefix.Length)
				return false;
			if (!name.StartsWith(TempPrefix, StringComparison.Ordinal))
				return false;
			if (!String.Equals(Path.GetExtension(path), ".mp4", StringComparison.OrdinalIgnoreCase))
				return false;
			return !generatedVideoIdRegexp.IsMatch(name);
		}

		public static Boolean IsDefaultNamed(String path)
		{
			return hiddenTemporaryVideoRegexp.IsMatch(Path.GetFileNameWithoutExtension(path));
		}

		public static String GetFinalPath(String temporaryPath)
		{
			// A path that is not temporary, or is default-named, gets a fresh default path;
			// otherwise "D:\r\~demo.mp4" becomes the candidate "D:\r\demo.mp4", handed to
			// MakeUniqueFilePath along with the temporary path.
			if (!IsTemporaryFile(temporaryPath) || IsDefaultNamed(temporaryPath))
				return CustomSettings.GetDefaultVideoFilePath(".mp4", false);
			return CustomSettings.MakeUniqueFilePath(
				Path.Combine(Path.GetDirectoryName(temporaryPath), Path.GetFileName(temporaryPath).Substring(TempPrefix.Length)),
				temporaryPath);
		}
	}
}
