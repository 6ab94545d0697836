/*
 * Freehand settings that start with no shadow instead of 0.5.
 */
using System;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class FreeHandSettings : DrawableSettings
	{
		public FreeHandSettings()
		{
			ShadowLevel = 0;
		}
	}
}
