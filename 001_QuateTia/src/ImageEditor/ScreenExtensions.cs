/*
 * Extension methods that convert points, sizes and rectangles between WPF device and logical
 * coordinates, using the M11 and M22 scale factors of the TransformFromDevice matrix of a window's
 * or element's presentation source. When the element has no presentation source, or its source is
 * disposed, each converter returns its input unchanged, and empty sizes and rects also pass
 * through untouched. WindowToDesktop wraps any failure in a ScreenStepException that names the
 * last step reached.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace ImageEditor;

internal static class ScreenExtensions
{
  public static Point DeviceToLogicalPoint(this Point point, Window element)
  {
    PresentationSource source = PresentationSource.FromVisual(element);
    if (source == null || source.IsDisposed)
      return point;
    // Only the diagonal scale terms are used, so any rotation or skew in the matrix is ignored.
    // With M11 = 0.5, an X of 300 becomes 600.
    Matrix transformFromDevice = source.CompositionTarget.TransformFromDevice;
    return new Point(point.X / transformFromDevice.M11, point.Y / transformFromDevice.M22);
  }

  public static Size ScaleSize(this Size size, ScreenInfo screen)
  {
    if (size.IsEmpty)
      return size;
    // Scales by the ScaleFactor of the given screen and does not consult any presentation source.
    return new Size(size.Width * screen.ScaleFactor.X, size.Height * screen.ScaleFactor.Y);
  }

  public static Size DeviceToLogicalSize(this Size size, Window element)
  {
    if (size.IsEmpty)
      return size;
    PresentationSource source = PresentationSource.FromVisual(element);
    if (source == null || source.IsDisposed)
      return size;
    Matrix transformFromDevice = source.CompositionTarget.TransformFromDevice;
    return new Size(size.Width / transformFromDevice.M11, size.Height / transformFromDevice.M22);
  }

  public static Rect DeviceToLogicalRect(this Rect rect, Window element)
  {
    if (rect.IsEmpty)
      return rect;
    PresentationSource source = PresentationSource.FromVisual(element);
    if (source == null || source.IsDisposed)
      return rect;
    Matrix transformFromDevice = source.CompositionTarget.TransformFromDevice;
    return new Rect(rect.X / transformFromDevice.M11, rect.Y / transformFromDevice.M22, rect.Width / transformFromDevice.M11, rect.Height / transformFromDevice.M22);
  }

  public static Point LogicalToDevicePoint(this Point point, Window element)
  {
    PresentationSource source = PresentationSource.FromVisual(element);
    if (source == null || source.IsDisposed)
      return point;
    Matrix transformFromDevice = source.CompositionTarget.TransformFromDevice;
    return new Point(point.X * transformFromDevice.M11, point.Y * transformFromDevice.M22);
  }

  public static Rect LogicalToDeviceRect(this Rect rect, UIElement element, bool translate = true)
  {
    if (rect.IsEmpty)
      return rect;
    PresentationSource source = PresentationSource.FromVisual(element);
    if (source == null || source.IsDisposed)
      return rect;
    // The translated location comes from the unscaled top-left, converted from screen to element
    // coordinates before any scaling.
    Point? nullable = new Point?();
    if (translate)
      nullable = new Point?(element.PointFromScreen(rect.TopLeft));
    Matrix transformFromDevice = PresentationSource.FromVisual(element).CompositionTarget.TransformFromDevice;
    // With translate set, only the scaled size is kept because the location is then replaced by
    // the converted point; without it, the scaled location stays.
    Rect deviceRect = new ScaleTransform(transformFromDevice.M11, transformFromDevice.M22).TransformBounds(rect);
    if (translate)
      deviceRect.Location = nullable.Value;
    return deviceRect;
  }

  public static Rect WindowToDesktop(this Rect rect, UIElement element)
  {
    // Records progress so the wrapped exception's message shows where the call failed, for example
    // "ScreenExtension.WindowToDesktop.step4".
    string step = "0";
    try
    {
      if (rect.IsEmpty)
        return rect;
      step = "1";
      PresentationSource source = PresentationSource.FromVisual(element);
      step = "2";
      if (source == null || source.IsDisposed)
        return rect;
      step = "3";
      Point screen = element.PointToScreen(rect.TopLeft);
      step = "4";
      Matrix transformFromDevice = PresentationSource.FromVisual(element).CompositionTarget.TransformFromDevice;
      step = "5";
      ScaleTransform desktopTransform = new ScaleTransform(transformFromDevice.M11, transformFromDevice.M22);
      step = "6";
      // Scales by the inverse of the diagonal terms, so with M11 = 0.5 a width of 100 becomes 200.
      // The location is then replaced by the screen point of the original top-left.
      Rect desktopRect = desktopTransform.Inverse.TransformBounds(rect);
      step = "7";
      desktopRect.Location = screen;
      return desktopRect;
    }
    catch (Exception ex)
    {
      throw new ScreenStepException("ScreenExtension", nameof (WindowToDesktop), step, ex);
    }
  }
}
