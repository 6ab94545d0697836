using System;

namespace QuateTia.Screenpresso
{
   /// <summary>
   /// Information about how the free pen should be displayed on a Capture object.
   /// Valid only if <see cref="Drawable.DrawingType"/> is set to <see cref="DrawingType.FreeHand"/>.
   /// </summary>
   [Serializable]
	public class FreeHandSettings : DrawableSettings
	{
      /// <summary>
      /// Default ctor
      /// </summary>
		public FreeHandSettings()
		{
			// Shadow opacity starts at 0 for freehand strokes instead of the base 0.5.
			ShadowLevel = 0f;
		}
	}
}
