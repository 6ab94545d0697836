/*
 * Validates method arguments by throwing ArgumentNullException for null values and
 * ArgumentException for empty sequences, blank strings or strings lacking an http or https prefix;
 * the stricter checks call the looser ones first, so null always surfaces as
 * ArgumentNullException.
 */
using System;
using System.Collections.Generic;

namespace Http {
	internal static class ArgumentGuards {
		public static void ThrowIfNull(object value, string paramName) {
			if (value == null) {
				throw new ArgumentNullException(paramName);
			}
		}

		public static void ThrowIfEmptyEnumerable(IEnumerable<string> value, string paramName) {
			ThrowIfNull(value, paramName);
			if (!value.GetEnumerator().MoveNext()) {
				throw new ArgumentException(ExceptionMessages.ParameterInvalidEnumerablerEmpty);
			}
		}

		public static void ThrowIfNullOrWhiteSpace(string value, string paramName) {
			if (value == null) {
				throw new ArgumentNullException(paramName);
			}
			if (string.IsNullOrWhiteSpace(value)) {
				throw new ArgumentException(ExceptionMessages.ParameterInvalidStringNullOrEmpty, paramName);
			}
		}

		public static void ThrowIfNotHttpUrl(string value, string paramName) {
			ThrowIfNullOrWhiteSpace(value, paramName);
			if (!value.StartsWith(Uri.UriSchemeHttps, StringComparison.InvariantCultureIgnoreCase) && !value.StartsWith(Uri.UriSchemeHttp, StringComparison.InvariantCultureIgnoreCase)) {
				throw new ArgumentException(ExceptionMessages.ParameterInvalidUrlFormat, paramName);
			}
		}
	}
}
