/*
 * Settings for a brace shape that add a corner radius and an orientation, which starts as Right.
 */
using System;
using System.ComponentModel;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class BraceSettings : DrawableSettings
	{
		public BraceSettings()
		{
			// The constructor body runs after the base field initializers, so braces start with a
			// fill of 0.1 instead of the base value of 1.
			Filling = 0.1f;
		}

		[DefaultValue(5)]
		public int Radius { get; set; } = 5;
		[DefaultValue(typeof(BraceOrientation), "Right")]
		public BraceOrientation Orientation { get; set; } = BraceOrientation.Right;

		public override int CompareTo(object obj)
		{
			if (!(obj is BraceSettings settings)) return 1;
			if (settings.Radius == Radius && settings.Orientation == Orientation)
				return base.CompareTo(obj);

			return 1;
		}
	}
}
