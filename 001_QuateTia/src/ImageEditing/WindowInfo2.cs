/*
 * Holds one window's rectangle, stacking order, coverage figure and process details, and formats
 * them for display.
 */
namespace ImageEditing
{
	internal sealed class WindowInfo2
	{
		public nint Handle { get; set; }

		public int Left { get; set; }

		public int Top { get; set; }

		public int Right { get; set; }

		public int Bottom { get; set; }

		public int ZOrder { get; set; }

		public double OccludedPercent { get; set; }

		public uint Id { get; set; }

		public string ClassName { get; set; }

		public string Title { get; set; }

		public string ExecutablePath { get; set; }

		public string Description { get; set; }

		public string ProductName { get; set; }

		public string Company { get; set; }

		public string Version { get; set; }

		public string Url { get; set; }

		/// <summary>
		/// Returns the text after the last backslash or slash, the whole path when neither occurs,
		/// and null for a null or empty path.
		/// </summary>
		public string FileName
		{
			get
			{
				if (string.IsNullOrEmpty(ExecutablePath))
				{
					return null;
				}
				int num = ExecutablePath.LastIndexOfAny(new char[]
				{
					'\\',
					'/'
				});
				if (num >= 0)
				{
					return ExecutablePath.Substring(num + 1);
				}
				return ExecutablePath;
			}
		}

		public override string ToString()
		{
			// The percent shows at most two decimals, so 40 prints as 40 and 12.5 prints as 12.5.
			return string.Format("{0} '{1}' {2:0.##}% z={3}", new object[]
			{
				FileName,
				Title,
				OccludedPercent,
				ZOrder
			});
		}
	}
}
