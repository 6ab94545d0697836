/*
 * Builds CaptureSettings from the application settings and forwards each request to the matching
 * CaptureEngine method. Interactive captures copy the dialog options, while the direct captures
 * set only the area and the cursor choice. Whether the cursor is captured depends on the caller's
 * flag, the user setting, or both.
 */
using System.Drawing;
using System.Windows;
using QuateTia.Screenpresso;
using ScreenRectHelper = global::ImageEditor.GeometryExtensions;

namespace ImageEditing
{
    /// <summary>Provides methods to start captures with <see cref="CaptureSettings"/> made from the user's settings.</summary>
    internal static class CaptureService
    {
        /// <summary>Captures a region.</summary>
        /// <param name="cursor">If set to <c>true</c> then the mouse cursor is also captured.</param>
        public static CaptureResult CaptureRegion(bool cursor = false)
        {
            // Here the cursor depends only on the argument, which defaults to false, and not on
            // the user's cursor setting.
            return CaptureEngine.CaptureRegion(GetSettings(cursor));
        }

        internal static CaptureSettings CreateEditorSettings()
        {
            CaptureSettings settings = GetSettings(App.Instance.Settings.CaptureMouseCursor);
            // Same as a region capture with the user's cursor setting, but flagged for the editor.
            settings.IsEditorCapture = true;
            return settings;
        }

        private static CaptureSettings GetSettings(bool cursor)
        {
            var settings = App.Instance.Settings;
            // Color.FromRgb below keeps only red, green and blue, so the lines color is always
            // fully opaque whatever alpha the setting holds.
            System.Drawing.Color color = settings.ScreenshotLinesColor;

            return new CaptureSettings
            {
                CaptureMouseCursor = cursor,
                DisableMagnifier = settings.ScreenshotDisableMagnifier,
                DisableMagnifierGrid = settings.ScreenshotDisableMagnifierGrid,
                DisableHelp = settings.ScreenshotDisableHelp,
                HideCursor = settings.ScreenshotHideCursor,
                LinesColor = System.Windows.Media.Color.FromRgb(color.R, color.G, color.B),
                SnappingDepth = settings.SnappingDepth,
                SnappingAnimate = settings.SnappingAnimate,
                CaptureOneScreenOnly = settings.CaptureOneScreenOnly,
                HideVideoOpacity = settings.VideoOutScreenOpacity == 0
            };
        }

        /// <summary>Captures a rectangular area.</summary>
        /// <param name="rect">The rectangular area.</param>
        /// <param name="canCaptureMouseCursor">If set to <c>true</c> then mouse cursor may be captured.</param>
        public static CaptureResult CaptureRectangle(Rectangle rect, bool canCaptureMouseCursor = true)
        {
            // The cursor is captured only when the caller allows it and the user setting is on.
            return CaptureEngine.CaptureRect(new CaptureSettings
            {
                Rect = ScreenRectHelper.ToWindowsRect(rect),
                CaptureMouseCursor = canCaptureMouseCursor && App.Instance.Settings.CaptureMouseCursor
            });
        }

        /// <summary>Captures the active window.</summary>
        public static CaptureResult CaptureActiveWindow()
        {
            return CaptureEngine.CaptureActiveWindow(new CaptureSettings { CaptureMouseCursor = App.Instance.Settings.CaptureMouseCursor });
        }

        /// <summary>Captures the entire monitor where the mouse cursor is.</summary>
        public static CaptureResult CaptureFullScreen()
        {
            return CaptureEngine.CaptureFullScreen(new CaptureSettings { CaptureMouseCursor = App.Instance.Settings.CaptureMouseCursor });
        }

        /// <summary>Captures the desktop.</summary>
        public static CaptureResult CaptureAllScreens()
        {
            return CaptureEngine.CaptureAllScreens(new CaptureSettings { CaptureMouseCursor = App.Instance.Settings.CaptureMouseCursor });
        }

        /// <summary>Starts a color picker.</summary>
        public static CaptureResult ColorPicker()
        {
            var settings = App.Instance.Settings;
            // CaptureMouseCursor, LinesColor and the snapping options are left at the
            // CaptureSettings defaults.
            return CaptureEngine.ColorPicker(new CaptureSettings
            {
                DisableMagnifier = settings.ScreenshotDisableMagnifier,
                DisableMagnifierGrid = settings.ScreenshotDisableMagnifierGrid,
                DisableHelp = settings.ScreenshotDisableHelp,
                HideCursor = settings.ScreenshotHideCursor,
                CaptureOneScreenOnly = settings.CaptureOneScreenOnly
            });
        }
    }
}
