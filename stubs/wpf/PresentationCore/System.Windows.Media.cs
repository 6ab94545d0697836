// Stand-in for WPF's PresentationCore under Mono (System.Windows.Media): visuals, brushes,
// transforms, drawing. WPF is not available: none of these can be made. Color and PixelFormat are
// plain values and work.
#if WPF_STANDIN
using System.Windows.Media.Animation;

namespace System.Windows.Media
{
    public struct Color : IEquatable<Color>
    {
        public byte A { get; set; }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        public static Color FromRgb(byte r, byte g, byte b)
        {
            return FromArgb(255, r, g, b);
        }

        public bool Equals(Color color)
        {
            return A == color.A && R == color.R && G == color.G && B == color.B;
        }

        public override bool Equals(object o)
        {
            return o is Color color && Equals(color);
        }

        public override int GetHashCode()
        {
            return (A << 24) | (R << 16) | (G << 8) | B;
        }

        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }

        public static bool operator ==(Color color1, Color color2)
        {
            return color1.Equals(color2);
        }

        public static bool operator !=(Color color1, Color color2)
        {
            return !color1.Equals(color2);
        }
    }

    public sealed class Colors
    {
        private Colors()
        {
        }

        public static Color Gray => Color.FromRgb(0x80, 0x80, 0x80);

        public static Color LightGray => Color.FromRgb(0xD3, 0xD3, 0xD3);
    }

    public struct PixelFormat : IEquatable<PixelFormat>
    {
        private readonly string name;

        internal PixelFormat(string name, int bitsPerPixel)
        {
            this.name = name;
            BitsPerPixel = bitsPerPixel;
        }

        public int BitsPerPixel { get; }

        public bool Equals(PixelFormat pixelFormat)
        {
            return name == pixelFormat.name;
        }

        public override bool Equals(object o)
        {
            return o is PixelFormat pixelFormat && Equals(pixelFormat);
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public override string ToString()
        {
            return name ?? "Default";
        }

        public static bool operator ==(PixelFormat left, PixelFormat right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(PixelFormat left, PixelFormat right)
        {
            return !left.Equals(right);
        }
    }

    public static class PixelFormats
    {
        public static PixelFormat Bgra32 => new PixelFormat("Bgra32", 32);

        public static PixelFormat Pbgra32 => new PixelFormat("Pbgra32", 32);
    }

    public abstract class Visual : DependencyObject
    {
        protected Visual()
        {
            throw NotAvailable.Exception();
        }

        public Point PointFromScreen(Point point)
        {
            throw NotAvailable.Exception();
        }

        public Point PointToScreen(Point point)
        {
            throw NotAvailable.Exception();
        }
    }

    public class ContainerVisual : Visual
    {
    }

    public class DrawingVisual : ContainerVisual
    {
        public DrawingContext RenderOpen()
        {
            throw NotAvailable.Exception();
        }
    }

    public static class VisualTreeHelper
    {
        public static DpiScale GetDpi(Visual visual)
        {
            throw NotAvailable.Exception();
        }
    }

    public abstract class CompositionTarget : System.Windows.Threading.DispatcherObject, IDisposable
    {
        internal CompositionTarget()
        {
            throw NotAvailable.Exception();
        }

        public abstract Matrix TransformToDevice { get; }

        public abstract Matrix TransformFromDevice { get; }

        public void Dispose()
        {
            throw NotAvailable.Exception();
        }
    }

    public abstract class DrawingContext : System.Windows.Threading.DispatcherObject, IDisposable
    {
        internal DrawingContext()
        {
            throw NotAvailable.Exception();
        }

        public abstract void DrawImage(ImageSource imageSource, Rect rectangle);

        public abstract void Close();

        void IDisposable.Dispose()
        {
            Close();
        }
    }

    public abstract class Drawing : Animatable
    {
    }

    public abstract class ImageSource : Animatable
    {
        public abstract double Width { get; }

        public abstract double Height { get; }
    }

    public sealed class DrawingImage : ImageSource
    {
        public DrawingImage(Drawing drawing)
        {
        }

        public override double Width => throw NotAvailable.Exception();

        public override double Height => throw NotAvailable.Exception();
    }

    public abstract class Brush : Animatable
    {
    }

    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
        }
    }

    public sealed class Brushes
    {
        private Brushes()
        {
        }

        public static SolidColorBrush LightCoral => new SolidColorBrush(Color.FromRgb(0xF0, 0x80, 0x80));
    }

    public abstract class GeneralTransform : Animatable
    {
        public abstract GeneralTransform Inverse { get; }

        public abstract Rect TransformBounds(Rect rect);
    }

    public abstract class Transform : GeneralTransform
    {
        public override GeneralTransform Inverse => throw NotAvailable.Exception();

        public override Rect TransformBounds(Rect rect)
        {
            throw NotAvailable.Exception();
        }
    }

    public sealed class ScaleTransform : Transform
    {
        public ScaleTransform(double scaleX, double scaleY)
        {
        }
    }

    public sealed class TranslateTransform : Transform
    {
        public double X { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public double Y { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }

    public abstract class Geometry : Animatable
    {
    }

    public sealed class RectangleGeometry : Geometry
    {
        public Rect Rect { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }

    public static class RenderCapability
    {
        // rendering tier 0: no graphics hardware acceleration (there is no WPF renderer at all)
        public static int Tier => 0;
    }

    public static class RenderOptions
    {
        public static System.Windows.Interop.RenderMode ProcessRenderMode { get; set; }
    }
}
#endif
