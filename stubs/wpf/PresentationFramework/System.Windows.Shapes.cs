// Stand-in for WPF's PresentationFramework under Mono (System.Windows.Shapes): shapes.
// WPF is not available: no shape can be made (its constructor throws "not available").
#if WPF_STANDIN
namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
    }

    public sealed class Path : Shape
    {
    }

    public sealed class Rectangle : Shape
    {
    }
}
#endif
