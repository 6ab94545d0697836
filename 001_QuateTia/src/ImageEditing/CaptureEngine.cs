/*
 * Captures the screen, either interactively or directly, and returns each outcome as a
 * CaptureResult. The region and color-picker captures show a modal CaptureWindowMaster and read
 * its Result once the dialog closes. The rectangle, active-window, full-screen and all-screens
 * captures grab pixels through ScreenCapture and take the cursor through GetCursor. Every path
 * that yields an image passes it through FinishCapture, which builds the result, and then through
 * DoScreenshotFinish. DoScreenshotFinish attaches a WindowContext snapshot taken before the pixels
 * were grabbed. A cancelled or unusable capture returns a CommandResult that carries a short text
 * instead of an image.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using ScreenEnvironment = global::ImageEditor.ScreenInfo;
using ScreenRectHelper = global::ImageEditor.GeometryExtensions;
using CapturedCursor = global::ImageEditor.CapturedCursor;
using ScreenCapture = global::ImageEditor.ScreenCapture2;
using CursorCapture = global::ImageEditor.CursorInfo2;
using HdrBitmap = global::ImageEditor.HdrImage;
using CaptureWindowMaster = global::ImageEditor.CaptureWindowMaster;

namespace ImageEditing
{
    /// <summary>Provides methods to capture different areas of the screen and to get pixel color information.</summary>
    internal static class CaptureEngine
    {
        /// <summary>
        /// Shared by all capture methods; the name strings passed to it identify the method and
        /// step in the log.
        /// </summary>
        private static readonly XLogger Logger = new XLogger("CaptureEngine", false);

        /// <summary>Starts region screenshot.</summary>
        /// <param name="settings">Defines how to do the screenshot.</param>
        /// <returns>Returns the captured data.</returns>
        public static CaptureResult CaptureRegion(CaptureSettings settings)
        {
            Logger.StartMethod("DoScreenshotRegion");
            // Updated as the capture moves forward, so the EditorException thrown in the catch
            // block reports the last step that was reached.
            string currentStep = "0";
            // The DPI-awareness scope wraps the whole capture, so window bounds and pixels are
            // read in the same coordinate space.
            using (XDpiAware.Activate("CaptureEngine.DoScreenshotRegion"))
            {
                using (CaptureScope.Begin("Region", settings))
                {
                    // Remembered before the dialog opens, so focus can go back to this window if
                    // the user cancels.
                    nint foregroundWindowHandle = NativeMethods.GetForegroundWindow();
                    // Taken before the dialog is shown, so it reflects the windows as they were
                    // before the capture UI appeared.
                    var windowContext = WindowContext.Snapshot();

                    // Show capture window and start screen capture
                    var captureWindow = new CaptureWindowMaster(settings, false);

                    try
                    {
                        currentStep = "1";
                        // Blocks until the user finishes or cancels the selection; the selection
                        // data is then read from captureWindow.Result.
                        bool? dialogResult = captureWindow.ShowDialog();

                        currentStep = "2";
                        // After the dialog closes, forces a collection, pumps pending WinForms
                        // messages and waits 100 ms before the result is processed.
                        GC.Collect();
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(100);

                        Logger.Info("DoScreenshotRegion", 1, "success", dialogResult);
                        // A null dialog result counts as a cancel, just like false.
                        if (!dialogResult.GetValueOrDefault(false))
                        {
                            // Focus is handed back only on cancel; a completed capture leaves the
                            // foreground as it is.
                            RestoreForegroundWindow(foregroundWindowHandle);
                            return new CaptureResult(OutputType.CommandResult, "aborted");
                        }

                        // A successful dialog with no Result gives null to the caller rather than
                        // a CommandResult.
                        var result = captureWindow.Result;
                        if (result == null)
                        {
                            return null;
                        }

                        if (result.ScrollDownClicked)
                        {
                            // The scroll-down arrow: the region goes to the scrolling capture once
                            // this capture has ended.
                            System.Drawing.Rectangle region = ScreenRectHelper.ToDrawingRectangle(result.DesktopSelectedBounds);
                            // BeginInvoke queues the call on the workspace dispatcher, so the
                            // scrolling capture starts after this method has returned and its
                            // scopes are disposed.
                            App.Instance.Workspace.BeginInvoke(new Action(() => App.Instance.Workspace.Capture.DoVideoOrScreenshot(false, CaptureType.ScreenshotAutoscroll, region, null)));
                            return new CaptureResult(OutputType.CommandResult, "scrolling");
                        }

                        currentStep = "6";
                        // ScreenSelectedBounds crops the image captured by the dialog, while
                        // DesktopSelectedBounds becomes the result's Rect and the area recorded in
                        // the context.
                        return DoScreenshotFinish(
                            FinishCapture(result.ScreenImage, result.ScreenSelectedBounds, result.DesktopSelectedBounds, result.CursorInfo, result.WindowHandle),
                            windowContext, result.DesktopSelectedBounds);
                    }
                    catch (Exception ex)
                    {
                        Logger.Exception("DoScreenshotRegion", ex);
                        try { captureWindow.Close(); } catch { /*ignored*/ }
                        throw new EditorException("CaptureEngine", "DoScreenshotRegion", currentStep, ex);
                    }
                }
            }
        }

        /// <summary>Starts rectangular screenshot.</summary>
        /// <param name="settings">Defines how to do the screenshot.</param>
        /// <returns>Returns the captured data.</returns>
        public static CaptureResult CaptureRect(CaptureSettings settings)
        {
            Logger.StartMethod("DoScreenshotRect");
            // The pattern match fails when Rect has no value, so a missing rectangle throws before
            // any DPI scope opens.
            if (!(settings.Rect is Rect rectDesktop))
            {
                throw new ArgumentNullException("rect");
            }

            using (XDpiAware.Activate("CaptureEngine.DoScreenshotRect"))
            {
                rectDesktop = settings.Rect.Value;

                var windowContext = WindowContext.Snapshot();
                var img = ScreenCapture.Capture(rectDesktop);
                var cursor = GetCursor(rectDesktop, settings);
                CaptureResult captureResult = FinishCapture(img, null, null, cursor);
                captureResult.Rect = rectDesktop;
                return DoScreenshotFinish(captureResult, windowContext, rectDesktop);
            }
        }

        /// <summary>Captures the active window (ragardless to Screenpresso window).</summary>
        /// <param name="settings">Capture time settings.</param>
        public static CaptureResult CaptureActiveWindow(CaptureSettings settings)
        {
            // Takes the foreground window at call time; the window's bounds come from
            // GetWindowRect2 and are captured directly without any dialog.
            Logger.StartMethod("DoScreenshotActiveWindow");
            nint handle;
            NativeMethods.RECT rect;

            using (XDpiAware.Activate("CaptureEngine.DoScreenshotActiveWindow"))
            {
                handle = NativeMethods.GetForegroundWindow();
                if (handle == IntPtr.Zero)
                {
                    Logger.Warn("DoScreenshotActiveWindow", 1, "windowHandle", handle);
                    return new CaptureResult(OutputType.CommandResult, "no active window");
                }

                // A failed bounds query throws with the last Win32 error text, while a missing
                // foreground window only returns a CommandResult.
                if (!NativeMethods.GetWindowRect2(handle, out rect))
                {
                    string errorMessage = NativeMethods.GetLastErrorMessage();
                    Logger.Warn("DoScreenshotActiveWindow", 2, "errorMessage", errorMessage);
                    throw new ApplicationException(errorMessage);
                }

                // The RECT edges become origin and size; for example left 100, top 50, right 900,
                // bottom 650 gives a Rect at (100, 50) of size 800 by 600.
                Rect rectangle = new Rect(
                    rect.left, rect.top,
                    rect.right - rect.left,
                    rect.bottom - rect.top
                );

                // A zero or negative width or height yields a CommandResult and no capture.
                if (rectangle.Width < 1 || rectangle.Height < 1)
                {
                    Logger.Warn("DoScreenshotActiveWindow", 3, "rectangle", rectangle);
                    return new CaptureResult(OutputType.CommandResult, "window is too small");
                }

                var windowContext = WindowContext.Snapshot();
                var img = ScreenCapture.Capture(rectangle);
                var cursor = GetCursor(rectangle, settings);
                // Only this non-interactive path passes a window handle, so the result's
                // WindowHandle links the image to that window.
                var captureResult = FinishCapture(img, null, null, cursor, handle);
                captureResult.Rect = rectangle;
                return DoScreenshotFinish(captureResult, windowContext, rectangle);
            }
        }

        /// <summary>Capture the screen where the cursor is located. If the cursor is not on any screen fallback to all screens.</summary>
        /// <param name="settings">Capture time settings.</param>
        public static CaptureResult CaptureFullScreen(CaptureSettings settings)
        {
            Logger.StartMethod("DoScreenshotFullScreen");
            using (XDpiAware.Activate("CaptureEngine.DoScreenshotFullScreen"))
            {
                // When no screen is found under the mouse, the method falls back to capturing
                // every screen.
                var screen = ScreenEnvironment.GetAbovetheMouse();
                if (screen == null)
                {
                    Logger.Error("DoScreenshotFullScreen", 1);
                    return CaptureAllScreens(settings);
                }

                var rectangle = screen.Bounds;
                var windowContext = WindowContext.Snapshot();
                var img = ScreenCapture.Capture(rectangle);
                var cursor = GetCursor(rectangle, settings);
                return DoScreenshotFinish(FinishCapture(img, null, null, cursor), windowContext, rectangle);
            }
        }

        /// <summary>Capture all screens.</summary>
        /// <param name="settings">Capture time settings.</param>
        public static CaptureResult CaptureAllScreens(CaptureSettings settings)
        {
            Logger.StartMethod("DoScreenshotAllScreens", "ScreenBounds", ScreenEnvironment.UnionBounds);
            using (XDpiAware.Activate("CaptureEngine.DoScreenshotAllScreens"))
            {
                var windowContext = WindowContext.Snapshot();
                // The parameterless Capture grabs the whole desktop, and the context records
                // UnionBounds as the captured area.
                var screenImage = ScreenCapture.Capture();
                // With no area passed, GetCursor returns null, so this result never carries a
                // cursor.
                var cursor = GetCursor(null, settings);
                return DoScreenshotFinish(FinishCapture(screenImage, null, null, cursor), windowContext, ScreenEnvironment.UnionBounds);
            }
        }

        /// <summary>Starts color picker (picks the color under the cursor).</summary>
        /// <param name="settings">Defines how to do the screenshot.</param>
        /// <returns>Returns the captured data.</returns>
        public static CaptureResult ColorPicker(CaptureSettings settings)
        {
            Logger.StartMethod("DoColorPicker");
            using (XDpiAware.Activate("CaptureEngine.DoColorPicker"))
            {
                // Unlike the image captures, no WindowContext is taken, and the result holds only
                // the picked color.
                using (CaptureScope.Begin("ColorPicker", settings))
                {
                    nint foregroundWindowHandle = NativeMethods.GetForegroundWindow();

                    //Snapshot is needless when picking colors.

                    // Show capture window and start screen capture
                    var captureWindow = new CaptureWindowMaster(settings, isForPixel: true);
                    try
                    {
                        bool? dialogResult = captureWindow.ShowDialog();

                        Logger.Info("DoColorPicker", 1, "success", dialogResult);

                        if (!dialogResult.GetValueOrDefault(false))
                        {
                            RestoreForegroundWindow(foregroundWindowHandle);
                            return new CaptureResult(OutputType.CommandResult, "aborted");
                        }

                        var result = captureWindow.Result;
                        // The dialog succeeded yet returned no color; this is reported as a
                        // CommandResult with text.
                        if (result.PixelColor == null)
                        {
                            return new CaptureResult(OutputType.CommandResult, "internal error");
                        }

                        return new CaptureResult(result.PixelColor.Value);
                    }
                    catch (Exception)
                    {
                        // Closes the dialog if it is still open, then rethrows the original
                        // exception without wrapping it.
                        try { captureWindow.Close(); } catch { /*ignored*/ }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gives the foreground back only to a non-zero handle that still names a window and is
        /// visible; otherwise the call does nothing.
        /// </summary>
        private static void RestoreForegroundWindow(nint windowHandle)
        {
            if (windowHandle == IntPtr.Zero)
            {
                return;
            }

            if (!NativeMethods.IsWindow(windowHandle))
            {
                return;
            }

            if (!NativeMethods.IsWindowVisible(windowHandle))
            {
                return;
            }

            bool success = NativeMethods.SetForegroundWindow(windowHandle);
            Logger.Info("RestoreForegroundWindow", 1, "windowHandle", windowHandle, "success", success);
        }

        /// <summary>
        /// Returns captureResult unchanged when the area, the context or the result itself is null;
        /// otherwise records the area in the context and attaches it.
        /// </summary>
        private static CaptureResult DoScreenshotFinish(CaptureResult captureResult, WindowContext windowContext, Rect? capturedArea)
        {
            if (capturedArea == null)
            {
                return captureResult;
            }

            if (windowContext == null)
            {
                return captureResult;
            }

            if (captureResult == null)
            {
                return captureResult;
            }

            windowContext.SetCapturedArea(capturedArea.Value);
            captureResult.Context = windowContext;

            return captureResult;
        }

        /// <summary>
        /// Gets the cursor image, relatively to a given rectUnscaled and scaled down.<br/>
        /// Scales down the cursor (if necessary) because the cursor is captured natively.
        /// </summary>
        /// <param name="selectedAreaDesktop">Limits the cursor capture area. When null, no cursor is returned.</param>
        /// <returns>Returns the captured cursor image.</returns>
        private static CursorCapture GetCursor(Rect? selectedAreaDesktop, CaptureSettings settings)
        {
            // Checked first, so when the cursor is not wanted no native cursor capture happens at
            // all.
            if (settings.CaptureMouseCursor == false)
            {
                return null; // No cursor image is required.
            }

            Logger.StartMethod("GetCursor", "selectedAreaDesktop", selectedAreaDesktop);
            CapturedCursor cursor = CapturedCursor.Capture();
            if (cursor == null)
            {
                return null;
            }

            var wpfCursor = new Cursor2Wpf(cursor);
            // The native capture is disposed once its WPF form is built, and only wpfCursor is
            // used after this.
            cursor.Dispose();

            // A cursor that lies on no screen is dropped, as is one outside the selected area.
            if (ScreenEnvironment.GetFromPoint(wpfCursor.LocationDesktop) == null)
            {
                return null;
            }

            if (selectedAreaDesktop == null)
            {
                return null;
            }

            Rect cropFrame = selectedAreaDesktop.Value;

            if (cropFrame.Contains(wpfCursor.LocationDesktop))
            {
                // Converts the cursor to coordinates relative to the area; for example, a frame at
                // (100, 50) with the cursor at (340, 210) gives (240, 160).
                var locationClient = new Point(
                    wpfCursor.LocationDesktop.X - cropFrame.X,
                    wpfCursor.LocationDesktop.Y - cropFrame.Y);

                var cursorCapture = new CursorCapture { Image = wpfCursor.Image, Location = locationClient, Size = wpfCursor.Size };

                return cursorCapture;
            }
            else
            {
                return null;
            }
        }

        /// <summary>Creates a capture result.</summary>
        /// <param name="screenImage">The captured image.</param>
        /// <param name="screenImageSelectedBounds">If capture was a region then pass this param to an image-based selected area (relative to captured image)</param>
        /// <param name="desktopSelectedBounds">If capture was a region then pass this param to a desktop based area</param>
        /// <param name="cursor">Cursor-related info. PASS NULL IF CURSOR WAS NOT CAPTURED!</param>
        /// <param name="windowHandle">The window handle, will null if capture wasn't related to any window.</param>
        private static CaptureResult FinishCapture(BitmapSource screenImage, Rect? screenImageSelectedBounds = null, Rect? desktopSelectedBounds = null, CursorCapture cursor = null, nint? windowHandle = null)
        {
            Logger.StartMethod("FinishCapture", "screenImage", screenImage.ToStringLogger(), "screenImageSelectedBounds", screenImageSelectedBounds, "desktopSelectedBounds", desktopSelectedBounds, "cursor", cursor, "windowHandle", windowHandle);

            // A null image gives a null result, which DoScreenshotFinish passes on unchanged.
            if (screenImage == null)
            {
                return null;
            }

            string currentStep = "0";

            try
            {
                BitmapSource selectedImage = screenImage;
                // Built from the full image before cropping, so it is cropped below with the same
                // integer rectangle to stay aligned with selectedImage.
                HdrBitmap gdiImage = HdrBitmap.Get(screenImage);

                // A selection is applied only when it has positive width and height; otherwise the
                // whole screen image is kept.
                if (screenImageSelectedBounds.HasValue && screenImageSelectedBounds.Value.Width > 0 && screenImageSelectedBounds.Value.Height > 0)
                {
                    currentStep = "1";
                    var croppingArea = ScreenRectHelper.ToInt32Rect(screenImageSelectedBounds.Value);
                    selectedImage = new CroppedBitmap(screenImage, croppingArea);
                    // The null-conditional keeps a null HdrBitmap as null instead of failing the
                    // crop.
                    gdiImage = gdiImage?.Crop(new System.Drawing.Rectangle(croppingArea.X, croppingArea.Y, croppingArea.Width, croppingArea.Height));
                }

                currentStep = "2";
                var captureResult = new CaptureResult(selectedImage, desktopSelectedBounds, windowHandle)
                {
                    ImageInfo = gdiImage
                };

                // Cursor fields stay null unless both the capture and its image exist, which the
                // cursor getters in the extension methods depend on.
                if (cursor != null && cursor.Image != null)
                {
                    currentStep = "3";

                    Logger.Info("FinishCapture2", 1, "cursor", cursor);
                    captureResult.CursorImage = cursor.Image;
                    captureResult.CursorLocation = cursor.Location;
                    captureResult.CursorSize = cursor.Size;
                }

                return captureResult;
            }
            catch (Exception ex)
            {
                Logger.Exception("FinishCapture", ex);
                throw new EditorException("CaptureEngine", "FinishCapture", currentStep, ex);
            }
        }
    }
}
