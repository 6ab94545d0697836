using System;
using System.ComponentModel;

namespace QuateTia.Screenpresso
{
   /// <summary>
   /// Information about how the blur overlay should be displayed on a Capture object (Pixelation or standard blur).
   /// Valid only if <see cref="Drawable.DrawingType"/> is set to <see cref="DrawingType.Blur"/>.
   /// </summary>
   [Serializable]
   public class BlurSettings : DrawableSettings
   {
      /// <summary>
      /// Set to <em>True</em> if the blur type is Pixelation, <em>False</em> for a standard blur. <remarks>Defaults to <em>False</em> (blur).</remarks>
      /// </summary>
      [DefaultValue(false)]
      public bool Pixelate { get; set; }

      /// <summary>
      /// Level of details for the blur.
      /// </summary>
      [DefaultValue(17)]
      public int Radius { get; set; } = 17;

      /// <summary>
      /// Compares the current BlurSetting instance with an other BlurSetting instance
      /// </summary>
      /// <param name="obj">BlurSetting object to compare to</param>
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
         // `as` yields null both for null and for any other settings type, so a BlurSettings never
         // matches a base or sibling instance.
         BlurSettings s = obj as BlurSettings;
         if (s == null)
            return 1;

         // Only the blur-specific fields are checked here; the shared ones are left to the base
         // comparison.
         if (s.Radius != Radius || s.Pixelate != Pixelate)
            return 1;

         // Returns 0 only if the base fields also match.
         return base.CompareTo(obj);
      }
   }
}
