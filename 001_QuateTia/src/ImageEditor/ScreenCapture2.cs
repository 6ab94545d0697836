/*
 * Captures a screen rectangle into a GDI+ bitmap and WPF BitmapSources, first through
 * CaptureSource when the hardware-acquisition setting is on, otherwise or on failure through a GDI
 * BitBlt of the screen DC. Only the CaptureSource path can hand back an HdrImage, which the
 * Capture overloads attach to the returned BitmapSource through HdrImage.Associate. A failed
 * hardware capture switches the setting off and saves it, so later captures go straight to GDI.
 * Each successful capture is logged, recorded in CaptureDiagnostics and given the DPI of the
 * screen under the rectangle's top-left corner.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Windows;
using System.Windows.Media.Imaging;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using Newtonsoft.Json.Linq;

namespace ImageEditor
{
internal sealed partial class ScreenCapture2
{
  private static readonly QuateTia.XLogger logger_ = new QuateTia.XLogger("ScreenCapture", false);

  public const PixelFormat CapturePixelFormat = PixelFormat.Format32bppRgb;

  public static BitmapSource Capture()
  {
    return Capture(ScreenInfo.UnionBounds);
  }

  public static BitmapSource Capture(Rect rect)
  {
    try {
      var bitmap = CaptureBitmap(rect, out var hdr);
      // The bitmap is disposed once converted; any failure, including from the capture itself, is
      // rethrown as SystemException.
      using (bitmap) {
        var result = ToBitmapSourceReclaimingMemory(bitmap);
        // On the GDI path hdr is null, and Associate then does nothing.
        HdrImage.Associate(result, hdr);
        return result;
      }
    } catch (Exception ex) {
      throw new SystemException("Failed to capture screen", ex);
    }
  }

  public static void Capture(Rect rect, bool includeCaptureFadded, out BitmapSource capture,
    out BitmapSource captureFadded)
  {
    logger_.StartMethod(nameof(Capture), "rect", rect);
    var bitmap = CaptureBitmap(rect, out var hdr);
    try {
      // The plain copy is taken before Fade is applied to the same bitmap, so it keeps the unfaded
      // pixels.
      capture = ToBitmapSourceReclaimingMemory(bitmap);
      HdrImage.Associate(capture, hdr);
      captureFadded = null;
      if (includeCaptureFadded) {
        ImageEffects.Fade(bitmap, 0.5);
        try {
          captureFadded = ToBitmapSourceReclaimingMemory(bitmap);
        } catch (OutOfMemoryException ex) {
          logger_.Exception("Capture.Fadded", ex);
        }
      }
    } finally {
      bitmap?.Dispose();
    }
  }

  /// <summary>
  /// The bitmap as a frozen BitmapSource copy. A full-screen copy is large: when memory runs out,
  /// pending garbage is collected once and the copy is tried again.
  /// </summary>
  private static BitmapSource ToBitmapSourceReclaimingMemory(Bitmap bitmap)
  {
    try {
      return bitmap.ToBitmapSource();
    } catch (OutOfMemoryException) {
      GC.Collect();
      GC.WaitForPendingFinalizers();
      // A second OutOfMemoryException propagates to the caller.
      return bitmap.ToBitmapSource();
    }
  }

  public static System.Drawing.Bitmap CaptureBitmap(System.Drawing.Rectangle rectangle)
  {
    return CaptureBitmap(GeometryExtensions.ToWindowsRect(rectangle));
  }

  public static Bitmap CaptureBitmap(Rect rect)
  {
    return CaptureBitmap(rect, out _);
  }

  public static Bitmap CaptureBitmap(Rect rect, out HdrImage hdr)
  {
    logger_.StartMethod(nameof(CaptureBitmap), "rect", rect);
    var stopWatch = Stopwatch.StartNew();
    hdr = null;
    // A missing App.Instance counts as hardware acquisition off.
    if (App.Instance?.Settings.CaptureHardwareAcquisition ?? false) {
      try {
        // On success the bitmap takes the DPI of the screen at rect's top-left, and hdr, when
        // present, copies that DPI.
        var bitmap = CaptureSource.CaptureBitmap(rect, out hdr);
        logger_.Info("CaptureBitmap", 1, "backend", "WinRT",
            "elapsedMs", stopWatch.ElapsedMilliseconds, "hdr", hdr != null);
        RecordCaptureSample("WinRT", rect, stopWatch.ElapsedMilliseconds);
        SetScreenResolution(rect.TopLeft, bitmap);
        if (hdr != null) {
          hdr.DpiX = bitmap.HorizontalResolution;
          hdr.DpiY = bitmap.VerticalResolution;
        }
        return bitmap;
      } catch (Exception ex) {
        logger_.Exception("CaptureBitmap.WinRT", ex);
        CaptureDiagnostics.Add("winRtFailed", () => new JObject {
            ["elapsedMs"] = stopWatch.ElapsedMilliseconds,
            ["exception"] = ex.GetBaseException().GetType().FullName,
            ["hresult"] = ex.GetBaseException().HResult.ToString("X8"),
        });
        // After logging and recording the failure, the setting is saved as off and control falls
        // through to the GDI path.
        DisableHardwareAcquisition();
      }
    }
    // A window DC for IntPtr.Zero covers the whole screen; finally releases it whatever happens.
    var windowDC = NativeMethods.GetWindowDC(IntPtr.Zero);
    Bitmap captured = null;
    try {
      // Fractional rect coordinates and sizes are truncated to whole pixels.
      captured = new Bitmap((int)rect.Width,
        (int)rect.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
      using (var graphics = Graphics.FromImage(captured)) {
        // CAPTUREBLT includes layered windows in the copy; the HDC is released before the Graphics
        // is disposed.
        NativeMethods.BitBlt(graphics.GetHdc(), 0, 0, (int)rect.Width, (int)rect.Height,
          windowDC, (int)rect.X, (int)rect.Y,
          NativeMethods.BitBltRop.SRCCOPY | NativeMethods.BitBltRop.CAPTUREBLT);
        graphics.ReleaseHdc();
      }
      logger_.Info("CaptureBitmap", 2, "backend", "GDI", "elapsedMs", stopWatch.ElapsedMilliseconds);
      RecordCaptureSample("GDI", rect, stopWatch.ElapsedMilliseconds);
      SetScreenResolution(rect.TopLeft, captured);
      return captured;
    } catch (Exception ex) {
      // A partly built bitmap is disposed before the failure is wrapped, so only a successful call
      // hands a bitmap to the caller.
      captured?.Dispose();
      throw new SystemException("Failed to capture screen", ex);
    } finally {
      NativeMethods.ReleaseDC(IntPtr.Zero, windowDC);
    }
  }

  internal static void DisableHardwareAcquisition()
  {
    var settings = App.Instance.Settings;
    // Saving only when the flag changes avoids rewriting settings on repeated failures.
    if (!settings.CaptureHardwareAcquisition) {
      return;
    }
    settings.CaptureHardwareAcquisition = false;
    CustomSettings.Save(settings, false);
  }

  private static void RecordCaptureSample(string backend, Rect rect, long elapsedMilliseconds)
  {
    // The rectangle is formatted with the invariant culture so the recorded text does not vary
    // with the user's locale.
    CaptureDiagnostics.Add("capture", () => new JObject {
        ["backend"] = backend,
        ["rect"] = rect.ToString(CultureInfo.InvariantCulture),
        ["elapsedMs"] = elapsedMilliseconds,
    });
  }

  /// <summary>
  /// Returns false, leaving the bitmap's resolution unchanged, when no screen contains location or
  /// any step throws.
  /// </summary>
  public static bool SetScreenResolution(System.Windows.Point location, Bitmap img)
  {
    logger_.StartMethod(nameof(SetScreenResolution), "location", location);
    try {
      var screenFromPoint = ScreenInfo.GetFromPoint(location);
      if (screenFromPoint == null) {
        logger_.Warn(nameof(SetScreenResolution), 1, "Screen not found", true);
        return false;
      }
      var displaySettings = GeometryExtensions.ToDrawingPoint(screenFromPoint.Dpi);
      img.SetResolution(displaySettings.X, displaySettings.Y);
      return true;
    } catch (Exception ex) {
      logger_.Exception(nameof(SetScreenResolution), ex);
      return false;
    }
  }
}
}
