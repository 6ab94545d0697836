using System;

namespace QuateTia.Screenpresso {
	/// <summary>
	/// Portable mode flags
	/// </summary>
	[Flags]
	public enum PortableModeFlags {
		/// <summary>
		/// HasFlag(None) is always true, so test for None with == instead.
		/// </summary>
		None = 0,
		UsbKey = 1,
		PortableFolder = 2,
		Cmdline = 4
	}
}
