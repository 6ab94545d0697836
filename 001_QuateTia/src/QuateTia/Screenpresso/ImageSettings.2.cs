using System;

namespace QuateTia.Screenpresso
{
   /// <summary>
   /// Information about how the image should be displayed on a Capture object.
   /// Valid only if <see cref="Drawable.DrawingType"/> is set to <see cref="DrawingType.Image"/>.
   /// </summary>
   [Serializable]
   public class ImageSettings : DrawableSettings
	{
      /// <summary>
      /// Default ctor
      /// </summary>
      public ImageSettings()
      {
      }
   }
}
