using System.Runtime.InteropServices;

namespace ImageEditor
{
	/// <summary>Facts about the computer rather than the running process.</summary>
	internal static class SystemInfo
	{
		/// <summary>The processor architecture of the operating system: "X86", "X64", "Arm" or "Arm64".</summary>
		public static string GetNativeArchitecture()
		{
			return RuntimeInformation.OSArchitecture.ToString();
		}
	}
}
