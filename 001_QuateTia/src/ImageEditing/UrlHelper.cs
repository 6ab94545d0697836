/*
 * Decides whether a string looks like a URL and turns it into a full address. A string counts if
 * it starts with a listed scheme or matches HostPattern, and a scheme is added only in the second
 * case.
 */
using System;
using System.Linq;

namespace ImageEditing
{
	internal static class UrlHelper
	{
		private static readonly string[] KnownSchemes = new string[]
		{
			"http://",
			"https://",
			"file://",
			"about:",
			"edge://",
			"chrome://",
			"brave://",
			"opera://",
			"vivaldi://"
		};

		/// <summary>
		/// Matches localhost, or dotted labels ending in two or more letters, then an optional port
		/// and an optional path, query or fragment; a dotless word fails.
		/// </summary>
		private static readonly System.Text.RegularExpressions.Regex HostPattern = new System.Text.RegularExpressions.Regex("^(localhost|[a-z0-9-]+(\\.[a-z0-9-]+)*\\.[a-z]{2,})(:\\d+)?([/?#]\\S*)?$", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.CultureInvariant);

		public static bool IsLikelyUrl(string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return false;
			}

			value = value.Trim();

			return UrlHelper.HasKnownScheme(value) || UrlHelper.HostPattern.IsMatch(value);
		}

		public static string NormalizeUrl(string value)
		{
			if (!UrlHelper.IsLikelyUrl(value))
			{
				return null;
			}

			value = value.Trim();
			if (UrlHelper.HasKnownScheme(value))
			{
				return value;
			}

			return (value.StartsWith("localhost", System.StringComparison.OrdinalIgnoreCase) ? "http://" : "https://") + value;
		}

		public static string ToCleanUrl(string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return null;
			}

			value = value.Trim();

			// Rejects bare hosts and any value with a space, tab or line break left inside after
			// trimming.
			return !UrlHelper.HasKnownScheme(value) || value.IndexOfAny(new char[]
			{
				' ',
				'\r',
				'\n',
				'\t'
			}) >= 0
				? null
				: value;
		}

		private static bool HasKnownScheme(string value)
		{
			return UrlHelper.KnownSchemes.Any(s => value.StartsWith(s, System.StringComparison.OrdinalIgnoreCase));
		}
	}
}
