using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
   /// <summary>
   /// Information about how the magnifying glass should be displayed on a Capture object.
   /// Valid only if <see cref="Drawable.DrawingType"/> is set to <see cref="DrawingType.MagnifyingGlass"/>.
   /// </summary>
   [Serializable]
   public class MagnifyingGlassSettings : DrawableSettings
   {
      /// <summary>
      /// Starts at 2 to match DefaultValue(2); the setter never stores 0.
      /// </summary>
      private double zoomFactor = 2;

      /// <summary>
      /// Default ctor
      /// </summary>
      public MagnifyingGlassSettings()
      {
         // FillColor has no initializer, so this sets its default. ToHtml gives "White", matching
         // the DefaultValue on FillColorHtml.
         FillColor = Color.White;
         // This is an unnamed ARGB colour, so it is saved in hex form, #2B4571.
         ForeColor = Color.FromArgb(43, 69, 113);
         Thickness = 3;
         // 0.98 is above the Transparency floor of 0.1, so it is stored as given.
         Transparency = 0.98f;
      }

      /// <summary>
      /// If true, use <see cref="InterpolationMode.HighQualityBicubic"/> when creating the solid preview surface
      /// </summary>
      [DefaultValue(true)]
      public bool SmoothZoomedImage { get; set; } = true;

      /// <summary>
      /// Color applied on the "<em>empty</em>" space between the magnifying glass' frame and its radius.
      /// </summary>
      [XmlIgnore]
      public Color FillColor { get; set; }
      /// <summary>
      /// Color applied on the "<em>empty</em>" space between the magnifying glass' frame and its radius.
      /// </summary>
      [DefaultValue("White")]
      [XmlElement("TextColor")]
      public string FillColorHtml
      {
         // Saved files hold the fill colour under the element name TextColor. Renaming it would
         // leave existing files loading the default.
         get { return ColorTranslator.ToHtml(FillColor); }
         set { FillColor = ColorTranslator.FromHtml(value); }
      }
      /// <summary>
      /// Magnification factor.
      /// </summary>
      [DefaultValue(2)]
      public double ZoomFactor
      {
         get { return zoomFactor; }
         set
         {
            // A zero is dropped and the previous value kept, so loading 0 from XML leaves 2.
            // Negative values are accepted.
            if (value == 0) return;
            zoomFactor = value;
         }
      }

      /// <summary>
      /// Indicates whether the original image has to remain in it's current state once captured.
      /// </summary>
      [DefaultValue(false)]
      public bool SourceImageLocked { get; set; }

      /// <summary>
      /// Compares the MagnifyingGlassSetting with an other MagnifyingGlassSetting instance
      /// </summary>
      /// <param name="obj">MagnifyingGlassSetting object to compare to</param>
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
         MagnifyingGlassSettings s = obj as MagnifyingGlassSettings;
         if (s == null)
            return 1;

         // FillColor is compared here because the base only compares ForeColor.
         if (s.FillColor != FillColor)
            return 1;

         if (s.ZoomFactor != ZoomFactor || s.SmoothZoomedImage != SmoothZoomedImage)
            return 1;

         if (s.SourceImageLocked != SourceImageLocked)
            return 1;

         return base.CompareTo(obj);
      }
   }
}
