using System.ComponentModel;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Options of images saved as WebP.
	/// </summary>
	public class WebpSettings
	{
		/// <summary>
		/// Encoding quality, 0 to 100.
		/// </summary>
		[DefaultValue(90)]
		public int Quality { get; set; } = 90;
	}
}
