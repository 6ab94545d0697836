namespace ImageEditor
{
	/// <summary>
	/// Whether a feature can work on this computer at all (its licence is checked where it is
	/// used). Blurring sensitive text in videos reads the frames with the system OCR.
	/// </summary>
	internal static class FeatureGate
	{
		public static bool VideoBlurEnabled
		{
			get { return WindowsOcr.IsOcrAvailable(); }
		}
	}
}
