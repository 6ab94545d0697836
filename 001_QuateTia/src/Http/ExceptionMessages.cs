namespace Http {
	/// <summary>
	/// Messages of the argument checks in ArgumentGuards.
	/// </summary>
	internal static class ExceptionMessages {
		public const string ParameterInvalidEnumerablerEmpty = "The collection must not be empty.";
		public const string ParameterInvalidStringNullOrEmpty = "The value must not be empty or white space.";
		public const string ParameterInvalidUrlFormat = "The value must start with http or https.";
	}
}
