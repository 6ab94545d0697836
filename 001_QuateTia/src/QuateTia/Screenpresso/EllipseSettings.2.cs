using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace QuateTia.Screenpresso
{
   /// <summary>
   /// Information about how the ellipse should be displayed on a Capture object.
   /// Valid only if <see cref="Drawable.DrawingType"/> is set to <see cref="DrawingType.Ellipse"/>.
   /// </summary>
   [Serializable]
   public class EllipseSettings : DrawableSettings
   {
      /// <summary>
      /// Default ctor
      /// </summary>
      public EllipseSettings() { Filling = .5f; }

      /// <summary>
      /// Specifies how a Pen draws dashed lines.
      /// </summary>
      [DefaultValue(DashStyle.Solid)]
      public DashStyle DashStyle { get; set; }

      /// <summary>
      /// Compares the current EllipseSetting instance with an other EllipseSetting instance
      /// </summary>
      /// <param name="obj">EllipseSetting object to compare to</param>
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
         // Null or a non-ellipse settings object is different, even if the shared fields are
         // equal.
         EllipseSettings s = obj as EllipseSettings;
         if (s == null)
            return 1;

         // Solid is the enum's zero value, so an unset style equals the DefaultValue and
         // XmlSerializer omits it.
         if (s.DashStyle != DashStyle)
            return 1;

         // Filling starts at 0.5 here but is compared by the base with the other shared fields.
         return base.CompareTo(obj);
      }
   }
}
