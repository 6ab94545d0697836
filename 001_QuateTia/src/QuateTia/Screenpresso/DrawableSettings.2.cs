using System;
using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
   /// <summary>
   /// Information about how the Drawable should be displayed.
   /// </summary>
   [Serializable]
   public class DrawableSettings : IComparable
   {
      /// <summary>
      /// Starts at 1 without going through the setter, so the 0.1 floor applies only to assigned
      /// values.
      /// </summary>
      private float transparency = 1f;

      /// <summary>
      /// Color used to display borders.
      /// </summary>
      [XmlIgnore]
      public Color ForeColor { get; set; } = Color.Red;

      /// <summary>
      /// Color used to display borders.
      /// </summary>
      [XmlElement("ForeColor")]
      public virtual string ForeColorHtml
      {
         // ToHtml writes a known colour by name and others as #RRGGBB. Alpha is never written, so
         // a translucent colour comes back opaque from XML.
         get { return ColorTranslator.ToHtml(ForeColor); }
         // A string FromHtml cannot parse throws, which fails the whole deserialization.
         set { ForeColor = ColorTranslator.FromHtml(value); }
      }
      /// <summary>
      /// The thickness of Drawables' borders.
      /// </summary>
      public int Thickness { get; set; } = 2;
      /// <summary>
      /// Controls the opacity for this pattern's shadows.
      /// </summary>
      public float ShadowLevel { get; set; } = .5f;
      /// <summary>
      /// Controls the opacity for the filling enclosed by this pattern.
      /// </summary>
      public float Filling { get; set; } = 1f;
      /// <summary>
      /// Opacity level for solid colors (blur filling excluded).
      /// Values below 0.1 are raised to 0.1.
      /// Defaults to 1.
      /// </summary>
      public float Transparency
      {
         get { return transparency; }
         set
         {
            // This is only a lower bound: 0.05 becomes 0.1, while 1.5 is kept unchanged.
            transparency = (float)Math.Max(0.1, value);
         }
      }
      /// <summary>
      /// Controls the blurring level of a <see cref="DrawingType.Rectangle"/>.
      /// </summary>
      public float BlurFilling { get; set; } = .5f;
      /// <summary>
      /// Makes a memberwise copy of the object
      /// </summary>
      /// <returns></returns>
      public virtual DrawableSettings Clone()
      {
         // A shallow copy is enough because every field in these settings classes is a value type.
         // The copy keeps the runtime subclass.
         return (DrawableSettings)MemberwiseClone();
      }

      /// <summary>
      /// Compares the current DrawableSetting instance with an other DrawableSetting instance
      /// </summary>
      /// <param name="obj">DrawableSetting object to compare to</param>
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
      public virtual int CompareTo(object obj)
      {
         DrawableSettings s = obj as DrawableSettings;
         if (s == null)
            return 1;

         // Color equality also compares whether the colour is named, so Color.Red and
         // Color.FromArgb(255, 0, 0) are different.
         if (ForeColor != s.ForeColor)
            return 1;

         // Floats are compared exactly, so values differing only by rounding count as different.
         if (Thickness != s.Thickness || ShadowLevel != s.ShadowLevel)
            return 1;

         if (Transparency != s.Transparency || Filling != s.Filling)
            return 1;

         return BlurFilling == s.BlurFilling ? 0 : 1;
      }
   }
}
