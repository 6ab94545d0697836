using System;
using System.Drawing;

namespace QuateTia.Screenpresso
{
   /// <summary>
   /// Information about how the highlighter should be displayed on a Capture object.
   /// Valid only if <see cref="Drawable.DrawingType"/> is set to <see cref="DrawingType.Highlighter"/>.
   /// </summary>
   [Serializable]
   public class HighlighterSettings : DrawableSettings
   {
      /// <summary>
      /// Default ctor
      /// </summary>
      public HighlighterSettings()
      {
         // This replaces the base red default. With no CompareTo override, only the base fields
         // are compared.
         ForeColor = Color.Yellow;
      }
   }
}
