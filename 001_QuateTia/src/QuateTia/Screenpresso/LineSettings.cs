/*
 * Line settings that add a display type and a dash style and start with thickness 4. CompareTo
 * matches both before the base fields.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class LineSettings : DrawableSettings
	{
		public LineSettings()
		{
			Thickness = 4;
		}

		/// <summary>
		/// The XML serializer leaves this value out when it equals the default given here.
		/// </summary>
		[DefaultValue(typeof(LineDisplayType), "StyledArrow2")]
		public LineDisplayType DisplayType { get; set; } = LineDisplayType.StyledArrow2;

		[DefaultValue(typeof(DashStyle), "Solid")]
		public DashStyle DashStyle { get; set; }

		public override int CompareTo(object obj)
		{
			if (!(obj is LineSettings settings)) return 1;
			if (settings.DisplayType == DisplayType && settings.DashStyle == DashStyle)
				return base.CompareTo(obj);

			return 1;
		}
	}
}
