using System;
using System.ComponentModel;

namespace QuateTia.Screenpresso
{
   /// <summary>
   /// Information about how the brace should be displayed on a Capture object.
   /// Valid only if <see cref="Drawable.DrawingType"/> is set to <see cref="DrawingType.Brace"/>.
   /// </summary>
   [Serializable]
   public class BraceSettings : DrawableSettings
   {
      /// <summary>
      /// The orientation in which the brace should be drawn.
      /// </summary>
      [DefaultValue(BraceOrientation.Right)]
      public BraceOrientation Orientation { get; set; } = BraceOrientation.Right;

      /// <summary>
      /// Fixes the length of the middle part of the brace (the one that follows the cursor).
      /// </summary>
      [DefaultValue(5)]
      public int Radius { get; set; } = 5;

      /// <summary>
      /// Default ctor
      /// </summary>
      public BraceSettings() { Filling = 0.1f; }

      /// <summary>
      /// Compares the current BraceSetting instance with an other BraceSetting instance
      /// </summary>
      /// <param name="obj">BraceSetting object to compare to</param>
      /// <returns>
      /// <list type="table">
      /// <listheader>
      /// <term>Value</term>
      /// <description>Meaning</description>
      /// </listheader>
      /// <item>
      /// <term>0</term>
      /// <description>Objects are the same</description>
      /// </item>
      /// <item>
      /// <term>1</term>
      /// <description>Objects are different</description>
      /// </item>
      /// </list>
      /// </returns>
      public override int CompareTo(object obj)
      {
         // Null or any type other than BraceSettings counts as different, even when every shared
         // field matches.
         BraceSettings s = obj as BraceSettings;
         if (s == null)
            return 1;

         // Both brace-specific fields must match before the shared fields, including the Filling
         // of 0.1 set by the constructor, are compared.
         if (s.Radius != Radius || s.Orientation != Orientation)
            return 1;

         // The base repeats the cast on the same object, which succeeds because BraceSettings
         // derives from DrawableSettings.
         return base.CompareTo(obj);
      }
   }
}
