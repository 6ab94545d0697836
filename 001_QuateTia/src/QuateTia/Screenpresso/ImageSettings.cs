/*
 * Image settings that add nothing to the shared base settings.
 */
using System;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class ImageSettings : DrawableSettings
	{

	}
}
