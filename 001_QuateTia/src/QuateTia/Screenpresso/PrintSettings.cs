using System.ComponentModel;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// How an image is printed: printer, orientation, scale, and where it sits on the page.
	/// </summary>
	public class PrintSettings
	{
		/// <summary>
		/// Place of the image on the page, by compass point.
		/// </summary>
		public enum ImagePositionInPage
		{
			NW,
			N,
			NE,
			W,
			Center,
			E,
			SW,
			S,
			SE
		}

		/// <summary>
		/// Page orientation; Automatic picks the one the image fits best.
		/// </summary>
		public enum PrintOrientation
		{
			Automatic,
			Portrait,
			Landscape
		}

		[DefaultValue(null)]
		public string PrinterName { get; set; }

		[DefaultValue(ImagePositionInPage.Center)]
		public ImagePositionInPage Position { get; set; } = ImagePositionInPage.Center;

		[DefaultValue(PrintOrientation.Automatic)]
		public PrintOrientation Orientation { get; set; } = PrintOrientation.Automatic;

		/// <summary>
		/// Size of the printed image relative to its size, 1 for 100 %.
		/// </summary>
		[DefaultValue(1f)]
		public float ScaleFactor { get; set; } = 1f;

		[DefaultValue(true)]
		public bool FitToPage { get; set; } = true;

		[DefaultValue(false)]
		public bool ShowTitle { get; set; }

		[DefaultValue(false)]
		public bool ShowTitleAtBottomRight { get; set; }

		public PrintSettings Clone()
		{
			return (PrintSettings)MemberwiseClone();
		}
	}
}
