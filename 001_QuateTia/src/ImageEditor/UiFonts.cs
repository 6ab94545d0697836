using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor;

/// <summary>
/// Windows Forms default font replacement for the Korean UI: the legacy
/// Microsoft Sans Serif default is swapped for the installed Korean TrueType
/// font at a size whose metrics match the replaced face.
/// </summary>
internal static class UiFonts
{
  /// <summary>Korean TrueType font used as replacement.</summary>
  public const string KoreanFontName = "Malgun Gothic";
  /// <summary>
  /// Legacy Windows Forms default face whose metrics the Korean font must match.
  /// </summary>
  private const string LegacyBitmapFallback = "Microsoft Sans Serif";

  /// <summary>
  /// Is <paramref name="font"/> the legacy default face or its Korean replacement?
  /// </summary>
  public static bool IsSystemUiFont(Font font) =>
    font.Name == LegacyBitmapFallback || font.Name == KoreanFontName;

  /// <summary>Replaces the Windows Forms default font when the UI language is Korean.</summary>
  public static void Apply(Languages language)
  {
    try
    {
      if (language != Languages.Korean)
        return;
      Font font = CreateKoreanFont();
      if (font == null)
      {
        _log.Warn(nameof (Apply), 1, new object[] { "font", "Malgun Gothic", "installed", false });
        return;
      }
      // Control.defaultFont backs Control.DefaultFont.
      System.Reflection.FieldInfo field = typeof (Control).GetField("defaultFont", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
      if (field == null)
      {
        _log.Warn(nameof (Apply), 2, new object[] { "field", "defaultFont", "found", false });
        // The font was never stored anywhere, so it is disposed here.
        font.Dispose();
        return;
      }
      field.SetValue(null, font);
      _log.Info(nameof (Apply), 3, new object[] { "font", font.Name, "size", font.SizeInPoints });
    }
    catch (Exception ex)
    {
      _log.Exception(nameof (Apply), ex);
    }
  }

  /// <summary>
  /// The system's Korean TrueType font, sized so that its cell height and
  /// average character width match Microsoft Sans Serif at the default size;
  /// when no smaller size matches, the default size is used. Returns null when
  /// Malgun Gothic is not installed.
  /// </summary>
  internal static Font CreateKoreanFont()
  {
    using (Font probe = new Font(KoreanFontName, 9f))
    {
      // GDI+ substitutes another family for a missing font, so a different Name means Malgun
      // Gothic is not installed.
      if (probe.Name != KoreanFontName)
        return null;
    }
    float dpiY;
    using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
      dpiY = graphics.DpiY;
    // Pixel height of 8 pt, for example 11 px at 96 dpi or 13 px at 120 dpi.
    int defaultSize = (int) Math.Round((double) (8f * dpiY / 72f));
    SizeF replaced;
    using (Font legacy = new Font(LegacyBitmapFallback, defaultSize * 72f / dpiY))
      replaced = MeasureFontBox(legacy);
    // Tries sizes from the default pixel size down by at most 3 pixels, never 0, and returns the
    // first whose cell matches exactly.
    for (int size = defaultSize; size >= defaultSize - 3 && size > 0; --size)
    {
      Font candidate = new Font(KoreanFontName, size * 72f / dpiY);
      // The candidate that is returned is not disposed; it becomes owned by the caller.
      if (MeasureFontBox(candidate) == replaced)
        return candidate;
      candidate.Dispose();
    }
    return new Font(KoreanFontName, defaultSize * 72f / dpiY);
  }

  /// <summary>
  /// GDI cell height and average character width for <paramref name="font"/>.
  /// For variable-pitch fonts the width is the extent of an ASCII sample
  /// divided by its length.
  /// </summary>
  private static SizeF MeasureFontBox(Font font)
  {
    IntPtr screenDc = GdiNative.CreateCompatibleDC(IntPtr.Zero);
    IntPtr hfont = font.ToHfont();
    try
    {
      IntPtr previous = GdiNative.SelectObject(screenDc, hfont);
      try
      {
        GdiNative.TextMetric tm;
        GdiNative.GetTextMetricsW(screenDc, out tm);
        float avgWidth = tm.tmAveCharWidth;
        // The low bit of tmPitchAndFamily set means variable pitch, so the width is measured from
        // the sample text instead.
        if ((tm.tmPitchAndFamily & 0x01) != 0)
        {
          GdiNative.Extent ext;
          const string sample = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
          GdiNative.GetTextExtentPoint32W(screenDc, sample, sample.Length, out ext);
          // 52 letters; for example, an extent of 312 gives an average width of 6.
          avgWidth = (float) Math.Round((double) (ext.Width / (float) sample.Length));
        }
        return new SizeF(avgWidth, tm.tmHeight);
      }
      finally
      {
        // The previous object is selected back in before the font and DC are deleted, so the font
        // is not deleted while still selected.
        GdiNative.SelectObject(screenDc, previous);
      }
    }
    finally
    {
      GdiNative.DeleteObject(hfont);
      GdiNative.DeleteDC(screenDc);
    }
  }

  private static readonly XLogger _log = new XLogger("UiFonts", true);

  /// <summary>
  /// P/Invoke of the GDI calls used to measure a font.
  /// </summary>
  private static class GdiNative
  {
    /// <summary>
    /// The field order and widths must follow GDI's TEXTMETRICW; Unicode makes the char fields 2
    /// bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct TextMetric
    {
      public int tmHeight;
      public int tmAscent;
      public int tmDescent;
      public int tmInternalLeading;
      public int tmExternalLeading;
      public int tmAveCharWidth;
      public int tmMaxCharWidth;
      public int tmWeight;
      public int tmOverhang;
      public int tmDigitizedAspectX;
      public int tmDigitizedAspectY;
      public char tmFirstChar;
      public char tmLastChar;
      public char tmDefaultChar;
      public char tmBreakChar;
      public byte tmItalic;
      public byte tmUnderlined;
      public byte tmStruckOut;
      public byte tmPitchAndFamily;
      public byte tmCharSet;
    }

    public struct Extent
    {
      public int Width;
      public int Height;
    }

    [DllImport("gdi32.dll")]
    public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

    [DllImport("gdi32.dll")]
    public static extern bool DeleteDC(IntPtr hdc);

    [DllImport("gdi32.dll")]
    public static extern IntPtr SelectObject(IntPtr hdc, IntPtr h);

    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(IntPtr ho);

    [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
    public static extern bool GetTextMetricsW(IntPtr hdc, out TextMetric lptm);

    /// <summary>
    /// Unicode text extent in logical units.
    /// </summary>
    [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
    public static extern bool GetTextExtentPoint32W(IntPtr hdc, string lpString, int c, out Extent psizl);
  }
}
