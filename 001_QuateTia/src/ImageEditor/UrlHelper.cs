/*
 * Decides whether user-entered text looks like a web address and turns it into an absolute one.
 * IsLikelyUrl accepts text that has a listed scheme prefix or a bare host matching HostPattern.
 * NormalizeUrl builds on that test by adding a scheme, while ValidatedUrl accepts only text that
 * already carries a listed scheme.
 */
using System;
using System.Text.RegularExpressions;

namespace ImageEditor
{
    internal static class UrlHelper
    {
        public static bool IsLikelyUrl(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                value = value.Trim();

                // Both tests see the trimmed text, so leading or trailing whitespace never decides
                // the answer.
                return HasKnownScheme(value) || HostPattern.IsMatch(value);
            }
            return false;
        }

        public static string NormalizeUrl(string value)
        {
            if (IsLikelyUrl(value))
            {
                value = value.Trim();

                if (HasKnownScheme(value))
                    return value;

                return (value.StartsWith("localhost", StringComparison.OrdinalIgnoreCase)
                        ? "http://"
                        : "https://")
                        + value;
            }
            return null;
        }

        public static string ValidatedUrl(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                value = value.Trim();

                // After trimming, any inner space, tab, CR or LF makes the result null.
                if (HasKnownScheme(value) && value.IndexOfAny(new[] { ' ', '\r', '\n', '\t' }) < 0)
                    return value;
            }
            return null;
        }

        private static readonly string[] KnownSchemes = new[]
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
        /// Matches localhost or dot-separated labels ending in a letters-only suffix of at least
        /// two letters, then an optional port and an optional path, query or fragment with no
        /// whitespace.
        /// </summary>
        private static readonly Regex HostPattern = new Regex(
            @"^(localhost|[a-z0-9-]+(\.[a-z0-9-]+)*\.[a-z]{2,})(:\d+)?([/?#]\S*)?$",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        private static bool HasKnownScheme(string value)
        {
            foreach (string scheme in KnownSchemes)
            {
                if (value.StartsWith(scheme, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
    }
}
