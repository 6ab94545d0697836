using System;
using CaptureDiagnostics = ImageEditor.CaptureDiagnostics;
using CaptureOptions = ImageEditor.CaptureOptions;

namespace ImageEditing
{
    /// <summary>
    /// The diagnostics scope of one interactive capture (region selection, colour picker):
    /// CaptureDiagnostics records its steps from Begin until the scope is disposed, with the
    /// capture settings that matter for a slow capture.
    /// </summary>
    internal static class CaptureScope
    {
        public static IDisposable Begin(string mode, CaptureSettings settings)
        {
            CaptureOptions options = settings == null ? null : new CaptureOptions
            {
                Rect = settings.Rect,
                ShowCursor = settings.CaptureMouseCursor,
                ShiftRadius = settings.SnappingDepth,
                UseLuma = settings.CaptureOneScreenOnly
            };
            return CaptureDiagnostics.Begin(mode, options);
        }
    }
}
