using System;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Builds web addresses.
	/// </summary>
	internal static class WebUrls
	{
		/// <summary>
		/// Adds name=value (escaped) to the query of the URL, after '?' or '&amp;' as needed. A
		/// null value adds nothing.
		/// </summary>
		public static string AppendQueryParameter(string url, string name, string value)
		{
			if (value == null)
			{
				return url;
			}
			string separator = url.IndexOf('?') < 0 ? "?" : (url.EndsWith("?", StringComparison.Ordinal) || url.EndsWith("&", StringComparison.Ordinal) ? String.Empty : "&");
			return url + separator + Uri.EscapeDataString(name) + "=" + Uri.EscapeDataString(value);
		}
	}
}
