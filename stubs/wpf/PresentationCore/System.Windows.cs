// Stand-in for WPF's PresentationCore under Mono (System.Windows): UI elements, routed events, DPI.
// WPF is not available: a UI element cannot be made (its constructor throws "not available").
#if WPF_STANDIN
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace System.Windows
{
    public struct DpiScale
    {
        public DpiScale(double dpiScaleX, double dpiScaleY)
        {
            DpiScaleX = dpiScaleX;
            DpiScaleY = dpiScaleY;
        }

        public double DpiScaleX { get; }

        public double DpiScaleY { get; }
    }

    public interface IInputElement
    {
    }

    public enum Visibility : byte
    {
        Visible = 0,
        Hidden = 1,
        Collapsed = 2
    }

    public sealed class RoutedEvent
    {
        internal RoutedEvent()
        {
        }
    }

    public class RoutedEventArgs : EventArgs
    {
        public bool Handled { get; set; }

        public object OriginalSource { get; internal set; }
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public abstract class PresentationSource : System.Windows.Threading.DispatcherObject
    {
        protected PresentationSource()
        {
            throw NotAvailable.Exception();
        }

        public abstract bool IsDisposed { get; }

        public CompositionTarget CompositionTarget => throw NotAvailable.Exception();

        public static PresentationSource FromVisual(Visual visual)
        {
            throw NotAvailable.Exception();
        }
    }

    public class UIElement : Visual, IInputElement
    {
        public event MouseButtonEventHandler MouseLeftButtonDown;
        public event MouseWheelEventHandler MouseWheel;
        public event KeyEventHandler PreviewKeyDown;

        public bool IsEnabled { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public bool IsMouseCaptured => throw NotAvailable.Exception();

        public bool IsMouseCaptureWithin => throw NotAvailable.Exception();

        public bool IsVisible => throw NotAvailable.Exception();

        public double Opacity { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public bool Focusable { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public bool IsHitTestVisible { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public Visibility Visibility { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }

        public bool CaptureMouse()
        {
            throw NotAvailable.Exception();
        }

        public void ReleaseMouseCapture()
        {
            throw NotAvailable.Exception();
        }

        public void AddHandler(RoutedEvent routedEvent, Delegate handler)
        {
            throw NotAvailable.Exception();
        }

        public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation)
        {
            throw NotAvailable.Exception();
        }

        public void InvalidateVisual()
        {
            throw NotAvailable.Exception();
        }

        public Point TranslatePoint(Point point, UIElement relativeTo)
        {
            throw NotAvailable.Exception();
        }

        protected virtual void OnKeyDown(KeyEventArgs e)
        {
        }

        protected virtual void OnMouseMove(MouseEventArgs e)
        {
        }

        protected virtual void OnMouseDown(MouseButtonEventArgs e)
        {
        }

        protected virtual void OnRender(DrawingContext drawingContext)
        {
        }
    }
}
#endif
