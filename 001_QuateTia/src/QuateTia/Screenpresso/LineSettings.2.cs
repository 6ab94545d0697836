using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace QuateTia.Screenpresso
{
   /// <summary>
   /// Information about how the line should be displayed on a Capture object.
   /// Valid only if <see cref="Drawable.DrawingType"/> is set to <see cref="DrawingType.Line"/>.
   /// </summary>
   [Serializable]
   public class LineSettings : DrawableSettings
   {
      /// <summary>
      /// Line display info
      /// </summary>
      [DefaultValue(LineDisplayType.StyledArrow2)]
      public LineDisplayType DisplayType { get; set; } = LineDisplayType.StyledArrow2;

      /// <summary>
      /// Specifies how a Pen draws dashed lines.
      /// </summary>
      [DefaultValue(DashStyle.Solid)]
      public DashStyle DashStyle { get; set; }

      /// <summary>
      /// Default ctor
      /// </summary>
      public LineSettings() { Thickness = 4; }

      /// <summary>
      /// Compares the current LineSetting instance with an other LineSetting instance
      /// </summary>
      /// <param name="obj">LineSetting object to compare to</param>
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
         // Null or a non-line settings object is different, even if every shared field matches.
         LineSettings s = obj as LineSettings;
         if (s == null)
            return 1;

         // Both line-specific fields must match before the shared fields, including the Thickness
         // of 4 set by the constructor, are compared.
         if (s.DisplayType != DisplayType || s.DashStyle != DashStyle)
            return 1;

         // Returns 0 only when the base comparison also finds no difference.
         return base.CompareTo(obj);
      }
   }
}
