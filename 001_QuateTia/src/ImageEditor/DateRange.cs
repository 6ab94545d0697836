namespace ImageEditor
{
	/// <summary>
	/// Age filter of the workspace: All (0) keeps every file; the others keep files taken today,
	/// in the last 7 or 30 days, or before that.
	/// </summary>
	public enum DateRange
	{
		All,
		Today,
		Last7Days,
		Last30Days,
		Older
	}
}
