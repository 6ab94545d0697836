/*
 * Blur settings that add a pixelate switch and a radius. CompareTo checks both before it falls
 * back to the shared base checks.
 */
using System;
using System.ComponentModel;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class BlurSettings : DrawableSettings
	{
		[DefaultValue(false)]
		public bool Pixelate { get; set; }
		[DefaultValue(17)]
		public int Radius { get; set; } = 17;

		public override int CompareTo(object obj)
		{
			if (!(obj is BlurSettings settings)) return 1;
			if (settings.Radius == Radius && settings.Pixelate == Pixelate)
				return base.CompareTo(obj);

			return 1;
		}
	}
}
