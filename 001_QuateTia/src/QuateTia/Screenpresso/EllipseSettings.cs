/*
 * Ellipse settings that add a dash style and start half filled. CompareTo checks the dash style
 * before the shared base fields.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class EllipseSettings : DrawableSettings
	{
		public EllipseSettings()
		{
			Filling = 0.5f;
		}

		[DefaultValue(typeof(DashStyle), "Solid")]
		public DashStyle DashStyle { get; set; }

		public override int CompareTo(object obj)
		{
			if (!(obj is EllipseSettings settings)) return 1;
			if (settings.DashStyle == DashStyle)
				return base.CompareTo(obj);

			return 1;
		}
	}
}
