namespace QuateTia.Screenpresso
{
	/// <summary>
	/// The shared usage reporting client of the sharing forms.
	/// </summary>
	internal static class WebApi
	{
		public static WebApiClient Current { get; } = new WebApiClient();
	}
}
