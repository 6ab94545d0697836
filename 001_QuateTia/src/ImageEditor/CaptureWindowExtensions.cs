/*
 * Turns a region-selection window's view model into a capture result, and stitches several such
 * results into one image. GetResult converts the selected rectangle into two coordinate forms,
 * gets a selection-relative cursor from GetResultCursor, and packages the screen bitmap, window
 * handle and scroll flag. In color-picker mode it returns only the pixel color. Merge draws each
 * result's cropped selection into a black bitmap sized to the union of their desktop bounds, moves
 * the cursor by the same offset, and attaches combined HDR metadata built by
 * CreateCaptureMetadata. Exceptions from GetResult, Merge and GetResultCursor are logged and
 * rethrown as ScreenStepException.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using CaptureWindow = QuateTia.Screenpresso.RegionWindow;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Color = System.Windows.Media.Color;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace ImageEditor
{
    static class CaptureWindowExtensions
    {
        /// <summary>
        /// One logger instance, shared by every method of this static class.
        /// </summary>
        static readonly XLogger logger = new XLogger("CaptureWindowExtension", false);

        public static CaptureResult2 GetResult(this CaptureWindow captureWindow)
        {
            // Advanced as the method progresses, so the wrapped exception records whether the
            // failure happened before or after the coordinate conversion.
            string methodStepName = "1";
            try
            {
                var captureWindowViewModel = captureWindow.ViewModel;
                // A window without a view model yields null, and nothing is logged.
                if (captureWindowViewModel == null)
                {
                    return null;
                }

                logger.StartMethod(nameof(GetResult), new object[] { "captureWindow", captureWindow, "SelectedAreaRect", captureWindowViewModel.SelectedAreaRect });

                // Color picker mode — only return the pixel color
                if (captureWindowViewModel.ColorPickerMode)
                {
                    // A color-picker result carries only the color: no image, no cursor, null
                    // ScreenSelectedBounds and a default DesktopSelectedBounds.
                    return new CaptureResult2
                    {
                        PixelColor = captureWindowViewModel.PixelColor
                    };
                }

                // ScreenSelectedBounds is what Merge later uses to crop ScreenImage, while the
                // desktop rectangle decides where that crop is placed in a merged image.
                var selectedAreaScreenResolution = captureWindowViewModel.SelectedAreaRect.DeviceToLogicalRect(captureWindow);
                var selectedAreaDesktop = captureWindowViewModel.SelectedAreaRect.WindowToDesktop(captureWindow);

                methodStepName = "2";
                // Null when the cursor is hidden or its hotspot lies outside the selection.
                CursorInfo2 cursorInfo = GetResultCursor(captureWindow, selectedAreaDesktop);

                // A zero WindowHandle means no window was selected, and Merge relies on that when
                // it picks a handle.
                var captureWindowResult = new CaptureResult2
                {
                    ScreenImage = captureWindowViewModel.ScreenCapture,
                    ScreenSelectedBounds = selectedAreaScreenResolution,
                    DesktopSelectedBounds = selectedAreaDesktop,
                    CursorInfo = cursorInfo,
                    WindowHandle = (captureWindowViewModel.SelectedWindow != null) ? captureWindowViewModel.SelectedWindow.Handle : IntPtr.Zero,
                    ScrollDownClicked = captureWindow.ScrollDownClicked,
                };
                logger.Info(nameof(GetResult), 1, new object[] { "captureWindowResult", captureWindowResult });

                return captureWindowResult;
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(GetResult), ex);
                throw new ScreenStepException("CaptureWindow", nameof(GetResult), methodStepName, ex);
            }
        }

        /// <summary>
        /// Merges bitmaps that represent selected areas of capture to a single bitmap.
        /// </summary>
        public static CaptureResult2 Merge(this CaptureResult2[] results)
        {
            string methodStepName = "0";

            try
            {
                logger.StartMethod(nameof(Merge), new object[] { "results.Length", results.Length });

                // An empty array throws here, but the catch below wraps that in a
                // ScreenStepException at step "0".
                if (results.Length == 0)
                {
                    throw new ArgumentNullException("There must be at least one capture result");
                }
                else if (results.Length == 1)
                {
                    // A single result is returned as the same instance, uncropped and with its
                    // ScreenSelectedBounds kept.
                    return results[0];
                }

                // Calculate the complete merged width/height of the bitmaps based on union of all rectangles.
                methodStepName = "1";
                // Union of every desktop rectangle, for example (0,0,100,50) and (100,20,80,80)
                // give (0,0,180,100).
                Rect ls = results.Select(result => result.DesktopSelectedBounds).Merge();
                logger.Info(nameof(Merge), 1, new object[] { "overallBounds", ls });

                // Create destination object as an screen image
                methodStepName = "2";
                // The int casts truncate fractional widths and heights.
                Bitmap destinationBitmap = new((int)ls.Width, (int)ls.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);

                methodStepName = "3";
                CursorInfo2 destinationCursor = null;

                using (Graphics destinationGraphics = Graphics.FromImage(destinationBitmap))
                {
                    // Any part of the union not covered by a selection stays black.
                    destinationGraphics.Clear(System.Drawing.Color.Black);

                    foreach (var capture in results)
                    {
                        methodStepName = "4";
                        // Select specific area of bitmap
                        var rect = capture.ScreenSelectedBounds.Value.ToInt32Rect();
                        logger.Info(nameof(Merge), 4, new object[] { "rect", rect });

                        methodStepName = "5";
                        System.Drawing.Bitmap selectedArea = new CroppedBitmap(capture.ScreenImage, rect).ToBitmap();

                        methodStepName = "6";
                        // Offset of this selection inside the merged bitmap; with a union X of 0
                        // and a capture at desktop X 100, left is 100.
                        var left = capture.DesktopSelectedBounds.X - ls.X;
                        var top = capture.DesktopSelectedBounds.Y - ls.Y;

                        methodStepName = "7";
                        var selectedAreaImageBounds = new Rect(left, top, selectedArea.Width, selectedArea.Height).ToDrawingRectangle();
                        logger.Info(nameof(Merge), 7, new object[] { "selectedAreaImageBounds", selectedAreaImageBounds });

                        methodStepName = "8";
                        // Draws at the crop's own pixel size, clipped to the target rectangle, so
                        // no scaling happens between captures.
                        destinationGraphics.DrawImageUnscaledAndClipped(
                            selectedArea,
                            // X Y Width Height
                            selectedAreaImageBounds);

                        methodStepName = "9";
                        // If several results have a cursor, the last one wins. Its Location is
                        // changed on the input's own CursorInfo2 object, from selection-relative
                        // to merged-bitmap-relative.
                        if (capture.CursorInfo != null)
                        {
                            destinationCursor = capture.CursorInfo;
                            destinationCursor.Location += new Vector(left, top);
                        }
                    }
                }

                // Need to set the resolution because System.Drawing.Graphics.DrawImage Method resets the Destinationbitmap resolution to 96, 96.
                methodStepName = "10";
                ScreenCapture2.SetScreenResolution(ls.Location, destinationBitmap);

                methodStepName = "11";
                // The first result with a non-zero handle supplies both the handle and the scroll
                // flag. Without one, the handle is zero and the flag is false.
                CaptureResult2 foundResult = results.FirstOrDefault(r => r.WindowHandle != IntPtr.Zero);
                methodStepName = "11b";
                var bmpSource = destinationBitmap.ToBitmapSource();
                // The metadata is null when no input image had HDR metadata of its own.
                HdrImage.Associate(bmpSource, CreateCaptureMetadata(results, destinationBitmap, ls));

                methodStepName = "12";
                // ScreenSelectedBounds is null because the whole merged image is the selection.
                var captureWindowResult = new CaptureResult2
                {
                    ScreenImage = bmpSource,
                    ScreenSelectedBounds = null,
                    DesktopSelectedBounds = ls,
                    CursorInfo = destinationCursor,
                    WindowHandle = foundResult != null ? foundResult.WindowHandle : IntPtr.Zero,
                    ScrollDownClicked = foundResult != null && foundResult.ScrollDownClicked,
                };

                methodStepName = "13";
                return captureWindowResult;
            }
            catch (Exception ex)
            {
                logger.Exception($"{nameof(Merge)}.step{methodStepName}", ex);
                throw new ScreenStepException("CaptureWindowExtension", nameof(Merge), methodStepName, ex);
            }
        }

        /// <summary>
        /// Combined all extra metadata from a series of CaptureWindow results into one and mapped this information for an overall dimension.
        /// </summary>
        private static HdrImage CreateCaptureMetadata(CaptureResult2[] results, Bitmap screenBitmap, Rect overallBounds)
        {
            // Only inputs that carry HDR metadata take part, so an image mixing HDR and non-HDR
            // captures gets metadata only where HDR captures were drawn.
            var analysisResults = results
                .Where(result => HdrImage.Get(result.ScreenImage) != null)
                .ToArray();

            if (analysisResults.Length == 0)
            {
                return null;
            }

            // The merged metadata uses the highest SDR white level among the inputs.
            var metadata = HdrImage.FromBitmap(screenBitmap, analysisResults.Max(result => HdrImage.Get(result.ScreenImage).SdrWhiteNits));
            foreach (var analysisResult in analysisResults) // For each original screenshot taken create the overall picture
            {
                var subImageMetaData = HdrImage.Get(analysisResult.ScreenImage);

                var rect = analysisResult.ScreenSelectedBounds.Value.ToInt32Rect();
                // Same offset Merge uses for drawing, but truncated to int here.
                var bitmapLeftTop = new System.Drawing.Point((int)(analysisResult.DesktopSelectedBounds.X - overallBounds.X), (int)(analysisResult.DesktopSelectedBounds.Y - overallBounds.Y));

                // Copies the sub-image region that was cropped for the bitmap into the same
                // position within the merged metadata.
                metadata.Draw(subImageMetaData, new System.Drawing.Rectangle(rect.X, rect.Y, rect.Width, rect.Height), bitmapLeftTop);
            }
            return metadata;
        }

        private static CursorInfo2 GetResultCursor(CaptureWindow captureWindow, Rect selectedAreaDesktop)
        {
            var captureWindowViewModel = captureWindow.ViewModel;
            var cursor = captureWindowViewModel.Cursor;
            logger.StartMethod(nameof(GetResultCursor), new object[] { $"{nameof(captureWindowViewModel.CursorVisible)}", captureWindowViewModel.CursorVisible, "selectedAreaDesktop", selectedAreaDesktop });

            try
            {
                // Remove the cursor image from the capture result if not enabled in the settings or not in over the selected area
                if ((cursor == null) || (captureWindowViewModel.CursorVisible == false) || (selectedAreaDesktop.Contains(cursor.HotSpotLocationDesktop) == false))
                {
                    return null;
                }

                // Convert the cursor's desktop location to selected area relative
                Point convertedCursorLocation = new(
                    cursor.LocationDesktop.X - selectedAreaDesktop.X,
                    cursor.LocationDesktop.Y - selectedAreaDesktop.Y);

                var captureWindowResultCursor = new CursorInfo2
                {
                    Image = cursor.Image,
                    Location = convertedCursorLocation,
                    Size = cursor.Size
                };

                return captureWindowResultCursor;
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(GetResultCursor), ex);
                // No step marker exists in this method, so an empty step name is passed.
                throw new ScreenStepException("CaptureWindow", nameof(GetResultCursor), string.Empty, ex);
            }
        }
    }

    /// <summary>
    /// Holds either a picked pixel color, or an image with its selection bounds, cursor and window
    /// data; ToString decides which by PixelColor.
    /// </summary>
    internal sealed class CaptureResult2
    {
        public BitmapSource ScreenImage { get; set; }
        public Nullable<Rect> ScreenSelectedBounds { get; set; }
        public Rect DesktopSelectedBounds { get; set; }
        public CursorInfo2 CursorInfo { get; set; }
        public IntPtr WindowHandle { get; set; }
        public bool ScrollDownClicked { get; set; }
        public Nullable<Color> PixelColor { get; set; }

        public override string ToString()
        {
            StringBuilder sb;
            // When a color is set, only the color is logged, even if other properties hold values.
            if (PixelColor != null)
            {
                sb = new();
                sb.Append($"PixelColor={PixelColor}");
            }
            else
            {
                sb = new();
                if (ScreenImage != null)
                {
                    // Without an image, the text starts with a leading comma.
                    sb.Append($"ScreenImageSize={ScreenImage.Width},{ScreenImage.Height}");
                }
                if (ScreenSelectedBounds != null)
                {
                    sb.Append($",ScreenImageSelectedBounds={ScreenSelectedBounds.Value}");
                }
                sb.Append($",DesktopSelectedBounds={DesktopSelectedBounds}");
                if (CursorInfo != null)
                {
                    sb.Append($",CursorInfo={CursorInfo}");
                }
                if (WindowHandle != IntPtr.Zero)
                {
                    sb.Append($",WindowHandle={WindowHandle}");
                }
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Location is relative to the top-left of the selected area, or of the merged bitmap after
    /// Merge.
    /// </summary>
    internal sealed class CursorInfo2
    {
        public BitmapSource Image { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new();
            if (Image != null)
            {
                // Without an image, the text starts with a comma.
                sb.Append($"Image={Image.Width},{Image.Height}");
            }
            sb.Append($",Location={Location}");
            sb.Append($",Size={Size}");
            return sb.ToString();
        }
    }
}
