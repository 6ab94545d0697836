using System;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Kinds of media files. A set of kinds is an OR of the flags; AcceptsMultipleFiles marks a
	/// sharing target taking several files at once. Unsupported is 0, so OR-ing the kinds of a
	/// selection starts from it; None, NotSet and Unknown are the same empty value.
	/// </summary>
	[Flags]
	public enum MediaType
	{
		Unsupported = 0,
		None = Unsupported,
		NotSet = Unsupported,
		Unknown = Unsupported,
		Image = 1,
		Video = 2,
		Document = 4,
		Presso = 8,
		PressoDoc = 16,
		Synchronization = 32,
		AcceptsMultipleFiles = 64
	}
}
