/*
 * Holds rectangle styling, meaning corner radius and dash pattern, on top of the inherited
 * drawable settings, with Filling starting at 0.5.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class RectangleSettings : DrawableSettings
	{
		public RectangleSettings()
		{
			this.Filling = 0.5f;
		}

		[DefaultValue(5)]
		public int Radius { get; set; } = 5;

		[DefaultValue(typeof(DashStyle), "Solid")]
		public DashStyle DashStyle { get; set; }

		public override int CompareTo(object obj)
		{
			RectangleSettings rectangleSettings = obj as RectangleSettings;
			// A non-rectangle, or a different radius or dash style, gives 1; only when both match
			// does the base comparison decide.
			if (rectangleSettings != null && rectangleSettings.Radius == this.Radius && rectangleSettings.DashStyle == this.DashStyle)
			{
				return base.CompareTo(obj);
			}
			return 1;
		}
	}
}
