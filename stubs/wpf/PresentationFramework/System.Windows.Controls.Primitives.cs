// Stand-in for WPF's PresentationFramework under Mono (System.Windows.Controls.Primitives): button
// base, menu base, thumb and its drag events. WPF is not available.
#if WPF_STANDIN
namespace System.Windows.Controls.Primitives
{
    public enum PlacementMode
    {
        Absolute = 0,
        Relative = 1,
        Bottom = 2,
        Center = 3,
        Right = 4,
        AbsolutePoint = 5,
        RelativePoint = 6,
        Mouse = 7,
        MousePoint = 8,
        Left = 9,
        Top = 10,
        Custom = 11
    }

    public abstract class ButtonBase : ContentControl
    {
        public static readonly RoutedEvent ClickEvent;

        public event RoutedEventHandler Click;

        protected virtual void OnClick()
        {
        }
    }

    public abstract class MenuBase : ItemsControl
    {
    }

    public class Thumb : Control
    {
        public static readonly RoutedEvent DragStartedEvent;
        public static readonly RoutedEvent DragDeltaEvent;
        public static readonly RoutedEvent DragCompletedEvent;
    }

    public class DragStartedEventArgs : RoutedEventArgs
    {
        internal DragStartedEventArgs()
        {
        }
    }

    public delegate void DragStartedEventHandler(object sender, DragStartedEventArgs e);

    public class DragDeltaEventArgs : RoutedEventArgs
    {
        internal DragDeltaEventArgs()
        {
        }

        public double HorizontalChange => throw NotAvailable.Exception();

        public double VerticalChange => throw NotAvailable.Exception();
    }

    public delegate void DragDeltaEventHandler(object sender, DragDeltaEventArgs e);

    public class DragCompletedEventArgs : RoutedEventArgs
    {
        internal DragCompletedEventArgs()
        {
        }
    }

    public delegate void DragCompletedEventHandler(object sender, DragCompletedEventArgs e);
}
#endif
