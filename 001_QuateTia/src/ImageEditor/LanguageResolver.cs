/*
 * Picks one tag from the available language tags: the saved language, else the default, else the
 * first tag. Each try matches exactly, then by three-letter or parent culture names, then retries
 * with the part before the first hyphen.
 */
using System;

namespace ImageEditor
{

	static class LanguageResolver
	{

		/// <summary>
		/// Returns null at once when the list is null or empty; otherwise it falls back to the
		/// first tag.
		/// </summary>
		internal static string ResolveLanguage(string savedLanguage, string[] available, string defaultLanguage) { if ((available is null) || available.Length == 0) { return null; } return ((ImageEditor.LanguageResolver.FindLanguage(savedLanguage, available) ?? ImageEditor.LanguageResolver.FindLanguage(defaultLanguage, available)) ?? available[0]); }

		/// <summary>
		/// Example: "de" matches available "de-AT" through its parent culture "de". Tags starting
		/// "zh-" are not shortened, so "zh-Hant" cannot fall back to "zh".
		/// </summary>
		private static string FindLanguage(string language, string[] available) { string l = language; if (string.IsNullOrWhiteSpace(l)) { return null; } switch (l.ToLowerInvariant())
			{
				// Maps these two names, in any letter case, to script tags before matching.
				case "chi_sim":
					l = "zh-Hans";
					break;
				case "chi_tra":
					l = "zh-Hant";
					break;
			} LanguageTagMatcher matcher = new LanguageTagMatcher(); matcher.language = l; string find = System.Linq.Enumerable.FirstOrDefault<string>(available, new System.Func<string, bool>(matcher.MatchesTag)); if ((find is object)) { return find; } for (int i = 0; (i < available.Length); i = (i + 1)) { string a = available[i]; System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.GetCultureInfo(a); if ((System.StringComparer.OrdinalIgnoreCase.Equals(ci.ThreeLetterISOLanguageName, l) || System.StringComparer.OrdinalIgnoreCase.Equals(ci.ThreeLetterWindowsLanguageName, l))) { return a; } System.Globalization.CultureInfo parent = ci; while ((parent != System.Globalization.CultureInfo.InvariantCulture)) { if (System.StringComparer.OrdinalIgnoreCase.Equals(parent.Name, l)) { return a; } parent = parent.Parent; } }  int j = l.IndexOf('-'); if ((j > 0) && !l.StartsWith("zh-", System.StringComparison.OrdinalIgnoreCase)) { return ImageEditor.LanguageResolver.FindLanguage(l.Substring(0, j), available); } return null; } 

		/// <summary>
		/// Carries the wanted tag into a predicate for an exact, case-insensitive match.
		/// </summary>
		private sealed class LanguageTagMatcher
		{
			public string language;

			internal bool MatchesTag(string tag) { return string.Equals(tag, language, System.StringComparison.OrdinalIgnoreCase); }
		}

	}
}
