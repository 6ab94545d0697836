/*
 * Highlighter settings whose color starts yellow instead of red.
 */
using System;
using System.Drawing;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class HighlighterSettings : DrawableSettings
	{
		public HighlighterSettings()
		{
			ForeColor = Color.Yellow;
		}
	}
}
