using System;
using System.Globalization;
using System.Xml;

namespace ImageEditor
{
	/// <summary>
	/// One release as the live-update version file describes it, in the format UpdateChecker.ValidatePayload
	/// checks: a root &lt;checkforupdate&gt; holding &lt;latestversion&gt;, whose child elements are version,
	/// builddate (yyyy-MM-dd), releaseurl, releasenotes, downloadsize and one downloadurl per framework
	/// (attribute framework="4.8" …).
	/// </summary>
	internal class VersionInfo
	{
		public Version Version { get; set; }

		public DateTime BuildDate { get; set; }

		public string ReleaseUrl { get; set; }

		public Uri ReleaseNotesUri { get; set; }

		public long DownloadSize { get; set; }

		/// <summary>The download for the newest .NET Framework this computer has (4.8 first, then any).</summary>
		public string DownloadUrlBasedOnCurrentDotNetFrmk { get; set; }

		public static VersionInfo Parse(XmlDocument document)
		{
			var root = document.DocumentElement;
			var node = root != null && root.Name == "checkforupdate" ? root.SelectSingleNode("latestversion") as XmlElement : null;
			if (node == null)
				throw new FormatException("No latestversion element in the version file.");

			var info = new VersionInfo
			{
				Version = new Version(node.SelectSingleNode("version")?.InnerText.Trim() ?? string.Empty),
				BuildDate = DateTime.ParseExact(node.SelectSingleNode("builddate")?.InnerText.Trim() ?? string.Empty, "yyyy-MM-dd", CultureInfo.InvariantCulture),
				ReleaseUrl = node.SelectSingleNode("releaseurl")?.InnerText.Trim()
			};
			long size;
			if (long.TryParse(node.SelectSingleNode("downloadsize")?.InnerText.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out size))
				info.DownloadSize = size;
			var notes = node.SelectSingleNode("releasenotes")?.InnerText.Trim();
			Uri notesUri;
			if (!string.IsNullOrEmpty(notes) && Uri.TryCreate(notes, UriKind.Absolute, out notesUri))
				info.ReleaseNotesUri = notesUri;

			string fallback = null;
			foreach (XmlElement download in node.SelectNodes("downloadurl"))
			{
				if (download.GetAttribute("framework") == "4.8")
					info.DownloadUrlBasedOnCurrentDotNetFrmk = download.InnerText.Trim();
				else if (fallback == null)
					fallback = download.InnerText.Trim();
			}
			if (info.DownloadUrlBasedOnCurrentDotNetFrmk == null)
				info.DownloadUrlBasedOnCurrentDotNetFrmk = fallback;
			return info;
		}

		public override string ToString()
		{
			return Version + " (" + BuildDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + ")";
		}
	}
}
