/*
 * File names of new captures and recordings. A name is made from the date, by numbering, or from
 * the user's pattern, whose tags are listed in Resources2.CustomFileNameDoc1 and
 * CustomFileNameDoc2: {num} and {tnum} (sequence number), {date}, {workspace}, {title}, {user},
 * {domain}, {hostname}, {yyyy}, {MM}, {dd}, {HH}, {mm}, {ss} and {custom}.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ImageEditor;
using ImageEditing;

namespace QuateTia.Screenpresso
{
	public partial class CustomSettings
	{
		private const string CustomTag = "{custom}";

		/// <summary>
		/// Free path for a new screenshot in the screenshots folder. <paramref name="ext"/>
		/// defaults to ScreenshotDefaultExt.
		/// </summary>
		public static string GetDefaultScreenShotFilePath(string prefix, string ext = null, string windowTitle = null)
		{
			CustomSettings settings = App.Instance.Settings;
			ext = string.IsNullOrEmpty(ext) ? settings.ScreenshotDefaultExt : ext;
			string customValue = settings.ImageFilenameType == ScreenshotFilenameType.UserDefined ? GetUserCustomValue(settings.ImageUserDefinedFilename) : null;
			return CreateMediaFilePath(settings, settings.ImageFilenameType, settings.ImageUserDefinedFilename, prefix, ext, windowTitle, customValue, DateTime.Now);
		}

		/// <summary>
		/// Path for a new recording in the screenshots folder; with <paramref name="makeUnique"/>
		/// it is one no file holds yet.
		/// </summary>
		public static string GetDefaultVideoFilePath(string ext, bool makeUnique)
		{
			CustomSettings settings = App.Instance.Settings;
			string customValue = settings.VideoFilenameType == ScreenshotFilenameType.UserDefined ? GetUserCustomValue(settings.VideoUserDefinedFilename) : null;
			string path = CreateMediaFilePath(settings, settings.VideoFilenameType, settings.VideoUserDefinedFilename, "video", ext, null, customValue, DateTime.Now);
			return makeUnique ? MakeUniqueFilePath(path) : path;
		}

		/// <summary>
		/// Final path of a recording made in <paramref name="session"/>, named from the session's
		/// start and custom value, and free except for the temporary file itself.
		/// </summary>
		internal static string GetRecordingFilePath(RecordingSession session, string tempVideoFilePath)
		{
			CustomSettings settings = App.Instance.Settings;
			string path = CreateMediaFilePath(settings, settings.VideoFilenameType, settings.VideoUserDefinedFilename, "video",
				Path.GetExtension(tempVideoFilePath), null, session.CustomValue, session.Start);
			return MakeUniqueFilePath(path, tempVideoFilePath);
		}

		/// <summary>
		/// Temporary file a recording of <paramref name="session"/> is written to: its final name
		/// with the temporary prefix, in the same folder.
		/// </summary>
		internal string PrepareTempVideoFilePath(RecordingSession session)
		{
			string path = CreateMediaFilePath(this, VideoFilenameType, VideoUserDefinedFilename, "video", ".mp4", null, session.CustomValue, session.Start);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			return MakeUniqueFilePath(RecordingSession.GetTemporaryPath(path));
		}

		private static string CreateMediaFilePath(CustomSettings settings, ScreenshotFilenameType type, string pattern, string prefix, string ext, string windowTitle, string customValue, DateTime date)
		{
			if (!string.IsNullOrEmpty(ext) && ext[0] != '.') ext = "." + ext;
			string folder = settings.ScreenShotsFolder;
			if (type == ScreenshotFilenameType.UserDefined && !string.IsNullOrEmpty(pattern))
			{
				return CreateUserDefinedMediaFilename(pattern, 1, date, ext, windowTitle, customValue, true);
			}
			if (type == ScreenshotFilenameType.Numbering)
			{
				int number = 1;
				string numbered;
				do
				{
					numbered = Path.Combine(folder, prefix + "_" + number++ + ext);
				}
				while (File.Exists(numbered));
				return numbered;
			}
			return Path.Combine(folder, prefix + "_" + date.ToString("yyyy-MM-dd_HH-mm-ss") + ext);
		}

		/// <summary>
		/// File name made from the user's <paramref name="pattern"/>; in the current screenshots
		/// folder when <paramref name="inFolder"/> is true. Characters not allowed in file names
		/// become underscores.
		/// </summary>
		public static string CreateUserDefinedMediaFilename(string pattern, int num, DateTime date, string ext, string windowTitle, string customValue, bool inFolder)
		{
			string name = pattern
				.Replace("{num}", num.ToString())
				.Replace("{tnum}", num.ToString())
				.Replace("{date}", date.ToString("yyyy-MM-dd_HH-mm-ss"))
				.Replace("{yyyy}", date.ToString("yyyy"))
				.Replace("{MM}", date.ToString("MM"))
				.Replace("{dd}", date.ToString("dd"))
				.Replace("{HH}", date.ToString("HH"))
				.Replace("{mm}", date.ToString("mm"))
				.Replace("{ss}", date.ToString("ss"))
				.Replace("{title}", windowTitle ?? string.Empty)
				.Replace("{user}", Environment.UserName)
				.Replace("{domain}", Environment.UserDomainName)
				.Replace("{hostname}", Environment.MachineName)
				.Replace(CustomTag, customValue ?? string.Empty);
			if (name.Contains("{workspace}"))
			{
				string folder = inFolder && App.Instance != null ? App.Instance.Settings.ScreenShotsFolder : null;
				name = name.Replace("{workspace}", string.IsNullOrEmpty(folder) ? string.Empty : Path.GetFileName(folder));
			}
			foreach (char c in Path.GetInvalidFileNameChars())
			{
				name = name.Replace(c, '_');
			}
			name += ext;
			return inFolder ? Path.Combine(App.Instance.Settings.ScreenShotsFolder, name) : name;
		}

		/// <summary>
		/// Asks the user for the value of the {custom} tag when <paramref name="pattern"/> holds
		/// it; null otherwise or when the user cancels.
		/// </summary>
		public static string GetUserCustomValue(string pattern)
		{
			if (string.IsNullOrEmpty(pattern) || pattern.IndexOf(CustomTag, StringComparison.Ordinal) < 0)
			{
				return null;
			}
			using (InputForm form = new InputForm())
			{
				return form.ShowDialog() == DialogResult.OK ? form.Value : null;
			}
		}

		/// <summary>
		/// <paramref name="path"/> itself when no file holds it (or only
		/// <paramref name="ignoredPath"/> does), else the first free "name (n).ext" beside it.
		/// </summary>
		public static string MakeUniqueFilePath(string path, string ignoredPath = null)
		{
			string candidate = path;
			string folder = Path.GetDirectoryName(path);
			string name = Path.GetFileNameWithoutExtension(path);
			string ext = Path.GetExtension(path);
			for (int i = 2; File.Exists(candidate) && !string.Equals(candidate, ignoredPath, StringComparison.OrdinalIgnoreCase); i++)
			{
				candidate = Path.Combine(folder, string.Format("{0} ({1}){2}", name, i, ext));
			}
			return candidate;
		}
	}
}
