// Stand-in for the Windows Runtime namespaces Windows.Graphics, Windows.Graphics.Capture and
// Windows.Graphics.DirectX.Direct3D11 (host OS API). Screen capture through WinRT is not
// supported here: GraphicsCaptureSession.IsSupported() is false and no capture item can be made.
using System;

namespace Windows.Graphics
{
    public struct DisplayId
    {
        public ulong Value;
    }

    public struct SizeInt32
    {
        public int Width;

        public int Height;
    }
}

namespace Windows.Graphics.DirectX.Direct3D11
{
    public interface IDirect3DDevice : IDisposable
    {
    }

    public interface IDirect3DSurface : IDisposable
    {
    }
}

namespace Windows.Graphics.Capture
{
    public sealed class GraphicsCaptureItem
    {
        private GraphicsCaptureItem()
        {
        }

        public string DisplayName { get; private set; }

        public SizeInt32 Size { get; private set; }

        /// <summary>
        /// Always null, whatever the id, while WinRT gives a capture item for a connected display.
        /// </summary>
        public static GraphicsCaptureItem TryCreateFromDisplayId(DisplayId displayId) => null;

        public static GraphicsCaptureItem TryCreateFromWindowId(Windows.UI.WindowId windowId) => null;
    }

    public sealed class GraphicsCaptureSession
    {
        private GraphicsCaptureSession()
        {
        }

        /// <summary>
        /// Always false, whereas WinRT returns true on systems that support capture.
        /// </summary>
        public static bool IsSupported() => false;
    }
}

namespace Windows.UI
{
    public struct WindowId
    {
        public ulong Value;
    }

    public struct Color
    {
        public byte A;

        public byte R;

        public byte G;

        public byte B;

        public static Color FromArgb(byte a, byte r, byte g, byte b) => new Color { A = a, R = r, G = g, B = b };

        public static bool operator ==(Color left, Color right) => left.A == right.A && left.R == right.R && left.G == right.G && left.B == right.B;

        public static bool operator !=(Color left, Color right) => !(left == right);

        public override bool Equals(object obj) => obj is Color other && this == other;

        public override int GetHashCode() => (this.A << 24) | (this.R << 16) | (this.G << 8) | this.B;
    }
}

namespace Windows.UI.ViewManagement
{
    using Windows.UI;

    public enum UIColorType
    {
        Background = 0,
        Foreground = 1,
        AccentDark3 = 2,
        AccentDark2 = 3,
        AccentDark1 = 4,
        Accent = 5,
        AccentLight1 = 6,
        AccentLight2 = 7,
        AccentLight3 = 8,
        Complement = 9,
    }

    /// <summary>The host's colour settings are not available: the call fails.</summary>
    public sealed class UISettings
    {
        public Color GetColorValue(UIColorType desiredColor) => throw new PlatformNotSupportedException("UISettings (Windows Runtime) is not available on this system.");
    }
}
