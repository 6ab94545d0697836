/*
 * Builds capture results from the capture window's view model and merges several of them into one
 * image. GetResult either returns only the picked pixel colour or bundles the screen image, the
 * selection in image and desktop coordinates, an optional cursor and the selected window handle.
 * Merge takes such results, finds their overall desktop bounds, and pastes each selected area onto
 * one black bitmap at its offset from those bounds. It then carries over colour overlays, the
 * cursor and the first non-zero window handle. Failures in these public methods are logged and
 * rethrown as SettingsException, tagged with the last step string that was set.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SettingsForms
{
    /// <summary>
    /// Extension methods that produce CaptureResult objects and combine several of them; all
    /// logging goes through the shared logger field.
    /// </summary>
    internal static class CaptureWindowExtensions
    {
        /// <summary>
        /// Get's the capture result from CaptureWindow.
        /// </summary>
        /// <returns>The capture result or null if there is no result.</returns>
        public static CaptureResult GetResult(this CaptureWindow captureWindow)
        {
            // The step string is updated as work progresses, so the exception wrapper reports how
            // far the method got.
            var step = "1";

            try
            {
                var viewModel = captureWindow.ViewModel;
                // With no view model there is nothing to report, so the caller gets null rather
                // than an exception.
                if (viewModel == null)
                    return null;

                logger.StartMethod(nameof(GetResult), "captureWindow", captureWindow,
                    "SelectedAreaRect", viewModel.SelectedAreaRect);

                // In colour picker mode the result holds only the colour, so image, bounds and
                // cursor stay unset.
                if (viewModel.ColorPickerMode)
                    return new CaptureResult { PixelColor = viewModel.PixelColor };

                // The same selection rectangle is converted twice: once for cropping the screen
                // image and once for placing the area on the desktop.
                var selectedAreaBounds = WindowRects.PixelsToDips(viewModel.SelectedAreaRect, captureWindow);
                var selectedAreaBoundsDesktop = WindowRects.WindowToDesktop(viewModel.SelectedAreaRect, captureWindow);

                step = "2";

                // Gets null when the cursor should not appear in the capture.
                CursorCapture cursorInfo = GetResultCursor(captureWindow, selectedAreaBoundsDesktop);

                var ret = new CaptureResult
                {
                    ScreenImage = viewModel.ScreenCapture,
                    ScreenImageSelectedBounds = selectedAreaBounds,
                    DesktopSelectedBounds = selectedAreaBoundsDesktop,
                    CursorInfo = cursorInfo,
                    WindowHandle = viewModel.SelectedWindow?.Handle ?? IntPtr.Zero,
                };

                logger.Info(nameof(GetResult), 1, "captureWindowResult", ret);

                return ret;
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(GetResult), ex);
                throw new SettingsException("CaptureWindow", nameof(GetResult), step, ex);
            }
        }

        /// <summary>
        /// Every result is expected to carry a ScreenImage and a ScreenImageSelectedBounds value,
        /// because DrawSelectedAreas and GetColorOverlays read both.
        /// </summary>
        public static CaptureResult Merge(this CaptureResult[] results)
        {
            var step = "0";

            try
            {
                logger.StartMethod(nameof(Merge), "results.Length", results.Length);

                if (results.Length == 0)
                    throw new ArgumentNullException("There must be at least one capture result");

                // A single result is returned unchanged, so it keeps its
                // ScreenImageSelectedBounds, unlike a merged result.
                if (results.Length == 1)
                    return results[0];

                step = "1";

                var overallBounds = VideoRectangles.Merge(results.Select(result => result.DesktopSelectedBounds));

                logger.Info(nameof(Merge), 1, "overallBounds", overallBounds);

                step = "2";

                BitmapSource image;

                // DrawSelectedAreas runs through RetryReclaimingMemory, and each failed attempt is
                // logged; the using block disposes the GDI bitmap once it has been converted.
                using (var screenBitmap = BitmapExtension.RetryReclaimingMemory(
                    () => DrawSelectedAreas(results, overallBounds),
                    ex => logger.Exception(nameof(Merge) + "." + nameof(DrawSelectedAreas), ex)))
                {
                    step = "10";

                    overallBounds.Location.SetScreenResolution(screenBitmap);

                    step = "11b";

                    image = screenBitmap.ToBitmapSourceReclaimingMemory();

                    // Overlays are drawn onto the converted image; GetColorOverlays may pass null
                    // when no input carries overlays.
                    ColorOverlays.DrawColorOverlays(image, GetColorOverlays(results, screenBitmap, overallBounds));
                }

                step = "9";

                CursorCapture cursorInfo = null;
                // Every result with a cursor is visited, so the last one wins. Its location is
                // shifted from its own selection into the merged image, and the new value is
                // written into that input's CursorCapture object.
                foreach (var cursorResultInfo in results.Where(r => r.CursorInfo != null))
                {
                    cursorInfo = cursorResultInfo.CursorInfo;
                    // For example, with merged bounds at (100,50) and a selection at (400,80), a
                    // cursor at (10,5) in that selection ends up at (310,35).
                    cursorInfo.Location += new Vector(cursorResultInfo.DesktopSelectedBounds.X - overallBounds.X,
                        cursorResultInfo.DesktopSelectedBounds.Y - overallBounds.Y);
                }

                step = "11";

                var window = results.FirstOrDefault(r => r.WindowHandle != IntPtr.Zero);

                step = "12";

                var ret = new CaptureResult
                {
                    ScreenImage = image,
                    ScreenImageSelectedBounds = null,
                    DesktopSelectedBounds = overallBounds,
                    CursorInfo = cursorInfo,
                    WindowHandle = window != null ? window.WindowHandle : System.IntPtr.Zero
                };

                step = "13";

                return ret;
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(Merge) + ".step" + step, ex);
                throw new SettingsException("CaptureWindowExtension", nameof(Merge), step, ex);
            }
        }

        #region Private

        /// <summary>
        /// One logger shared by all methods of this class.
        /// </summary>
        private static readonly QuateTia.XLogger logger = new QuateTia.XLogger("CaptureWindowExtension", false);

        /// <summary>
        /// Returns a bitmap the caller must dispose; it is sized to the overall bounds, with width
        /// and height cut to whole pixels.
        /// </summary>
        private static System.Drawing.Bitmap DrawSelectedAreas(CaptureResult[] results, Rect overallBounds)
        {
            var selletedAreasBitmap = new System.Drawing.Bitmap((int)overallBounds.Width, (int)overallBounds.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);

            try
            {
                using (var graphics = System.Drawing.Graphics.FromImage(selletedAreasBitmap))
                {
                    // Any part of the overall bounds that no selection covers stays black.
                    graphics.Clear(System.Drawing.Color.Black);

                    foreach (var result in results)
                    {
                        // Cropping with the image-space rectangle needs ScreenImageSelectedBounds
                        // to have a value, otherwise .Value throws.
                        var rect = result.ScreenImageSelectedBounds.Value.ToInt32Rect();

                        logger.Info(nameof(DrawSelectedAreas), 4, "rect", rect);

                        using (var selectedAreaImage = new CroppedBitmap(result.ScreenImage, rect)
                            .ToBitmap())
                        {
                            // Each area is placed at its desktop position minus the overall
                            // origin, at its cropped size.
                            var bounds = new Rect(
                                result.DesktopSelectedBounds.X - overallBounds.X,
                                result.DesktopSelectedBounds.Y - overallBounds.Y,
                                selectedAreaImage.Width,
                                selectedAreaImage.Height).ToRectangleGdi();

                            logger.Info(nameof(DrawSelectedAreas), 7, "selectedAreaImageBounds", bounds);

                            graphics.DrawImageUnscaledAndClipped(selectedAreaImage, bounds);
                        }
                    }
                }

                return selletedAreasBitmap;
            }
            catch
            {
                // Ownership only passes to the caller on success, so the half-drawn bitmap is
                // released before rethrowing.
                selletedAreasBitmap.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Returns null when no input image has overlays attached; otherwise it returns one overlay
        /// set sized to the merged bitmap.
        /// </summary>
        private static ColorOverlays GetColorOverlays(CaptureResult[] results, System.Drawing.Bitmap screenBitmap, Rect overallBounds)
        {
            var coloredResults = results
                .Where(result => ColorOverlays.Get(result.ScreenImage) != null)
                .ToArray();

            if (coloredResults.Length == 0)
                return null;

            // The merged overlay uses the largest Chroma found among the inputs.
            var ret = ColorOverlays.Create(screenBitmap, coloredResults.Max(result => ColorOverlays.Get(result.ScreenImage).Chroma));

            foreach (var result in coloredResults)
            {
                // Each input's overlay is read from its selected area in image coordinates and
                // drawn at the same offset used for the image pixels.
                var selectedAreaRect = result.ScreenImageSelectedBounds.Value.ToInt32Rect();
                var location = new System.Drawing.Point(
                    (int)(result.DesktopSelectedBounds.X - overallBounds.X),
                    (int)(result.DesktopSelectedBounds.Y - overallBounds.Y));

                ret.Draw(ColorOverlays.Get(result.ScreenImage),
                    new System.Drawing.Rectangle(selectedAreaRect.X, selectedAreaRect.Y, selectedAreaRect.Width, selectedAreaRect.Height),
                    location);
            }

            return ret;
        }

        private static CursorCapture GetResultCursor(CaptureWindow captureWindow, Rect selectedAreaDesktop)
        {
            var viewModel = captureWindow.ViewModel;
            var cursor = viewModel.Cursor;

            logger.StartMethod(nameof(GetResultCursor), "CursorVisible", viewModel.CursorVisible, "selectedAreaDesktop", selectedAreaDesktop);

            try
            {
                // No cursor is returned when none was captured, it is hidden, or its hotspot falls
                // outside the selection, even if part of its image overlaps.
                if (cursor == null || !viewModel.CursorVisible || !selectedAreaDesktop.Contains(cursor.HotSpotLocationDesktop))
                    return null;

                // Make the cursor image's position relative to the "desktop selected area"
                var location = new System.Windows.Point(
                    cursor.LocationDesktop.X - selectedAreaDesktop.X,
                    cursor.LocationDesktop.Y - selectedAreaDesktop.Y);

                // For example, a selection at (200,100) and a cursor image at (250,130) give a
                // Location of (50,30).
                return new CursorCapture
                {
                    Image = cursor.Image,
                    Location = location,
                    Size = cursor.Size
                };
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(GetResultCursor), ex);
                throw new SettingsException(nameof(CaptureWindow), nameof(GetResultCursor), string.Empty, ex);
            }
        }

        #endregion // Private
    }

    /// <summary>
    /// Holds either a picked PixelColor or a captured image with its bounds, cursor and window
    /// handle.
    /// </summary>
    internal sealed class CaptureResult
    {
        public System.Windows.Media.Imaging.BitmapSource ScreenImage { get; set; }

        /// <summary>
        /// Null for merged results and colour picker results.
        /// </summary>
        public Rect? ScreenImageSelectedBounds { get; set; }

        /// <summary>
        /// Selection in desktop coordinates; Merge uses it to place areas relative to one another.
        /// </summary>
        public Rect DesktopSelectedBounds { get; set; }

        public CursorCapture CursorInfo { get; set; }

        /// <summary>
        /// IntPtr.Zero when no window was selected.
        /// </summary>
        public IntPtr WindowHandle { get; set; }

        public Color? PixelColor { get; set; }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();

            // A colour picker result prints only its colour, because its other properties are
            // unset.
            if (PixelColor.HasValue)
            {
                sb.Append($"PixelColor={PixelColor}");
            }
            else
            {
                if (ScreenImage != null)
                    sb.Append($"ScreenImageSize={ScreenImage.Width},{ScreenImage.Height}");

                if (ScreenImageSelectedBounds.HasValue)
                    sb.Append($",ScreenImageSelectedBounds={ScreenImageSelectedBounds.Value}");

                sb.Append($",DesktopSelectedBounds={DesktopSelectedBounds}");

                if (CursorInfo != null)
                    sb.Append($",CursorInfo={CursorInfo}");

                if (WindowHandle != System.IntPtr.Zero)
                    sb.Append($",WindowHandle={WindowHandle}");
            }

            return sb.ToString();
        }
    }

    internal sealed class CursorCapture
    {
        public System.Windows.Media.Imaging.BitmapSource Image { get; set; }

        /// <summary>
        /// Position of the cursor image's top-left corner relative to the selection's top-left, or
        /// to the merged bounds after Merge.
        /// </summary>
        public Point Location { get; set; }

        public Size Size { get; set; }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();

            if (Image != null)
                sb.Append($"Image={Image.Width},{Image.Height}");

            sb.Append($",Location={Location}");
            sb.Append($",Size={Size}");

            return sb.ToString();
        }
    }
}
