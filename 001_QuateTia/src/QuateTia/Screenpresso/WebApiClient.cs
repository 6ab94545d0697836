namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Reports the use of a feature through the program's usage tracker (LicenseManager2.Tracker),
	/// which sends nothing while tracking is off.
	/// </summary>
	internal class WebApiClient
	{
		public void AddFeature(string category, string action, string label)
		{
			ImageEditor.LicenseManager2.Tracker?.TrackEvent(category, action, label);
		}
	}
}
